/*
 * Picks the summary number shown for a statistics table column from the column's Name and a
 * StatisticsItem. Convert expects the column in values[0] and either a StatisticsItem or a
 * StatisticsTableViewItem in values[1]. For a view item, an int in values[2] chooses between its
 * unfiltered and filtered statistics. GetSummaryValue then compares the column name against
 * resolved names in a fixed order. It passes the item to the matching selector, either directly or
 * after a wrapper's Get.
 */
using DevExpress.Xpf.Grid;
using Jaldevo.Tramper.Types.Statistics;
using Jaldevo.Tramper.ViewModel.Statistics;
using System;
using System.ComponentModel.DataAnnotations;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using System.Windows.Markup;

namespace Jaldevo.Tramper.Converters.Statistics
{
    /// <summary>Преобразует статистический итог в коллекции статистических итогов к последнему столбцу таблицы (к итогу).</summary>
    public class StatisticsTableSummaryItemValueConverter : MarkupExtension, IMultiValueConverter
    {
        /// <inheritdoc cref="IMultiValueConverter.Convert(object[], Type, object, CultureInfo)"/>
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            // Without a GridColumn the converter returns Binding.DoNothing, and the target keeps
            // its value. values[0] and values[1] are indexed directly, so the array needs at least
            // two entries.
            var column = values[0] as GridColumn;
            if (column == null)
                return Binding.DoNothing;

            // A plain StatisticsItem is used as is. Because of the short-circuit, values[2] is
            // then never read, so a two-element array is enough in this case.
            if (values[1] is StatisticsItem statisticsItem)
                return GetSummaryValue(statisticsItem, column);
            else if (values[1] is StatisticsTableViewItem item && values[2] is int type)
            {
                // Type 0 selects the unfiltered StatisticsItem. If that item is null, control
                // falls to the filtered check, which also fails because type is 0, so the result
                // is null.
                if (item.StatisticsItem != null && type == 0)
                    return GetSummaryValue(item.StatisticsItem, column);

                // Type 1 selects FilteredStatisticsItem. Any other type value, or a null item for
                // the chosen type, ends in null below.
                var filteredItem = item.FilteredStatisticsItem;
                if (filteredItem != null && type == 1)
                    return GetSummaryValue(filteredItem, column);
            }
            // Returning null sets the bound value to null, unlike the Binding.DoNothing case
            // above, which keeps the old value.
            return null;
        }

        /// <summary>
        /// Summary values are display-only, so ConvertBack throws NotSupportedException.
        /// </summary>
        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture) => throw new NotSupportedException();
        /// <summary>
        /// Returning this instance lets the converter be used inline in XAML as a markup extension.
        /// </summary>
        public override object ProvideValue(IServiceProvider serviceProvider) => this;

        /// <returns>Возвращает итоговое значение по колонке.</returns>
        /// <param name="statisticsItem"></param>
        /// <param name="column"></param>
        private static double? GetSummaryValue(StatisticsItem statisticsItem, GridColumn column)
        {
            // Names are tested top to bottom and the first match wins. Branches ending in
            // GetValueOrDefault turn a missing selector result into the type's default, which is 0
            // for a double?, so those columns get 0 instead of null. The other branches pass the
            // selector's result through unchanged. Several selectors are reused with different
            // wrappers; for example, TotalSummarySelector is called both on ItemWrapperTotal.Get
            // and on ItemWrapperAlt.Get, depending on the column.
            if (column.Name == StringTable2.StringResolver(243229))
                return RawValueSelector.Get(statisticsItem).GetValueOrDefault();
            else if (column.Name == StringTable2.StringResolver(243412))
                return AverageValueSelector.Get(statisticsItem).GetValueOrDefault();
            else if (column.Name == StringTable2.StringResolver(239892))
                return MinValueSelector.Get(statisticsItem).GetValueOrDefault();
            else if (column.Name == StringTable2.StringResolver(239885))
                return MaxValueSelector.Get(statisticsItem).GetValueOrDefault();
            else if (column.Name == StringTable2.StringResolver(239909))
                return SumValueSelector.Get(statisticsItem).GetValueOrDefault();
            else if (column.Name == StringTable2.StringResolver(240555))
                return CountValueSelector.Get(statisticsItem).GetValueOrDefault();
            else if (column.Name == StringTable2.StringResolver(240916))
                return DistinctValueSelector.Get(statisticsItem).GetValueOrDefault();
            else if (column.Name == StringTable2.StringResolver(238264))
                return PercentFormatSelector.Get(ItemWrapper.Get(statisticsItem));
            else if (column.Name == StringTable2.StringResolver(238301))
                return DecimalFormatSelector.Get(ItemWrapper.Get(statisticsItem));
            else if (column.Name == StringTable2.StringResolver(238874))
                return CurrencyFormatSelector.Get(ItemWrapper.Get(statisticsItem));
            else if (column.Name == StringTable2.StringResolver(238889))
                return IntegerFormatSelector.Get(ItemWrapper.Get(statisticsItem));
            else if (column.Name == StringTable2.StringResolver(238921))
                return RateFormatSelector.Get(ItemWrapper.Get(statisticsItem));
            else if (column.Name == StringTable2.StringResolver(236902))
                return DurationFormatSelector.Get(ItemWrapper.Get(statisticsItem));
            else if (column.Name == StringTable2.StringResolver(237147))
                return TotalSummarySelector.Get(ItemWrapperTotal.Get(statisticsItem));
            else if (column.Name == StringTable2.StringResolver(237234))
                return AverageSummarySelector.Get(ItemWrapperTotal.Get(statisticsItem));
            else if (column.Name == StringTable2.StringResolver(237290))
                return PercentSummarySelector.Get(ItemWrapperAlt.Get(statisticsItem));
            else if (column.Name == StringTable2.StringResolver(233737))
                return TotalSummarySelector.Get(ItemWrapperAlt.Get(statisticsItem));
            else if (column.Name == StringTable2.StringResolver(233811))
                return AverageSummarySelector.Get(ItemWrapperAlt.Get(statisticsItem));
            else if (column.Name == StringTable2.StringResolver(231859))
                return IntegerFormatSelector.Get(ItemWrapperAlt.Get(statisticsItem));
            else if (column.Name == StringTable2.StringResolver(231899))
                return RateFormatSelector.Get(ItemWrapperAlt.Get(statisticsItem));
            else if (column.Name == StringTable2.StringResolver(231917))
                return DurationFormatSelector.Get(ItemWrapperAlt.Get(statisticsItem));
            else if (column.Name == StringTable2.StringResolver(231497))
                return IntegerFormatSelector.Get(ItemWrapperExtra.Get(statisticsItem)).GetValueOrDefault();
            else if (column.Name == StringTable2.StringResolver(231530))
                return RateFormatSelector.Get(ItemWrapperExtra.Get(statisticsItem)).GetValueOrDefault();
            else if (column.Name == StringTable2.StringResolver(230262))
                return DurationFormatSelector.Get(ItemWrapperExtra.Get(statisticsItem)).GetValueOrDefault();
            // A column name outside this list yields null, the same result Convert gives for an
            // unmatched type.
            return null;
        }
    }
}
