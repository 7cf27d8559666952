using System;

/// <summary>
/// Durations kept in minutes, shown in days.
/// </summary>
public static class DurationExtensions
{
    /// <summary>
    /// The days of a duration in minutes. A duration is the same length under every zone, so the
    /// zone's offset does not change it.
    /// </summary>
    public static double DaysFromMinutes(this double minutes, TimeSpan zoneOffset)
    {
        return TimeSpan.FromMinutes(minutes).TotalDays;
    }
}
