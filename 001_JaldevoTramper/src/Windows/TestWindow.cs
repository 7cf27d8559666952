namespace Jaldevo.Tramper.Windows
{
    /// <summary>
    /// The debug build's tests of portal screens.
    /// </summary>
    public static class TestWindow
    {
        /// <summary>
        /// Runs the chart test of the portal's statistics.
        /// </summary>
        public static void TestStatisticsChart(PortalWindow portal) => portal.StatisticsTabControl.TestChart();
    }
}
