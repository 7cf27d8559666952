/*
 * Picks the tooltip for a workbook detail row in a WPF multi-binding. The first bound value must
 * be the row item, and the second may be an invoice. A deleted workbook wins over any status.
 * Otherwise the row's view status selects a resource string, and a confirmed row with an invoice
 * and a subject gets a text built by comparing the invoice total with the subject's currency.
 * Other inputs give null, or Binding.DoNothing when the first value is not a row item, so the
 * tooltip keeps its current value.
 */
using Jaldevo.Tramper.Resources;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Balancing.Invoice;
using Jaldevo.Tramper.ViewModel.Operation;
using System;
using System.Globalization;
using System.Text;
using System.Windows;
using System.Windows.Data;
using System.Windows.Markup;

namespace Jaldevo.Tramper.Controls.Operation
{
    public class OperationWorkbookDetailTooltipConverter : MarkupExtension, IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            if (!(values[0] is OperationWorkbookDetailViewItem viewItem))
            {
                return Binding.DoNothing;
            }

            // Deletion is checked before the status, so a deleted workbook shows string 453
            // whatever its status is.
            if (viewItem.Workbook.IsDeleted)
            {
                return Strings.GetString(453);
            }

            if (viewItem.ViewStatus is OperationWorkbookDetailViewStatus viewStatus)
            {
                // The UpdatedRemote and Confirmed arms match only when values[1] is an IInvoice.
                // Without one, neither later constant arm matches, so the default arm returns
                // null.
                return viewStatus switch
                {
                    OperationWorkbookDetailViewStatus.UpdatedRemote when values[1] is IInvoice => Strings.GetString(469),
                    OperationWorkbookDetailViewStatus.Confirmed when values[1] is IInvoice invoice && viewItem.Subject != null => GetInvoiceToolTip(invoice, viewItem),
                    OperationWorkbookDetailViewStatus.UpdateForSaving => Strings.GetString(443),
                    OperationWorkbookDetailViewStatus.UpdateForDeleting => Strings.GetString(453),

                    _ => null
                };
            }

            return null;
        }

        static string GetInvoiceToolTip(IInvoice invoice, OperationWorkbookDetailViewItem viewItem)
        {

            var curency = viewItem.Subject is null ? (Context.Context.LoginCompany?.BaseCurrency ?? CurrencyItem.None) : viewItem.Subject.Currency;
            // If GetTotal() compares equal to the currency with ==, the currency is passed to
            // Strings.GetString with id 452. Otherwise the fixed string 442 is returned.
            if (invoice.GetTotal() == curency)
            {
                return Strings.GetString(452, curency);
            }
            else
            {
                return Strings.GetString(442);
            }
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture) =>
            throw new NotSupportedException();

        /// <summary>
        /// Returning the instance lets XAML use the converter inline as a markup extension.
        /// </summary>
        public override object ProvideValue(System.IServiceProvider serviceProvider) => this;
    }
}
