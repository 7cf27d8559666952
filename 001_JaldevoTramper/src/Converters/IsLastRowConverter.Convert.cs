using System;
using System.Globalization;
using DevExpress.Xpf.Grid;

namespace Jaldevo.Tramper.Converters
{
    public partial class IsLastRowConverter
    {
        /// <summary>
        /// True when the row is the last visible row of its grid (reversed by <see cref="Invert"/>).
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            bool isLast = false;
            if (value is RowData rowData && rowData.View?.DataControl?.VisibleItems is { Count: > 0 } items)
            {
                isLast = ReferenceEquals(items[items.Count - 1], rowData.Row);
            }

            return isLast != Invert;
        }
    }
}
