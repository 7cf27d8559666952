namespace Jaldevo.Tramper.Types.CargoRelet;

/// <summary>
/// The terms of a cargo under one charter party of a cargo relet: commissions, the loading and
/// discharging terms and the net freight.
/// </summary>
public class CargoReletCargoCp
{
	public CargoReletCommission AddComm { get; set; } = new CargoReletCommission();

	public CargoReletCommission Brokerage { get; set; } = new CargoReletCommission();

	/// <summary>
	/// The loading and discharging liner terms as the operation's cargo grid reads them: the terms
	/// entered over the charter party's default (<see cref="LoadingLinerTerm" />).
	/// </summary>
	[Newtonsoft.Json.JsonIgnore]
	public CargoReletTerm LoadingTerm => new CargoReletTerm { Rate = LoadingLinerTerm.Value };

	[Newtonsoft.Json.JsonIgnore]
	public CargoReletTerm DischargingTerm => new CargoReletTerm { Rate = DischargingLinerTerm.Value };

	/// <summary>
	/// The freight rate a unit of cargo; the net freight is worked out from it.
	/// </summary>
	public double? Freight { get; set; }

	public double NetFreight { get; set; }

	public string Account { get; set; }

	public int? AccountId { get; set; }

	/// <summary>
	/// The account under the name the cargo grid shows it: the charterer of a head charter party,
	/// the owner of a sub charter party.
	/// </summary>
	public string Charterer => Account;

	public string Owner => Account;

	/// <summary>
	/// The loading liner term as entered over the charter party's default.
	/// </summary>
	public CargoReletCpValue LoadingLinerTerm { get; } = new CargoReletCpValue();

	public CargoReletCpValue DischargingLinerTerm { get; } = new CargoReletCpValue();

	public bool IsRentalCharter { get; set; }
}
