using DevExpress.Xpf.Charts;

namespace Jaldevo.Tramper.Controls.Portal.Balancing
{
	public partial class BalancingWeeklyStatisticsChartControl
	{
		/// <summary>
		/// The chart now shown (payable or payment).
		/// </summary>
		public ChartControl ChartControl => GetVisibleChart();
	}
}
