namespace Jaldevo.Tramper.Types.TimeCharter;

public class TimeCharterPortTotal : PortTotal
{
	public double OffHireDays { get; set; }

	public double HireDays { get; set; }

	/// <summary>
	/// The days the total spans; null while the ports hold no dates.
	/// </summary>
	public double? Duration { get; set; }

	/// <summary>
	/// The days of the time charter in all, off hire included.
	/// </summary>
	public double TotalTimecharterOffhire => Duration ?? HireDays + OffHireDays;

	/// <summary>
	/// The off-hire part of <see cref="TotalTimecharterOffhire" />.
	/// </summary>
	public double TotalTimecharterOffhirePer => OffHireDays;
}
