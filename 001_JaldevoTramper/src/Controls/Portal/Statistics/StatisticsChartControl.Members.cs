using DevExpress.Xpf.Charts;

namespace Jaldevo.Tramper.Controls.Portal.Statistics
{
    public partial class StatisticsChartControl
    {
        /// <summary>
        /// The chart that is shown.
        /// </summary>
        public ChartControl chartControl => GetVisibleChart();

        /// <summary>
        /// Follows a change of UseZoom: the axes go back to their whole range.
        /// </summary>
        public void UpdateZoom() => ResetChartZoom();
    }
}
