using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows;
using Jaldevo.Tramper.ViewModel.Balancing.Invoice;
using Jaldevo.Tramper.ViewModel.Operation;

namespace Jaldevo.Tramper.Converters.Portal
{
    public partial class CalendarExpanderVisibilityConverter
    {
        /// <summary>
        /// Slot 0: the day's invoice or operation items; slot 1: how many fit in the day.
        /// The expander shows when there are more items than fit.
        /// </summary>
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            var count = values.ElementAtOrDefault(0) switch
            {
                IEnumerable<InvoiceCalendarViewItem> invoiceItems => invoiceItems.Count(),
                IEnumerable<OperationCalendarViewItem> operationItems => operationItems.Count(),
                _ => 0,
            };
            var visibleCount = values.ElementAtOrDefault(1) as int? ?? 0;
            return count > visibleCount ? Visibility.Visible : Visibility.Collapsed;
        }
    }
}
