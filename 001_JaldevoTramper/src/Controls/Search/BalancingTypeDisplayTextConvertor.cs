/*
 * A binding converter that shows a BalancingType as its localized text.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Controls.Search
{
    public class BalancingTypeDisplayTextConvertor : IValueConverter
    {
        /// <summary>
        /// A value that is not a BalancingType, null included, passes through unchanged.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) =>
            value is BalancingType type ? BalancingTypeLocalization.GetLocalized(type) : value;

        /// <summary>
        /// It works one way only; writing a value back throws.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotSupportedException();
    }
}
