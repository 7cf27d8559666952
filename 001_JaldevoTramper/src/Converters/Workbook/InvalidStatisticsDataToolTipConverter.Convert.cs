/*
 * Picks the invalid-statistics tooltip for a cell by the type of its row; both cargo row types
 * also receive the highlight flag, while the statistics view row does not.
 */
using System;
using System.Globalization;
using Jaldevo.Tramper.Types.CargoRelet;
using Jaldevo.Tramper.Types.Voyage;
using Jaldevo.Tramper.ViewModel.Estimation;

namespace Jaldevo.Tramper.Converters.Workbook
{
    public partial class InvalidStatisticsDataToolTipConverter
    {
        /// <summary>
        /// values[0] is the row, values[1] the field name of the cell, values[2] whether invalid
        /// statistics data is highlighted.
        /// </summary>
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            string fieldName = values.Length > 1 ? values[1] as string : null;
            // True only when a third value exists and is boolean true; null, missing or other
            // types count as false.
            bool highlight = values.Length > 2 && values[2] is bool flag && flag;
            switch (values.Length > 0 ? values[0] : null)
            {
                case VoyageCargoItem item:
                    return GetInvalidStatisticsDataToolTip(highlight, item, fieldName);
                case CargoReletCargoItem item:
                    return GetInvalidStatisticsDataToolTip(highlight, item, fieldName);
                case InvalidStatisticsViewItem item:
                    return GetInvalidStatisticsDataToolTip(item, fieldName);
                default:
                    // An empty array, a null row or any other row type gives no tooltip.
                    return null;
            }
        }
    }
}
