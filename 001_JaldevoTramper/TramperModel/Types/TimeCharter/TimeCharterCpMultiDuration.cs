using System;

namespace Jaldevo.Tramper.Types.TimeCharter;

/// <summary>
/// The periods of a charter party whose duration is split into several: where they start, how
/// their hire is fixed and whether they follow the itinerary.
/// </summary>
public class TimeCharterCpMultiDuration
{
	public DateTime? StartDate { get; set; }

	public DateTime? StartDateTime => StartDate;

	public TimeCharterCpFixType FixType { get; set; }

	/// <summary>
	/// Whether the periods are kept in step with the itinerary's ports.
	/// </summary>
	public bool IsSynchronized { get; set; }
}
