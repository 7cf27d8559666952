/*
 * Turns a HireSoaItemViewType into the name GetTypeName gives it; any other input, including null,
 * gives null.
 */
using System;
using System.Globalization;
using Jaldevo.Tramper.ViewModel.Balancing.HireSoa;

namespace Jaldevo.Tramper.Controls.Balancing.HireSoa
{
    public partial class HireSoaItemViewTypeConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) =>
            value is HireSoaItemViewType type ? GetTypeName(type) : null;
    }
}
