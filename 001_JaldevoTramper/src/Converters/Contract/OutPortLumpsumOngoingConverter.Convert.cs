/*
 * Returns the bound value to the target exactly as it was received, without conversion.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Data;

namespace Jaldevo.Tramper.Converters.Contract
{
    public partial class OutPortLumpsumOngoingConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value;
        }
    }
}
