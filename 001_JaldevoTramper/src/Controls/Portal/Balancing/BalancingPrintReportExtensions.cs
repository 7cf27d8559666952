using DevExpress.XtraPrinting.Drawing;
using DevExpress.XtraReports.UI;
using Jaldevo.Tramper.ViewModel.Balancing;

namespace Jaldevo.Tramper.Controls.Portal.Balancing
{
    /// <summary>
    /// The printed balancing statistics.
    /// </summary>
    public static class BalancingPrintReportExtensions
    {
        /// <summary>
        /// The weekly statistics with the pictures of the calendar and the chart, headed by the folders' names.
        /// </summary>
        public static XtraReport GetPrintReport(this BalancingListVM viewModel, ImageSource scheduler, ImageSource chart, BalancePrintType printType, string folderName) =>
            new BalancingWeeklyStatisticsReport(viewModel.WeeklyStatisticsViewModel, scheduler, chart, true, folderName);

        /// <summary>
        /// The daily statistics under the folders' names. The daily statistics report (BalancingDailyStatisticsReport)
        /// is not in the build, so the report holds the statistics as its data with no layout of its own.
        /// </summary>
        public static XtraReport GetPrintReport(this BalancingListVM viewModel, BalancingDailyStatisticsVM dailyStatistics, BalancePrintType printType, string folderName) =>
            new XtraReport { DataSource = dailyStatistics, DisplayName = folderName };
    }
}
