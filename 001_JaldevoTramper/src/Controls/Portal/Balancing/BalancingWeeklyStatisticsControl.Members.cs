/*
 * Adds refresh and print-side members to the weekly statistics control.
 */
namespace Jaldevo.Tramper.Controls.Portal.Balancing
{
    public partial class BalancingWeeklyStatisticsControl
    {
        private void RefreshCharts()
        {
            // Updates both the shown chart and the export chart, skipping either one when it is
            // missing.
            ccChart.ChartControl?.UpdateData();
            ccExportChart.ChartControl?.UpdateData();
        }

        public void RefreshNeeded() => Refresh();

        /// <summary>
        /// Payment when UsePaymentOnly is set, otherwise Payable.
        /// </summary>
        public BalancePrintType BalancePrintType => UsePaymentOnly ? BalancePrintType.Payment : BalancePrintType.Payable;
    }
}
