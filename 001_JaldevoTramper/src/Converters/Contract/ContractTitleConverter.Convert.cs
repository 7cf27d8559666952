/*
 * Joins the text of the bound values with single spaces into one title.
 */
using System;
using System.Linq;
using System.Windows;

namespace Jaldevo.Tramper.Converters.Contract
{
    public partial class ContractTitleConverter
    {
        /// <summary>
        /// The non-empty values joined into one title.
        /// </summary>
        public object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Strings are kept as they are, DateTime values and DependencyProperty.UnsetValue are
            // dropped, and other values use ToString. Blank results are skipped, so ["A", null, 5]
            // gives "A 5" and a null array gives "".
            return string.Join(" ", (values ?? new object[0]).Select(item => item as string ?? (item is DateTime || item == DependencyProperty.UnsetValue ? null : item?.ToString())).Where(text => !string.IsNullOrWhiteSpace(text)));
        }
    }
}
