namespace Jaldevo.Tramper.Types.CargoRelet;

/// <summary>
/// A commission rate of a cargo relet charter party, entered or taken automatically.
/// </summary>
public class CargoReletCommission
{
	public double? Rate { get; set; }

	public bool IsAuto { get; set; }

	public bool IsEmpty => Rate == null;

	/// <summary>
	/// True while the rate is taken automatically from the charter party.
	/// </summary>
	public bool IsDefault() => IsAuto;

	/// <summary>
	/// True when a rate is entered by hand.
	/// </summary>
	public bool IsOverridden() => !IsAuto && Rate != null;
}
