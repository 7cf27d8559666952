using Jaldevo.Types;

public static class ReportVisibilityHelper
{
    /// <summary>
    /// Whether the report shows the rows of the bunker type; rows with no bunker type are shown.
    /// </summary>
    public static bool IsBunkerTypeShown(BunkerSimulatorReport2 report, BunkerType? type)
    {
        return type == null || report.bunkerData.IsVisibleBunkerType(type.Value);
    }
}
