using System;

/// <summary>
/// The parts of a laytime kept in days: whole days, hours of the day and minutes of the hour.
/// </summary>
public static class LaytimeValueHelper
{
    public static int ToDays(double days, bool rounded) => ToSpan(days, rounded).Days;

    public static int ToHours(double days, bool rounded) => ToSpan(days, rounded).Hours;

    public static int ToMinutes(double days, bool rounded) => ToSpan(days, rounded).Minutes;

    /// <summary>
    /// The span of the days; rounded to the nearest whole minute first when asked for.
    /// </summary>
    private static TimeSpan ToSpan(double days, bool rounded)
    {
        TimeSpan span = TimeSpan.FromDays(days);
        return rounded ? TimeSpan.FromMinutes(Math.Round(span.TotalMinutes)) : span;
    }
}
