using System;

namespace Jaldevo.Tramper.Types;

public static class TimeSpanExtensions
{
	/// <summary>
	/// The offset in which a port's time is shown: none for UTC, the port's own offset for port
	/// time, and the zone's offset otherwise.
	/// </summary>
	public static TimeSpan GetTimeZoneOffset(this TimeSpan portOffset, TimeZoneData timeZoneData)
	{
		switch (timeZoneData?.Type)
		{
			case TimeZoneType.Utc:
				return TimeSpan.Zero;
			case TimeZoneType.Local:
				return timeZoneData.Offset;
			default:
				return portOffset;
		}
	}

	public static string GetFormat(this TimeSpan offset)
	{
		return (offset < TimeSpan.Zero ? "-" : "+") + offset.ToString(@"hh\:mm");
	}
}
