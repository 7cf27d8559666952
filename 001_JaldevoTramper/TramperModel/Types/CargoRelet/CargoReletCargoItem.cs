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

	public CargoReletCargoCp HeadCp { get; } = new CargoReletCargoCp();

	public CargoReletCargoCp SubCp { get; } = new CargoReletCargoCp();

	/// <summary>
	/// The terms of the sub charter party for a sub type, else those of the head.
	/// </summary>
	public CargoReletCargoCp GetCp(CharterPartyType cpType) => cpType == CharterPartyType.Sub || cpType == CharterPartyType.SubCp ? SubCp : HeadCp;
}
