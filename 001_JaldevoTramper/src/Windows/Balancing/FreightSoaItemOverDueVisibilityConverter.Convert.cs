/*
 * This multi-value conversion always returns Binding.DoNothing, so the binding never passes a
 * value to its target, whatever the inputs.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace Jaldevo.Tramper.Windows.Balancing
{
    public partial class FreightSoaItemOverDueVisibilityConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture) => Binding.DoNothing;
    }
}
