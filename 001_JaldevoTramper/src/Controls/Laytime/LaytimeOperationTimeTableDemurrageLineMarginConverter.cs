/*
 * Places a demurrage line for a row of the actual operation item list through its top margin. The
 * bound height is cut into equal steps and the row's index chooses how many steps down the line
 * sits. Wrong-typed inputs give an all-zero Thickness.
 */
namespace Jaldevo.Tramper.Controls.Laytime
{
    using System;
    using System.Collections.ObjectModel;
    using System.Globalization;
    using System.Windows;
    using System.Windows.Data;
    using System.Windows.Markup;
    using Jaldevo.Tramper.Types;
    using Jaldevo.Tramper.Resources;
    using Jaldevo.Tramper.Types.Voyage;

    /// <summary>
    /// 操作时间轴滞期费线条边距
    /// </summary>
    public class LaytimeOperationTimeTableDemurrageLineMarginConverter : MarkupExtension, System.Windows.Data.IMultiValueConverter
    {
        /// <summary>
        /// 边距
        /// </summary>
        /// <param name="values">values</param>
        /// <param name="targetType">targetType</param>
        /// <param name="parameter">parameter</param>
        /// <param name="culture">culture</param>
        /// <returns>Thickness</returns>
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            // At least six values must be bound; entries 3 and 4 are not read, and values[5] must
            // be a boxed int.
            if (values[0] is LaytimeOperationActualItem item
                && values[1] is ObservableCollection<LaytimeOperationActualItem> items
                && values[2] is double height
                && values[5] is int demurrageDays)
            {
                // Height 104 with 5 demurrage days gives a step of (104 - 4) / (5 + 5) = 10. Row
                // index 3 then sits (3 + 2) × 10 = 50 down, and an absent row (-1) sits one step
                // down.
                double offset = (height - 4) / (demurrageDays + 5);
                var index = items.IndexOf(item);
                double marginLength = (index + 2) * offset;
                return new Thickness(2, marginLength, 2, 2);
            }

            return default(Thickness);
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        public override object ProvideValue(System.IServiceProvider serviceProvider)
        {
            return this;
        }
    }
}
