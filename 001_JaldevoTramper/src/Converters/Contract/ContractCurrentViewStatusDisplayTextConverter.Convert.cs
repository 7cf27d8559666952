/*
 * Shows the bound value's ToString text, or null when the value is null.
 */
using System;

namespace Jaldevo.Tramper.Converters.Contract
{
    public partial class ContractCurrentViewStatusDisplayTextConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return value?.ToString();
        }
    }
}
