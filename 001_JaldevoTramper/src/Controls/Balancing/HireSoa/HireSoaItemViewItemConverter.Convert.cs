/*
 * Conversion that always returns Binding.DoNothing, whatever value comes in.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace Jaldevo.Tramper.Controls.Balancing.HireSoa
{
    public partial class HireSoaItemViewItemConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) => Binding.DoNothing;
    }
}
