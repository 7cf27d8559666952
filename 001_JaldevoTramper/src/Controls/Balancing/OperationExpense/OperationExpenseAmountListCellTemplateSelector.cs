/*
 * Picks the cell template for a row of the operation expense amount list. Amount rows, detail rows
 * and imported detail rows each get their own template, and any other row or item gets null.
 */
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.Grid;
using Jaldevo.Seal.Core;
using Jaldevo.Tramper.ViewModel.Balancing.OperationExpense;

namespace Jaldevo.Tramper.Controls.Balancing.OperationExpense
{
    public class OperationExpenseAmountListCellTemplateSelector : DataTemplateSelector
    {
        public DataTemplate AmountItemTemplate { get; set; }

        public DataTemplate DetailItemTemplate { get; set; }

        public DataTemplate ImportedDetailItemTemplate { get; set; }

        public override DataTemplate SelectTemplate(object item, DependencyObject container)
        {
            // Only grid cells whose row object is an OperationExpenseAmountViewItem are matched;
            // every other item falls through to null.
            if (item is GridCellData cellData && cellData.RowData.Row is OperationExpenseAmountViewItem viewItem)
            {
                // IsAmount is checked first, so a row flagged as both amount and detail gets the
                // amount template.
                if (viewItem.IsAmount)
                {
                    return AmountItemTemplate;
                }

                if (!viewItem.IsDetail)
                {
                    return null;
                }

                // An imported detail row falls back to DetailItemTemplate when HasValue reports no
                // imported template.
                if (viewItem.IsImported && this.ImportedDetailItemTemplate.HasValue())
                {
                    return this.ImportedDetailItemTemplate;
                }

                return this.DetailItemTemplate;
            }
            return null;
        }
    }
}
