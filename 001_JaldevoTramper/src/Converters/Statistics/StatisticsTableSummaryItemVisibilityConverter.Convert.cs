using System;
using System.Globalization;
using System.Linq;
using System.Windows;
using DevExpress.Xpf.Grid;

namespace Jaldevo.Tramper.Converters.Statistics
{
    public partial class StatisticsTableSummaryItemVisibilityConverter
    {
        /// <summary>
        /// Slot 0: the column; slot 1: the summary type. Visible for the summary columns and for
        /// the columns of the given summary type.
        /// </summary>
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            if (values.ElementAtOrDefault(0) is GridColumn column)
            {
                if (IsVisibleColumn(column))
                    return Visibility.Visible;
                if (values.ElementAtOrDefault(1) is StatisticsSummaryItemType summaryType && IsVisibleSummary(column, summaryType))
                    return Visibility.Visible;
            }
            return Visibility.Collapsed;
        }
    }
}
