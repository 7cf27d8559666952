/*
 * Shows the bound port rotation type as its ToString text; null stays null.
 */
using System;
using System.Globalization;

namespace Jaldevo.Tramper.Converters.Workbook
{
    public partial class PortRotationTypeDisplayConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value?.ToString();
        }
    }
}
