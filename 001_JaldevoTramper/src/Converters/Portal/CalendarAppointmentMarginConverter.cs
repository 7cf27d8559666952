/*
 * Chooses a calendar appointment's margin from the bound item collection at index 1 and the item
 * itself at index 4. An item that is not the first entry for its ScheduleId gets a wider left
 * margin, so later entries of one schedule are indented.
 */
using Jaldevo.Tramper.ViewModel.Operation;
using System;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Data;
using System.Windows.Markup;
using Jaldevo.Tramper.ViewModel.Balancing.Invoice;

namespace Jaldevo.Tramper.Converters.Portal
{
    public class CalendarAppointmentMarginConverter : MarkupExtension, IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            object value;

            if (values.ElementAtOrDefault(1) is ObservableCollection<InvoiceCalendarViewItem> invoiceItems)
            {
                value = values.ElementAtOrDefault(4);
                var invoiceItem = value as InvoiceCalendarViewItem;
                // FirstOrDefault finds the first entry sharing this ScheduleId; if that entry is
                // not this item, this is a later entry of the schedule. Example: A and B both have
                // ScheduleId 7 and A comes first, so only B is indented.
                if (invoiceItem != null && invoiceItems.FirstOrDefault(i => i.ScheduleId == invoiceItem.ScheduleId) != invoiceItem)
                {
                    // The left margin is 20/3 (about 6.67) against 5/3 (about 1.67) on the other
                    // three sides.
                    return new Thickness((double)20 / 3, (double)5 / 3, (double)5 / 3, (double)5 / 3);
                }
            }

            if (values.ElementAtOrDefault(1) is ObservableCollection<OperationCalendarViewItem> operationItems)
            {
                value = values.ElementAtOrDefault(4);
                var operationItem = value as OperationCalendarViewItem;
                if (operationItem != null && operationItems.FirstOrDefault(i => i.ScheduleId == operationItem.ScheduleId) != operationItem)
                {
                    return new Thickness((double)20 / 3, (double)5 / 3, (double)5 / 3, (double)5 / 3);
                }
            }

            // Uniform 5/3 margin, also reached when fewer than five values arrive, because
            // ElementAtOrDefault then yields null.
            return new Thickness((double)5 / 3);
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }
    }
}
