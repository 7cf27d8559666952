namespace Jaldevo.Tramper.Types.CargoRelet;

public class CargoReletCargoItem : RouteCargoItem
{
	public string Name => CargoName;

	public Jaldevo.Types.IPort LoadingPort { get; set; }

	public Jaldevo.Types.IPort DischargingPort { get; set; }

	/// <summary>
	/// A row with no cargo, port or account entered yet.
	/// </summary>
	public bool IsEmptyItem()
	{
		return string.IsNullOrEmpty(CargoName) && LoadingPort == null && DischargingPort == null;
	}

	/// <summary>
	/// The head charter party's terms of the cargo.
	/// </summary>
	public CargoReletCargoCp HeadCp { get; set; } = new CargoReletCargoCp();

	/// <summary>
	/// The sub charter party's terms of the cargo.
	/// </summary>
	public CargoReletCargoCp SubCp { get; set; } = new CargoReletCargoCp();

	/// <summary>
	/// The owner side is the sub charter party; every other party reads the head charter party.
	/// </summary>
	public CargoReletCargoCp GetCp(CharterPartyType cpType) => cpType == CharterPartyType.Owner || cpType == CharterPartyType.Sub || cpType == CharterPartyType.SubCp ? SubCp : HeadCp;

	public Jaldevo.Types.IPort GetEffectiveLoadingPort() => LoadingPort;

	public Jaldevo.Types.IPort GetEffectiveDischargingPort() => DischargingPort;

	public string LoadingPortSyncId { get; set; }

	public string DischargingPortSyncId { get; set; }

	public ConnectState HaveConnectedCargoTask { get; set; }

	public string GetCaption() => CargoName;

	/// <summary>
	/// Whether the cargo is being loaded.
	/// </summary>
	public bool? isLoading { get; set; }

	public double? Quantity { get; set; }

	/// <summary>
	/// The most the charter party allows to be carried.
	/// </summary>
	public double? MaxQuantity { get; set; }

	public string GetCargoName() => CargoName;
}
