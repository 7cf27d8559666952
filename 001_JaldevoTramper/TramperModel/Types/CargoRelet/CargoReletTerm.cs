namespace Jaldevo.Tramper.Types.CargoRelet;

/// <summary>
/// A loading or discharging term of a cargo relet charter party.
/// </summary>
public class CargoReletTerm
{
	public double? Rate { get; set; }

	public bool IsEmpty => Rate == null;
}
