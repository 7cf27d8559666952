/*
 * Supplies a multi-value converter that XAML can use inline, because ProvideValue returns the
 * instance itself. ConvertBack always throws NotSupportedException, so two-way bindings through it
 * fail when they write back.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Markup;

namespace Jaldevo.Tramper.Converters.Balancing
{
    public partial class SoaThirdPartyReadOnlyConverter : MarkupExtension, IMultiValueConverter
    {
        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }

        #region IMultiValueConverter Implement
        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        #endregion
    }
}
