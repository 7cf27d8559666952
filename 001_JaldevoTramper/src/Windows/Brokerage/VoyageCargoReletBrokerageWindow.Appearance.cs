using DevExpress.Xpf.Grid;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.ViewModel.Brokerage;

namespace Jaldevo.Tramper.Windows.Brokerage
{
    public partial class VoyageCargoReletBrokerageWindow
    {
        private void TreeListView_CustomCellAppearance(object sender, CustomCellAppearanceEventArgs e)
        {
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
