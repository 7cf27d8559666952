/*
 * Returns Binding.DoNothing regardless of the values, leaving the target's current value
 * unchanged.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace Jaldevo.Tramper.Converters.Balancing
{
    public partial class ManualAmountExceededTooltipConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture) => Binding.DoNothing;
    }
}
