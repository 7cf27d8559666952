namespace Jaldevo.Tramper.Types;

/// <summary>
/// The rates a port's laytime is calculated with.
/// </summary>
public class LaytimeCalculation
{
	public double? DailyDemurrageAmount { get; set; }

	public double? DailyDespatchAmount { get; set; }
}
