/*
 * Formats a bound double as a three-decimal tooltip string, usable inline from XAML; converting
 * back throws.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Markup;

namespace Jaldevo.Tramper.Controls.Monitor
{
    public class BunkerCellTooltipConverter : MarkupExtension, IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Non-double input, including null, gives null; 1234.5 becomes "1,234.500" under an
            // en-US current culture, since the culture argument is ignored.
            return value is double d ? d.ToString("N3") : null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new InvalidOperationException("This converter cannot convert back.");
        }

        /// <summary>
        /// Returning itself lets XAML use the converter without a resource entry.
        /// </summary>
        public override object ProvideValue(IServiceProvider serviceProvider) => this;
    }
}
