using System;
using System.Globalization;
using System.Windows.Data;

namespace Jaldevo.Tramper.Controls.Portal.Statistics
{
    public partial class StatisticsGroupTitleWidthConverter
    {
        /// <summary>
        /// The indent of a group title; no indent is known, so the title takes the column's width.
        /// </summary>
        private const double TitleIndent = 0;

        /// <summary>
        /// The width of a group title from the workbook name column's width.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value is double width ? Convert(width) : Binding.DoNothing;
        }

        /// <summary>
        /// The width of a group title from the workbook name column's width and a margin.
        /// </summary>
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            if (values.Length > 0 && values[0] is double width)
            {
                return values.Length > 1 && values[1] is double margin ? Convert(width, margin) : Convert(width);
            }
            return Binding.DoNothing;
        }
    }
}
