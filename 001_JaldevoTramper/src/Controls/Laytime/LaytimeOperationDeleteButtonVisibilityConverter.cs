/*
 * Shows a row's delete button only on middle rows of the actual operation item list. The first two
 * rows and the last row are hidden; other rows and wrong-typed inputs are visible.
 */
namespace Jaldevo.Tramper.Controls.Laytime
{
    using Jaldevo.Tramper.Types;
    using System;
    using System.Collections.ObjectModel;
    using System.Globalization;
    using System.Windows;
    using System.Windows.Data;
    using System.Windows.Markup;

    /// <summary>
    /// 操作删除按钮显示转换
    /// </summary>
    public class LaytimeOperationDeleteButtonVisibilityConverter : MarkupExtension, System.Windows.Data.IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            if ((values[0] is LaytimeOperationActualItem item)
              && (values[1] is ObservableCollection<LaytimeOperationActualItem> items))
            {
                int index = items.IndexOf(item);
                // With four rows only index 2 shows it, and a three-row list shows it nowhere. An
                // absent row gets -1, which is Visible unless the list is empty, where -1 equals
                // Count - 1.
                if (index == 0 || index == 1)
                {
                    return Visibility.Hidden;
                }
                else if (index == items.Count - 1)
                {
                    return Visibility.Hidden;
                }

                return Visibility.Visible;
            }

            return Visibility.Visible;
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
