/*
 * Computes a group title width as a column width plus an optional margin minus TitleIndent, and
 * returns itself as a markup extension so XAML can use it inline; converting back is not supported
 * in either form.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Markup;

namespace Jaldevo.Tramper.Controls.Portal.Statistics
{
    public partial class StatisticsGroupTitleWidthConverter : MarkupExtension, IValueConverter, IMultiValueConverter
    {
        private double Convert(double workbookNameColumnWidth, double margin = 0)
        {
            // For a width of 200 and a margin of 10, the result is 210 minus TitleIndent.
            return workbookNameColumnWidth + margin - TitleIndent;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            // Returning the instance itself means XAML needs no separate resource declaration.
            return this;
        }
    }
}
