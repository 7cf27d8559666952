/*
 * Builds a label by putting the anti-piracy title before the bound value. A string is appended as
 * it is, and an AntiPiracyTypes value is appended through its FullName() text. Any other value,
 * including null, is passed back unchanged.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Markup;
using Jaldevo.Types;

namespace Jaldevo.Tramper.Converters
{
    public class AntiPiracyTypeConverter : MarkupExtension, IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value is string text)
            {
                // For a bound string "X", the result is the title, one space, then "X".
                return $"{TypeConverter.GetAntiPiracyTypeTitle()} {text}";
            }
            else if (value is AntiPiracyTypes antiPiracyTypes)
            {
                return $"{TypeConverter.GetAntiPiracyTypeTitle()} {antiPiracyTypes.FullName()}";
            }

            return value;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }
    }
}
