/*
 * Chooses the template for a grid total-summary cell by the field name of its column. Four invoice
 * fields each map to their own template property. Any other column, and any item that is not
 * GridColumnData, goes to the base selector, which by default returns no template.
 */
using DevExpress.Xpf.Grid;
using System.Windows;
using System.Windows.Controls;
using Jaldevo.Tramper.Types.Balancing.Invoice;

namespace Jaldevo.Tramper.Controls.Balancing.Invoice
{
    public class InvoiceDetailListTotalSummaryItemTemplateSelector : DataTemplateSelector
    {
        /// <summary>
        /// These are set from XAML. If one is left unset, its matching column gets a null template.
        /// </summary>
        public DataTemplate InvoiceNumberTemplate { get; set; } = default!;
        public DataTemplate InvoicedAmountTemplate { get; set; } = default!;
        public DataTemplate InvoicedVatTemplate { get; set; } = default!;
        public DataTemplate SettledAmountTemplate { get; set; } = default!;

        public override DataTemplate SelectTemplate(object item, DependencyObject container)
        {
            if (item is GridColumnData gridColumnData)
            {
                // The case labels require the InvoiceConstants values to be compile-time string
                // constants. Matching is exact and case-sensitive.
                switch (gridColumnData.Column.FieldName)
                {
                    case InvoiceConstants.InvoiceNumber:
                        return InvoiceNumberTemplate;
                    case InvoiceConstants.InvoicedAmount:
                        return InvoicedAmountTemplate;
                    case InvoiceConstants.InvoicedVat:
                        return InvoicedVatTemplate;
                    case InvoiceConstants.SettledAmount:
                        return SettledAmountTemplate;
                    default:
                        return base.SelectTemplate(item, container);
                }
            }

            return base.SelectTemplate(item, container);
        }
    }
}
