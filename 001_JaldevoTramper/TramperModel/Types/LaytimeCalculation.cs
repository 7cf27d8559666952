namespace Jaldevo.Tramper.Types;

/// <summary>
/// The rates a port's laytime is calculated with.
/// </summary>
public class LaytimeCalculation
{
	public double? DailyDemurrageAmount { get; set; }

	public double? DailyDespatchAmount { get; set; }

	/// <summary>
	/// The event the laytime starts to count from.
	/// </summary>
	public LaytimeStartEvent StartEvent { get; set; } = new LaytimeStartEvent();
}
