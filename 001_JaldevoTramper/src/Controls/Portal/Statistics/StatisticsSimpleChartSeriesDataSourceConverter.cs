/*
 * Multi-value converters for simple statistics charts. The data source converter receives a
 * series, the diagram being drawn and the whole chart view data. It hands each diagram only the
 * points that belong to it. Both classes are markup extensions that return themselves, so XAML can
 * use them inline, and both reject ConvertBack.
 */
using Jaldevo.Tramper.Extensions;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.ViewModel.Statistics;
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Data;
using System.Windows.Markup;

namespace Jaldevo.Tramper.Controls.Portal.Statistics
{
    public class StatisticsSimpleChartSeriesDataSourceConverter : MarkupExtension, IMultiValueConverter
    {
        #region [Convert]

        /// <summary>
        /// Expects values in the order series, diagram view data, chart view data. Any wrong-typed
        /// value returns Binding.DoNothing, so the target keeps its current value. Fewer than three
        /// values throws IndexOutOfRangeException.
        /// </summary>
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            if (!(values[0] is StatisticsChartSeriesViewItem series))
                return Binding.DoNothing;

            if (!(values[1] is StatisticsChartDiagramViewData type1Data))
                return Binding.DoNothing;

            if (!(values[2] is StatisticsChartViewData data))
                return Binding.DoNothing;

            // Reference identity decides which diagram is bound. A point whose type is neither
            // Primary nor Secondary1 passes both filters and appears in both diagrams.
            if (ReferenceEquals(type1Data, data.Secondary1ViewData))
                return series.DataPoints.Where((item) => item.DataPoint.DataType != StatisticsChartDataType.Primary);

            if (ReferenceEquals(type1Data, data.PrimaryViewData))
                return series.DataPoints.Where((item) => item.DataPoint.DataType != StatisticsChartDataType.Secondary1);

            // A diagram that is neither the primary nor the secondary one leaves the target
            // unchanged.
            return Binding.DoNothing;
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

    public partial class StatisticsSimpleChartLegendVisibleConverter : MarkupExtension, IMultiValueConverter
    {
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
