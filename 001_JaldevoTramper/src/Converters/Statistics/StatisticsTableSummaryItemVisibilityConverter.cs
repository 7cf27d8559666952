/*
 * Decides whether a summary column is shown in the statistics table by comparing a GridColumn's
 * Name with names resolved through StringTable2.StringResolver. IsVisibleColumn is a public static
 * test against one fixed set of names, so callers need no converter instance. IsVisibleSummary
 * narrows the test by StatisticsSummaryItemType, checking a separate set of names for each handled
 * type. Both tests read column.Name without a null check, so the column must not be null.
 * Conversion runs one way only, and the class serves as its own markup extension in XAML.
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
    /// <summary>Задает видимость итога в таблице статистики в зависимости от типа итога.</summary>
    public partial class StatisticsTableSummaryItemVisibilityConverter : MarkupExtension, IMultiValueConverter
    {
        /// <summary>Проверяет отображается ли колонка итога.</summary>
        /// <param name="column">Проверяемый столбец.</param>
        public static bool IsVisibleColumn(GridColumn column) => column.Name == StringTable2.StringResolver(217634) || column.Name == StringTable2.StringResolver(217691) ||
                column.Name == StringTable2.StringResolver(217723) || column.Name == StringTable2.StringResolver(217741) ||
                column.Name == StringTable2.StringResolver(217768) || column.Name == StringTable2.StringResolver(217803) ||
                column.Name == StringTable2.StringResolver(218119) || column.Name == StringTable2.StringResolver(218162) ||
                column.Name == StringTable2.StringResolver(218154) || column.Name == StringTable2.StringResolver(218227) ||
                column.Name == StringTable2.StringResolver(218244) || column.Name == StringTable2.StringResolver(218333) ||
                column.Name == StringTable2.StringResolver(218359) || column.Name == StringTable2.StringResolver(219109) ||
                column.Name == StringTable2.StringResolver(218662) || column.Name == StringTable2.StringResolver(218690) ||
                column.Name == StringTable2.StringResolver(218723) || column.Name == StringTable2.StringResolver(218822) ||
                column.Name == StringTable2.StringResolver(215416) || column.Name == StringTable2.StringResolver(215454) ||
                column.Name == StringTable2.StringResolver(215474) || column.Name == StringTable2.StringResolver(215511) ||
                column.Name == StringTable2.StringResolver(215540) || column.Name == StringTable2.StringResolver(215058) ||
                column.Name == StringTable2.StringResolver(215051);

        /// <summary>Отображается, если это статистический итог и его тип соответствует заданному условию.</summary>
        /// <param name="column">Отображаемый столбец.</param>
        /// <param name="summaryType">Вид итога.</param>
        private bool IsVisibleSummary(GridColumn column, StatisticsSummaryItemType summaryType)
        {
            // The Name type matches exactly one column, Rate matches three, and Value matches a
            // longer list. Any other StatisticsSummaryItemType, including undeclared numeric
            // values, falls to the discard arm and yields false instead of throwing. For example,
            // a column whose name is in the Rate set gives false when summaryType is Value,
            // because only the Value list is checked.
            var value = summaryType switch
            {
                StatisticsSummaryItemType.Name => column.Name == StringTable2.StringResolver(215235),
                StatisticsSummaryItemType.Value => column.Name == StringTable2.StringResolver(215288) || column.Name == StringTable2.StringResolver(213259) || column.Name == StringTable2.StringResolver(213342) ||
                                                   column.Name == StringTable2.StringResolver(213367) || column.Name == StringTable2.StringResolver(213378) || column.Name == StringTable2.StringResolver(213481) ||
                                                   column.Name == StringTable2.StringResolver(213065) || column.Name == StringTable2.StringResolver(213761) || column.Name == StringTable2.StringResolver(213856) ||
                                                   column.Name == StringTable2.StringResolver(213891) || column.Name == StringTable2.StringResolver(214008) ||
                                                   column.Name == StringTable2.StringResolver(214422) || column.Name == StringTable2.StringResolver(214409) || column.Name == StringTable2.StringResolver(214241) ||
                                                   column.Name == StringTable2.StringResolver(214856) || column.Name == StringTable2.StringResolver(214895) || column.Name == StringTable2.StringResolver(241088) ||
                                                   column.Name == StringTable2.StringResolver(240699) || column.Name == StringTable2.StringResolver(240755) || column.Name == StringTable2.StringResolver(240788) ||
                                                   column.Name == StringTable2.StringResolver(240861),
                StatisticsSummaryItemType.Rate => column.Name == StringTable2.StringResolver(240879) || column.Name == StringTable2.StringResolver(241420) ||
                                                  column.Name == StringTable2.StringResolver(241490),
                _ => false
            };
            // The result depends only on the column name and the type passed in; no instance state
            // is read, even though the method is not static.
            return value;
        }

        /// <summary>
        /// Visibility is never mapped back to the sources, so ConvertBack throws
        /// NotSupportedException.
        /// </summary>
        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture) => throw new NotSupportedException();
        /// <summary>
        /// ProvideValue returns this same object, so each XAML use of the extension supplies its
        /// own converter instance.
        /// </summary>
        public override object ProvideValue(IServiceProvider serviceProvider) => this;
    }
}
