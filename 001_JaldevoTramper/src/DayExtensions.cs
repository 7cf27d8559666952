using System;

namespace Jaldevo.Tramper;

public static class DayExtensions
{
	/// <summary>
	/// The day of the time, at midnight.
	/// </summary>
	public static DateTime ToDay(this DateTime time)
	{
		return time.Date;
	}
}
