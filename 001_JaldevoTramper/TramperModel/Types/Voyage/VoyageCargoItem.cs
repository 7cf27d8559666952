namespace Jaldevo.Tramper.Types.Voyage;

public class VoyageCargoItem : RouteCargoItem
{
	/// <summary>
	/// The number of the cargo's row (from 1, in order), which the cargo grids show: the estimation's
	/// as its index, the operation's as its row number.
	/// </summary>
	public int Index { get; set; }

	public int RowNumber => Index;

	/// <summary>
	/// The cargo taken in the row's cargo cell: its name (as the cell and as the lists read it) and
	/// its id, none for a typed name that no stored cargo bears.
	/// </summary>
	public void TakeCargo(string cargoName, int? cargoId)
	{
		Cargo = CargoName = cargoName;
		CargoId = cargoId?.ToString();
	}

	public double? Quantity { get; set; }

	public double? GetCargoQuantity()
	{
		return Quantity;
	}

	public Jaldevo.Types.IPort LoadingPort { get; set; }

	public Jaldevo.Types.IPort DischargingPort { get; set; }

	public bool IsLoadingPortReadOnly { get; set; }

	public bool IsDischargingPortReadOnly { get; set; }

	public string AccountName { get; set; }

	public double? AComm { get; set; }

	public double? Brokerage { get; set; }

	/// <summary>
	/// The brokerages of the cargo at its loading and discharging port calls, by account.
	/// </summary>
	public System.Collections.Generic.List<Commission> PortBrokerages { get; set; } = new System.Collections.Generic.List<Commission>();

	public double? FrtTax { get; set; }

	public double? FrtTax2 { get; set; }

	/// <summary>
	/// The liner term rates at the loading port (LinerTerm) and at the discharging port
	/// (LinerTermDiscount), in percent of the freight, as FrtTax and FrtTax2 are; LinerTermType is
	/// the kind.
	/// </summary>
	public double? LinerTerm { get; set; }

	public double? LinerTermDiscount { get; set; }

	public LinerTermType? LinerTermType { get; set; }

	/// <summary>
	/// Whether the cargo is worked in the operation; an inactive cargo is shown as unusable.
	/// </summary>
	public bool IsActiveCargoOpe { get; set; } = true;

	public double? FrtTaxRatio { get; set; }

	public double? LinerTermRatio { get; set; }

	public Jaldevo.Types.IPort DividedLoadingPort { get; set; }

	public Jaldevo.Types.IPort DividedDischargingPort { get; set; }

	/// <summary>
	/// The port calls where the cargo is discharged, in order.
	/// </summary>
	public System.Collections.Generic.List<VoyagePortItem> DischargingPortItems { get; } = new System.Collections.Generic.List<VoyagePortItem>();

	public double? FreightRatio { get; set; }

	public double? CommRatio { get; set; }

	public Jaldevo.Tramper.Types.Account.AccountInfo GetAccount() => AccountInfo;

	/// <summary>
	/// Whether the cargo is used in the voyage already.
	/// </summary>
	public bool Used { get; set; }

	public bool IsUsed() => Used;
	public BallastBonus BallastBonus { get; set; } = new BallastBonus();

	/// <summary>
	/// The cargo's intermediate and lumpsum hold cleaning.
	/// </summary>
	public double? VoyageIlohc { get; set; }

	/// <summary>
	/// The quantity ordered for the cargo.
	/// </summary>
	public double? QuantityOrdered { get; set; }

	/// <summary>
	/// The freight a unit of the cargo.
	/// </summary>
	public double? Freight { get; set; }

	/// <summary>
	/// The freight of the whole quantity.
	/// </summary>
	public double Revenue => (Quantity ?? 0) * (Freight ?? 0);

	/// <summary>
	/// The freight of the whole quantity, as the cargo grids show it.
	/// </summary>
	public double TotalFreight => Revenue;

	/// <summary>
	/// The unit the quantity is given in.
	/// </summary>
	public UnitType? QuantityUnit { get; set; }

	/// <summary>
	/// The sync ids of the port items the cargo is loaded and discharged at.
	/// </summary>
	public string LoadingPortKey { get; set; }

	public string DischargingPortKey { get; set; }

	public string LoadingPortSyncId { get => LoadingPortKey; set => LoadingPortKey = value; }

	public string DischargingPortSyncId { get => DischargingPortKey; set => DischargingPortKey = value; }
}
