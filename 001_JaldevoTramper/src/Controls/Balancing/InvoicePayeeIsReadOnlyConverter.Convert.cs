/*
 * Multi-binding conversion that always returns Binding.DoNothing, leaving the target unchanged.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace Jaldevo.Tramper.Controls.Balancing
{
    public partial class InvoicePayeeIsReadOnlyConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture) => Binding.DoNothing;
    }
}
