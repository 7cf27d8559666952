using System.Windows;
using System.Windows.Data;

namespace Jaldevo.Tramper.Controls.OperationBalancing
{
    public partial class OperationBalancingItemListControl
    {
        /// <summary>
        /// Reads the bound items, currency rates and workbook name again from their sources.
        /// </summary>
        public void UpdateBindings()
        {
            foreach (var property in new DependencyProperty[] { ItemsProperty, CurrencyRateDataProperty, WorkbookNameProperty, IsSelectModeProperty })
                BindingOperations.GetBindingExpressionBase(this, property)?.UpdateTarget();
        }
    }
}
