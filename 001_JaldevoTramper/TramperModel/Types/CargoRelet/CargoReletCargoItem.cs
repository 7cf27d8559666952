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
}
