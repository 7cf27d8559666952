/*
 * One-way multi-binding converter that can be used inline in XAML, because ProvideValue returns
 * the instance itself.
 */
using Jaldevo.Tramper.Types;
using System;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Markup;

namespace Jaldevo.Tramper.Converters.Balancing
{
    public partial class InvoiceVesselEditButtonModeConverter : MarkupExtension, IMultiValueConverter
    {
        #region ConvertBack
        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture)
        {
            // Writing back is rejected, so bindings that use it must be OneWay.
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
