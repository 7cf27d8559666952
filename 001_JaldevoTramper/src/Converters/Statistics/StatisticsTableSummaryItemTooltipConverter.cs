/*
 * Chooses tooltip text for a statistics table summary by the Name of its GridColumn. One group of
 * column names gets one resource string, a single other name gets a second, and every other column
 * gets null. Column names and resource keys both come from StringTable2.StringResolver, and the
 * displayed text comes from ResourceLookup.GetString with the resolved key.
 */
using DevExpress.Xpf.Grid;
using System;
using System.ComponentModel.DataAnnotations;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using System.Windows.Markup;

namespace Jaldevo.Tramper.Converters.Statistics
{
    /// <summary>Задает текст всплывающей подсказки для итогов в таблице статистики.</summary>
    public class StatisticsTableSummaryItemTooltipConverter : MarkupExtension, IValueConverter
    {
        /// <inheritdoc cref="IValueConverter.Convert(object, Type, object, CultureInfo)"/>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Only a GridColumn is looked up. Any other value returns Binding.DoNothing, so the
            // binding leaves the target's current value in place rather than clearing it.
            if (value is GridColumn column)
                return GetTooltipError(column);
            return Binding.DoNothing;
        }

        /// <summary>
        /// The tooltip binding is one-way, so converting back throws NotSupportedException.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotSupportedException();
        /// <summary>
        /// Returning the same instance lets the converter be written inline in XAML as a markup
        /// extension.
        /// </summary>
        public override object ProvideValue(IServiceProvider serviceProvider) => this;

        /// <summary>Возвращает текст подсказки для столбца.</summary>
        /// <param name="column">Проверяемый столбец.</param>
        private static string GetTooltipError(GridColumn column)
        {
            // The group check runs before the single-name check, so a name present in both would
            // get the first text.
            if (ShouldShowTooltip(column))
                return ResourceLookup.GetString(StringTable2.StringResolver(217557));
            if (IsColumnFlagged(column))
                return ResourceLookup.GetString(StringTable2.StringResolver(218585));
            // Null here means the column has no tooltip text.
            return null;
        }

        /// <param name="column">Проверяемый столбец.</param>
        private static bool ShouldShowTooltip(GridColumn column) =>
            column.Name == StringTable2.StringResolver(244995) || column.Name == StringTable2.StringResolver(245603) ||
            column.Name == StringTable2.StringResolver(245644) || column.Name == StringTable2.StringResolver(241741) ||
            column.Name == StringTable2.StringResolver(241807) || column.Name == StringTable2.StringResolver(241877) ||
            column.Name == StringTable2.StringResolver(241911) || column.Name == StringTable2.StringResolver(242456) ||
            column.Name == StringTable2.StringResolver(242471) || column.Name == StringTable2.StringResolver(242521) ||
            column.Name == StringTable2.StringResolver(242544) || column.Name == StringTable2.StringResolver(242583) ||
            column.Name == StringTable2.StringResolver(242602) || column.Name == StringTable2.StringResolver(242230) ||
            column.Name == StringTable2.StringResolver(242268) || column.Name == StringTable2.StringResolver(242299);

        /// <param name="column">Проверяемый столбец.</param>
        private static bool IsColumnFlagged(GridColumn column) => column.Name == StringTable2.StringResolver(243609);
    }
}
