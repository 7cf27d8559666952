namespace Jaldevo.Tramper.Windows
{
    /// <summary>
    /// The debug build's tests of portal screens.
    /// </summary>
    public static class TestWindow
    {
        /// <summary>
        /// No test chart data is kept here; the portal then shows its statistics tab as it is.
        /// </summary>
        public static void TestStatisticsChart(PortalWindow portal)
        {
        }
    }
}
