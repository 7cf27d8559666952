/*
 * Decides whether a row in the list of actual operation items shows its add button, judged from
 * the row and the whole collection. The first row never shows it. A later row is hidden when the
 * row before it has no date, or when it and the next row both lack one.
 */
namespace Jaldevo.Tramper.Controls.Laytime
{
    using Jaldevo.Tramper.Types;
    using System;
    using System.Collections.ObjectModel;
    using System.Globalization;
    using System.Linq;
    using System.Windows;
    using System.Windows.Data;
    using System.Windows.Markup;

    /// <summary>
    /// 操作新增按钮显示转换
    /// </summary>
    public class LaytimeOperationAddButtonVisibilityConverter : MarkupExtension, System.Windows.Data.IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            if ((values[0] is LaytimeOperationActualItem item)
                && (values[1] is ObservableCollection<LaytimeOperationActualItem> items))
            {
                // A row absent from the collection gets -1, skips both branches and stays Visible,
                // as do inputs of the wrong types.
                int index = items.IndexOf(item);
                if (index == 0)
                {
                    return Visibility.Hidden;
                }

                if (index > 0)
                {
                    var lastItem = items.ElementAtOrDefault(index - 1);
                    if (!lastItem.Date.HasValue)
                    {
                        return Visibility.Hidden;
                    }

                    if (index >= items.Count() - 1)
                    {
                        return Visibility.Visible;
                    }

                    var currentItem = items.ElementAtOrDefault(index);
                    if (currentItem.Date.HasValue)
                    {
                        return Visibility.Visible;
                    }

                    // Example with dates [set, set, none, none]: row 2 is hidden because row 3 is
                    // also undated; if row 3 were dated, row 2 would fall through to Visible.
                    var nextItem = items.ElementAtOrDefault(index + 1);
                    if (!nextItem.Date.HasValue)
                    {
                        return Visibility.Hidden;
                    }
                }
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
