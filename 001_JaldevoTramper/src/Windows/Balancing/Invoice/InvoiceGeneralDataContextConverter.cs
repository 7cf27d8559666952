/*
 * A multi-binding converter that is also a markup extension and returns itself, so it can be
 * written inline in XAML. It passes the invoice view model through as a data context only when the
 * simple invoice's type equals the InvoiceType given as the parameter. Otherwise it yields null,
 * which leaves that section without a context. Converting back is not supported.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Balancing.Invoice;
using Jaldevo.Tramper.ViewModel.Balancing.Invoice;

namespace Jaldevo.Tramper.Windows.Balancing.Invoice
{
    public class InvoiceGeneralDataContextConverter : System.Windows.Markup.MarkupExtension, IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            InvoiceVM invoiceVM = values[0] as InvoiceVM;
            ISimpleInvoice simpleInvoice = values[1] as ISimpleInvoice;
            if (invoiceVM != null && simpleInvoice != null && parameter is InvoiceType)
            {
                InvoiceType invoiceType = (InvoiceType)parameter;
                if (simpleInvoice.InvoiceType != invoiceType)
                {
                    return null;
                }
                else
                {
                    return invoiceVM;
                }
            }
            // This is reached when either value is missing or of the wrong type, or when the
            // parameter is not an InvoiceType. In that case the target keeps its current value.
            return Binding.DoNothing;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }
    }
}
