/*
 * Provides the shared members of this partial one-way converter: ConvertBack throws
 * NotSupportedException, and ProvideValue returns the instance so XAML can use it inline as a
 * markup extension.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Markup;

namespace Jaldevo.Tramper.Converters.Contract
{
    public partial class OutPortLumpsumOngoingConverter : MarkupExtension, IValueConverter
    {
        public Object ConvertBack(Object value, Type targetType, Object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        #region MarkupExtension

        public override Object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }

        #endregion
    }
}
