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
        /// The daily statistics of the day, headed by the folders' names.
        /// </summary>
        public static XtraReport GetPrintReport(this BalancingListVM viewModel, BalancingDailyStatisticsVM dailyStatistics, BalancePrintType printType, string folderName) =>
            new BalancingDailyStatisticsReport(dailyStatistics, false, folderName);
    }
}
