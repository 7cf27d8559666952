/*
 * Supplies a Convert that returns Binding.DoNothing for every value, so the binding target keeps
 * its value.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace Jaldevo.Tramper.Controls.Balancing.Settlement {
    public partial class AmountHeaderConverter {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) => Binding.DoNothing;
    }
}
