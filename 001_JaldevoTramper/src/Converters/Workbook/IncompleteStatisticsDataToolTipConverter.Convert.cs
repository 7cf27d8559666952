/*
 * Picks the tooltip for a cell with incomplete statistics data by the type of its row, passing the
 * cell's field name to the matching GetToolTip overload.
 */
using System;
using System.Globalization;
using Jaldevo.Tramper.Types.CargoRelet;
using Jaldevo.Tramper.Types.Voyage;
using Jaldevo.Tramper.ViewModel.Estimation;

namespace Jaldevo.Tramper.Converters.Workbook
{
    public partial class IncompleteStatisticsDataToolTipConverter
    {
        /// <summary>
        /// values[0] is the row, values[1] the field name of the cell.
        /// </summary>
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            // A missing or non-string field name becomes null and is still passed on.
            string fieldName = values.Length > 1 ? values[1] as string : null;
            switch (values.Length > 0 ? values[0] : null)
            {
                case VoyageCargoItem item:
                    return GetToolTip(item, fieldName);
                case CargoReletCargoItem item:
                    return GetToolTip(item, fieldName);
                case IncompleteStatisticsViewItem item:
                    return GetToolTip(item, fieldName);
                // An empty array, a null row or any other row type gives no tooltip.
                default:
                    return null;
            }
        }
    }
}
