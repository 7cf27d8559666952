/*
 * Time helpers that shift a UTC time by an offset and format a time in the current culture.
 */
using System;
using System.Globalization;

namespace Jaldevo.Types;

public static class DateTimeExtensions
{
	public static DateTime ToDateTime(this DateTime utcTime, TimeSpan offset)
	{
		return utcTime + offset;
	}

	public static string ToTimeString(this DateTime time, bool showDate, bool showOffset, bool showTime)
	{
		// Date and time together give the "g" pattern, date alone gives "d", and any other
		// combination gives the short time "t".
		string format = showDate && showTime ? "g" : showDate ? "d" : "t";
		return time.ToString(format, CultureInfo.CurrentCulture);
	}
}
