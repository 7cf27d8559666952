/*
 * Decides whether a trend chart series shows point markers. Markers are always shown for the
 * Single period type, and otherwise only when the series has at most one point.
 */
using Jaldevo.Tramper.ViewModel.Statistics;
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Data;
using System.Windows.Markup;

namespace Jaldevo.Tramper.Controls.Portal.Statistics
{
    public class StatisticsTrendChartSeriesMarkerVisibleConverter : MarkupExtension, IMultiValueConverter
    {
        #region [Convert]

        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            // Wrong-typed inputs return Binding.DoNothing, which leaves the bound value as it was.
            if (!(values[0] is StatisticsChartSeriesViewItem series))
                return Binding.DoNothing;

            if (!(values[1] is Types.StatisticsPeriodType periodType))
                return Binding.DoNothing;

            if (periodType == Types.StatisticsPeriodType.Single)
                return true;

            // Zero or one point gives true and two or more give false. Count() walks the whole
            // sequence to get there.
            return series.DataPoints.Count() <= 1;
        }

        #endregion [Convert]

        #region [ConvertBack]

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        #endregion [ConvertBack]

        #region [MarkupExtension members]

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }

        #endregion [MarkupExtension members]
    }
}
