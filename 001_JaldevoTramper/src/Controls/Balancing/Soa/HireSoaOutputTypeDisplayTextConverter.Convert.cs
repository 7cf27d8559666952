/*
 * Returns the output type's display name from GetTypeName; any other value, including null, gives
 * null.
 */
using System;
using System.Globalization;
using Jaldevo.Tramper.Types.Balancing.Soa;

namespace Jaldevo.Tramper.Controls.Balancing.Soa
{
    public partial class HireSoaOutputTypeDisplayTextConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value is HireSoaOutputType type ? GetTypeName(type) : null;
        }
    }
}
