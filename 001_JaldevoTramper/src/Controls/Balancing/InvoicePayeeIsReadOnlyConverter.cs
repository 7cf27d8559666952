/*
 * Acts as a one-way multi-value converter that can be written directly in XAML as a markup
 * extension, because ProvideValue hands back this same instance.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Markup;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Account;

namespace Jaldevo.Tramper.Controls.Balancing
{
    public partial class InvoicePayeeIsReadOnlyConverter : MarkupExtension, IMultiValueConverter
    {
        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            // Converting back is refused, so any binding that uses this converter has to be
            // one-way.
            throw new NotSupportedException();
        }

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }
    }
}
