/*
 * Conversion that always returns Binding.DoNothing, so the target keeps its existing value
 * whatever the input.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace Jaldevo.Tramper.Controls.Balancing.FreightSoa
{
    public partial class FreightSoaPaymentSequenceConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) => Binding.DoNothing;
    }
}
