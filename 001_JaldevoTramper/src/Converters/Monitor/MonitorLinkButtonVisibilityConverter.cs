/*
 * Shows a monitor's link button only for a port row that belongs to the given collection of port
 * items. The row and the collection arrive as the first two bound values, and anything else
 * collapses the button.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Data;
using System.Windows.Markup;
using Jaldevo.Tramper.Types.Monitor;

namespace Jaldevo.Tramper.Converters.Monitor
{
    /// <summary>
    /// 모니터 링크 버튼 Visibility 컨버터.
    /// </summary>
    public class MonitorLinkButtonVisibilityConverter : MarkupExtension, IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Indexes values[0] and values[1] directly, so the binding must supply at least two
            // values. A wrong type becomes null through the as casts.
            switch ((values[0] as MonitorPortItem, values[1] as ObservableCollection<MonitorPortItem>))
            {
                // The tuple pattern needs both parts non-null, and Contains uses the collection's
                // default equality for MonitorPortItem.
                case (MonitorPortItem currentRow, { } monitorPortItems) when monitorPortItems.Contains(currentRow):
                    return Visibility.Visible;
            }

            // This covers a null row, a missing collection, and a row that is not in the
            // collection.
            return Visibility.Collapsed;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }
    }
}
