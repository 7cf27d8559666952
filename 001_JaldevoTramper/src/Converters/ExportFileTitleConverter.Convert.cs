/*
 * Gives the bound value's ToString text as the title, or null for a null value.
 */
using System;
using System.Globalization;

namespace Jaldevo.Tramper.Converters
{
    public partial class ExportFileTitleConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value?.ToString();
        }
    }
}
