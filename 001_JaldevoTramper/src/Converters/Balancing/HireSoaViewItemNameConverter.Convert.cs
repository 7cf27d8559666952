/*
 * Names a HireSoa view item from its type in the first value and an optional string in the second.
 * A second value that is not a string arrives as null, and a missing type gives an empty string.
 */
using System;
using System.Globalization;
using Jaldevo.Tramper.ViewModel.Balancing.HireSoa;

namespace Jaldevo.Tramper.Converters.Balancing
{
    public partial class HireSoaViewItemNameConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture) =>
            values.Length > 1 && values[0] is HireSoaViewItemType type
                ? GetHireSoaViewItemName(type, values[1] as string)
                : string.Empty;
    }
}
