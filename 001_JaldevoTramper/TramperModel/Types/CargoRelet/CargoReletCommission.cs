namespace Jaldevo.Tramper.Types.CargoRelet;

/// <summary>
/// A commission rate of a cargo relet charter party, entered or taken automatically.
/// </summary>
public class CargoReletCommission
{
	public double? Rate { get; set; }

	public bool IsAuto { get; set; }

	public bool IsEmpty => Rate == null;
}
