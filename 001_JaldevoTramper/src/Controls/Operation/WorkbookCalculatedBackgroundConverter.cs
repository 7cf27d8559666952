/*
 * A multi-value converter that returns the CalculatedCellBackground brush when the first value is
 * an int and the second is not an EditGridCellData, and returns null in every other case. Because
 * it is its own markup extension, XAML can use it inline.
 */
using DevExpress.Xpf.Grid;
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using System.Windows.Markup;

namespace Jaldevo.Tramper.Controls.Operation
{
    public class WorkbookCalculatedBackgroundConverter : MarkupExtension, IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            // At least two values are required, since fewer make the indexing throw.
            var isVersionId = values[0] is int;
            var isCellData = values[1] is EditGridCellData;


            if (isVersionId && !isCellData)
            {
                return (System.Windows.Media.Brush)Application.Current.FindResource("CalculatedCellBackground");
            }

            return null;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Returning itself lets XAML create the converter inline without declaring a resource.
        /// </summary>
        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }
    }
}
