namespace Jaldevo.Tramper.Types.TimeCharter;

public class TimeCharterPortTotal : PortTotal
{
	public double OffHireDays { get; set; }

	public double HireDays { get; set; }

	/// <summary>
	/// The days the total spans; null while the ports hold no dates.
	/// </summary>
	public double? Duration { get; set; }
}
