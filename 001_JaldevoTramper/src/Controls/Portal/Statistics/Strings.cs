namespace Jaldevo.Tramper.Controls.Portal.Statistics
{
    /// <summary>
    /// Stand-in for the program's text resources: holds none of their texts; each returns its own name.
    /// </summary>
    public static class Strings
    {
        public static string NoCheckedVessel => nameof(NoCheckedVessel);
        public static string NoSelectedVessel => nameof(NoSelectedVessel);
        public static string NoStatisticsData => nameof(NoStatisticsData);
    }
}
