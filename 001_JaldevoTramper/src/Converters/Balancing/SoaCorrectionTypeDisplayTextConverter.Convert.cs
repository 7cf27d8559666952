/*
 * Returns GetTypeName for a bound SoaCorrectionType, and null for any other value, including null.
 */
using System;
using System.Globalization;
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Converters.Balancing
{
    public partial class SoaCorrectionTypeDisplayTextConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) =>
            value is SoaCorrectionType type ? GetTypeName(type) : null;
    }
}
