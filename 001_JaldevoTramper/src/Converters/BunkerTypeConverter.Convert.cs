/*
 * Names a bound BunkerSupplyType through ConvertBunkerName and passes any other value, including
 * null, through unchanged.
 */
using System;
using System.Globalization;
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Converters
{
    public partial class BunkerTypeConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value is BunkerSupplyType type ? ConvertBunkerName(type) : value;
        }
    }
}
