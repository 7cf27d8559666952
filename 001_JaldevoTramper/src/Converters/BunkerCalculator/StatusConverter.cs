/*
 * Abstract markup extension base whose ConvertBack always throws NotSupportedException, so
 * conversions built on it work in one direction only.
 */
using System;
using System.Globalization;
using System.Windows.Markup;

namespace Jaldevo.Tramper.Converters.BunkerCalculator
{
    public abstract class StatusConverter : MarkupExtension
    {
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
