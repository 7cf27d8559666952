using System;

namespace Jaldevo.Tramper.Types;

/// <summary>
/// The time zone in which times are shown: UTC, each port's own offset, or a fixed offset.
/// </summary>
public class TimeZoneData
{
	public TimeZoneType Type { get; set; }

	public TimeSpan Offset { get; set; }
}
