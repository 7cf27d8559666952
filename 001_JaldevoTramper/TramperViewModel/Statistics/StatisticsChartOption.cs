/*
 * Settings for one statistics chart: whether it drills down, its chart type and which series it
 * shows. Revenue and profit are on unless turned off.
 */
namespace Jaldevo.Tramper.ViewModel.Statistics
{
    /// <summary>
    /// What a statistics chart allows and shows.
    /// </summary>
    public class StatisticsChartOption
    {
        public bool CanDrillDown { get; set; }
        public bool IsRevenueProfitExp { get; set; }

        public Jaldevo.Tramper.Controls.Portal.Balancing.ChartType ChartType { get; set; }
        public bool ShowRevenue { get; set; } = true;
        public bool ShowProfit { get; set; } = true;
        public bool ShowDailyCbase { get; set; }
    }
}
