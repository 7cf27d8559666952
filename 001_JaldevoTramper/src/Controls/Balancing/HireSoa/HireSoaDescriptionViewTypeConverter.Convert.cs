/*
 * Turns a HireSoaDescriptionViewType into the name GetTypeName gives it; any other value,
 * including null, yields null.
 */
using System;
using System.Globalization;
using Jaldevo.Tramper.ViewModel.Balancing.HireSoa;

namespace Jaldevo.Tramper.Controls.Balancing.HireSoa
{
    public partial class HireSoaDescriptionViewTypeConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) =>
            value is HireSoaDescriptionViewType type ? GetTypeName(type) : null;
    }
}
