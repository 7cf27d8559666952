/*
 * Spreads a DevExpress grid band's width evenly over its columns while it converts, and always
 * returns a fixed 2-star width. The band comes in as the first bound value. Setting the column
 * widths is a side effect of each evaluation.
 */
using DevExpress.Xpf.Grid;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Markup;

namespace Jaldevo.Tramper.Converters.Monitor
{
    /// <summary>
    /// 모니터 그리드 배드(가로길이) 컨버터.
    /// </summary>
    public class MonitorPortGridColumnWidthConverter : MarkupExtension, IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // count walks every column of the band, hidden ones included.
            var count = 0;
            GridControlBand columnBand = null;

            // Reads values[0] directly, so at least one bound value is required. A non-band value
            // leaves columnBand null.
            switch (values[0] as GridControlBand)
            {
                case { } band:
                    columnBand = band;
                    break;

                default:
                    break;
            }
            if (columnBand == null)
            {
                // Without a band, no column is touched and the fixed width is returned.
                return new GridColumnWidth(2, GridColumnUnitType.Star);
            }
            // Only visible columns count toward the divisor. A band with none visible skips the
            // loop, which also avoids dividing by zero.
            if (columnBand.Columns.Where(x => x.Visible).Count() is var columnCount and > 0)
            {
                // Example: a 300-unit band with 3 of its 4 columns visible gives all 4 columns 100
                // each, since hidden columns are resized too.
                while (count < columnBand.Columns.Count)
                {
                    // The band's unit type is kept, so a star band yields star columns and a pixel
                    // band yields pixel columns.
                    columnBand.Columns[count].Width = new GridColumnWidth(columnBand.Width.Value / columnCount, columnBand.Width.UnitType);
                    count++;
                }
            }
            // The same 2-star value is returned whether or not the columns were resized.
            return new GridColumnWidth(2, GridColumnUnitType.Star);
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }
    }
}
