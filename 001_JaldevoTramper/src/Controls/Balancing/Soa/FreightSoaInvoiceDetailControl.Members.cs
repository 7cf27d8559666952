using DevExpress.Xpf.Grid;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Balancing.Soa;
using Jaldevo.Tramper.ViewModel.Balancing.Soa;

namespace Jaldevo.Tramper.Controls.Balancing.Soa
{
    /// <summary>
    /// The helpers of the freight statement detail control that its code-behind calls and does not hold.
    /// </summary>
    public partial class FreightSoaInvoiceDetailControl
    {
        /// <summary>
        /// Takes an edited rate cell into the other item: the amount itself in Amount mode, the rate otherwise.
        /// </summary>
        private static void SetOtherRateCellValue(SoaOther row, GridColumnDataEventArgs e)
        {
            if (!double.TryParse(e.Value?.ToString(), out var value))
                return;
            if (row.InputMode == SoaOtherRateInputMode.Amount)
                row.Amount = value;
            row.Rate = value;
        }

        /// <summary>
        /// The width the current tab needs beyond what it is shown in.
        /// </summary>
        public double ExtraWidth => GetScrollableWidth();

        public void ReBuildViewItems(FreightSoaInvoiceViewType type) => ChangeTabItem(type);

        /// <summary>
        /// Shows the general tab and focuses its first editor.
        /// </summary>
        public void SetFocusToBalanceCurrency()
        {
            tcTab.SelectedItem = tiGeneral;
            FocusTabFirstElement();
        }
    }
}
