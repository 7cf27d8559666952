using System;
using System.Collections.Generic;
using System.Linq;

namespace Jaldevo.Tramper.Types.CargoRelet;

/// <summary>
/// A row of a cargo relet sheet's result grid: the freight, commissions, demurrage and despatch of
/// one charter party (the head or the sub), worked out from the sheet each time they are read.
/// </summary>
public class CargoReletResultRow
{
	private readonly Func<CargoReletSheet> sheet;

	public CargoReletResultRow(Func<CargoReletSheet> sheet, CharterPartyType cpType)
	{
		this.sheet = sheet;
		CpType = cpType;
	}

	/// <summary>
	/// The head row (row 0) and the sub row (row 1) of the sheet the function gives.
	/// </summary>
	public static CargoReletResultRow[] Of(Func<CargoReletSheet> sheet) =>
		new[] { new CargoReletResultRow(sheet, CharterPartyType.Head), new CargoReletResultRow(sheet, CharterPartyType.Sub) };

	/// <summary>
	/// The charter party of the row: Head or Sub.
	/// </summary>
	public CharterPartyType CpType { get; }

	private IEnumerable<CargoReletCargoItem> Cargos => sheet().CargoSection.Cargos.Where(cargo => cargo != null);

	private double Sum(Func<CargoReletCargoItem, CargoReletCargoCp, double> amount) => Cargos.Sum(cargo => amount(cargo, cargo.GetCp(CpType)));

	private static double Gross(CargoReletCargoItem cargo, CargoReletCargoCp cp) => cargo.Quantity.GetValueOrDefault() * cp.Freight.GetValueOrDefault();

	/// <summary>
	/// The cargoes' quantities times their freights.
	/// </summary>
	public double Freight => Sum(Gross);

	/// <summary>
	/// The address commission: each cargo's freight times its rate in percent.
	/// </summary>
	public double AddComm => Sum((cargo, cp) => Gross(cargo, cp) * cp.AddComm.Rate.GetValueOrDefault() / 100);

	public double Brokerage => Sum((cargo, cp) => Gross(cargo, cp) * cp.Brokerage.Rate.GetValueOrDefault() / 100);

	/// <summary>
	/// The ports' demurrage and despatch under the charter party.
	/// </summary>
	public double Demurrage => sheet().PortSection.Ports.Sum(port => port.Cp(CpType).Demurrage.GetValueOrDefault());

	public double Despatch => sheet().PortSection.Ports.Sum(port => port.Cp(CpType).Despatch.GetValueOrDefault());

	/// <summary>
	/// What the charter party comes to: the freight less the commissions, plus demurrage, less
	/// despatch.
	/// </summary>
	public double Total => Freight - AddComm - Brokerage + Demurrage - Despatch;
}
