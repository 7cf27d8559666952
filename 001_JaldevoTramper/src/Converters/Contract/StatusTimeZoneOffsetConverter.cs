/*
 * Holds the shared members of this partial multi-value converter: ConvertBack refuses two-way
 * binding by throwing NotSupportedException, and ProvideValue returns the instance so the
 * converter can be written inline in XAML.
 */
using Jaldevo.App.Converters;
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Markup;

namespace Jaldevo.Tramper.Converters.Contract
{
    public partial class StatusTimeZoneOffsetConverter : MarkupExtension, IMultiValueConverter
    {
        public Object[] ConvertBack(Object value, Type[] targetTypes, Object parameter, CultureInfo culture)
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
