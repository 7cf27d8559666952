/*
 * Chooses a grid cell template for OperationExpensePaymentViewItem rows, depending on whether the
 * row is a summary or a paid item. The four templates are supplied as properties, and each
 * specialised template falls back to its plain counterpart when it is left null.
 */
using Jaldevo.Tramper.ViewModel.Balancing.OperationExpense;
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.Grid;

namespace Jaldevo.Tramper.Controls.Balancing.OperationExpense
{
    public class OperationExpensePaidListCellTemplateSelector : DataTemplateSelector
    {
        public DataTemplate PaidItemTemplate { get; set; }
        public DataTemplate MultiplePaidItemTemplate { get; set; }
        public DataTemplate DetailItemTemplate { get; set; }
        public DataTemplate SynchronizedDetailItemTemplate { get; set; }

        /// <summary>
        /// Summary rows are tested before paid rows, so a row flagged as both gets a detail
        /// template. Items that are not GridCellData, other row types, and rows that are neither
        /// summary nor paid all return null.
        /// </summary>
        public override DataTemplate SelectTemplate(object item, DependencyObject container)
        {
            if (item is GridCellData cellData)
            {
                if (cellData.Row is OperationExpensePaymentViewItem paymentItem)
                {
                    if (paymentItem.IsSummaryItem)
                    {
                        // A synchronized expense gets SynchronizedDetailItemTemplate if it is set,
                        // and DetailItemTemplate otherwise.
                        return paymentItem.Expense.IsSynchronized ? SynchronizedDetailItemTemplate ?? DetailItemTemplate : DetailItemTemplate;
                    }

                    if (paymentItem.IsPaidItem)
                    {
                        return paymentItem.IsMultiplePaidFormatted ? MultiplePaidItemTemplate ?? PaidItemTemplate : PaidItemTemplate;
                    }
                }
            }

            return null;
        }
    }
}
