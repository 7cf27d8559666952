using System;

namespace Jaldevo.Tramper.Types;

/// <summary>
/// The time zone in which times are shown: UTC, each port's own offset, or a fixed offset.
/// </summary>
public class TimeZoneData
{
	public TimeZoneData()
	{
	}

	/// <summary>
	/// A fixed offset from UTC in hours.
	/// </summary>
	public TimeZoneData(double offset)
	{
		Type = TimeZoneType.Local;
		Offset = TimeSpan.FromHours(offset);
	}

	public TimeZoneType Type { get; set; }

	public TimeSpan Offset { get; set; }

	public string Name { get; set; }

	/// <summary>
	/// The offset from UTC in hours, or null where each port keeps its own.
	/// </summary>
	public double? UtcOffset()
	{
		switch (Type)
		{
			case TimeZoneType.Utc:
				return 0;
			case TimeZoneType.Port:
				return null;
			default:
				return Offset.TotalHours;
		}
	}

	/// <summary>
	/// The zone's offset from UTC; zero where each port keeps its own.
	/// </summary>
	public TimeSpan Zone0Offset => TimeSpan.FromHours(UtcOffset() ?? 0);

	/// <summary>
	/// The offset from UTC in hours, or null where each port keeps its own (as <see cref="UtcOffset" />).
	/// </summary>
	public double? Value => UtcOffset();

	public double? GetFixedTimeZone() => UtcOffset();
}
