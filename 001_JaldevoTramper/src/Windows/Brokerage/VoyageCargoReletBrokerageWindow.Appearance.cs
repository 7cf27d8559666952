using DevExpress.Xpf.Grid;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.ViewModel.Brokerage;

namespace Jaldevo.Tramper.Windows.Brokerage
{
    public partial class VoyageCargoReletBrokerageWindow
    {
        private readonly System.Windows.Media.Brush blockedBrush = (System.Windows.Media.Brush)System.Windows.Application.Current.TryFindResource("EditFormRowReadOnlyBorderBrush");

        /// <summary>
        /// The cell a row does not take (the rate of a row given as an amount, the amount of a row
        /// given as a rate) shows the read-only background; focused and selected cells keep theirs.
        /// </summary>
        private void TreeListView_CustomCellAppearance(object sender, CustomCellAppearanceEventArgs e)
        {
            if (e.Property != System.Windows.Controls.Control.BackgroundProperty || e.Handled ||
                e.CellSelectionState == SelectionState.Focused || e.CellSelectionState == SelectionState.Selected)
                return;

            if (!(e.Row is VoyageCargoReletBrokerageViewItem item))
                return;

            bool isAmount = item.RateType == CommissionRateType.Amount;
            if ((isAmount && (e.Column == tlcCargoRate || e.Column == tlcPortRate)) ||
                (!isAmount && (e.Column == tlcCargoAmount || e.Column == tlcPortAmount)))
            {
                e.Result = blockedBrush;
                e.Handled = true;
            }
        }

        private void UpdateTlcCargoColumnsReadonlyAppearance()
        {
            UpdateColumnsReadonlyAppearance(tlcCargoItems.CurrentItem as VoyageCargoReletBrokerageViewItem, tlcCargoRate, tlcCargoAmount);
        }

        private void UpdateTlcPortColumnsReadonlyAppearance()
        {
            UpdateColumnsReadonlyAppearance(tlcPortItems.CurrentItem as VoyageCargoReletBrokerageViewItem, tlcPortRate, tlcPortAmount);
        }

        /// <summary>
        /// A row gives either a rate or an amount, as its rate type says: the other column is read-only.
        /// </summary>
        private static void UpdateColumnsReadonlyAppearance(VoyageCargoReletBrokerageViewItem item, ColumnBase rateColumn, ColumnBase amountColumn)
        {
            if (item == null)
            {
                return;
            }

            bool isAmount = item.RateType == CommissionRateType.Amount;
            rateColumn.ReadOnly = isAmount;
            amountColumn.ReadOnly = !isAmount;
        }
    }
}
