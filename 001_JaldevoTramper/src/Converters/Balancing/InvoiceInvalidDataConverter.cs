/*
 * Multi-binding converter used straight from XAML as a markup extension. ProvideValue hands back
 * the instance itself, and ConvertBack throws, so values only flow from source to target.
 */
using Jaldevo.Tramper.Types;
using System;
using System.Windows.Data;
using System.Windows.Markup;

namespace Jaldevo.Tramper.Converters.Balancing
{
    public partial class InvoiceInvalidDataConverter : MarkupExtension, IMultiValueConverter
    {
        #region ConvertBack
        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
        #endregion

        #region Markup extension
        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }
        #endregion
    }
}
