using Jaldevo.Tramper.Types;
using Jaldevo.Types;

/// <summary>
/// Figures of the reports as they are shown.
/// </summary>
public static class ReportHelper
{
    /// <summary>
    /// The port's total time in the unit asked for: hours, or days otherwise. The time is a
    /// length, so the zone does not change it.
    /// </summary>
    public static string FormatQuantity(TimeUnitType unit, TimeZoneData timeZone, PortTotal total)
    {
        double days = total.PortTime.Total;
        return (unit == TimeUnitType.Hour ? days * 24 : days).ToString("N2");
    }
}
