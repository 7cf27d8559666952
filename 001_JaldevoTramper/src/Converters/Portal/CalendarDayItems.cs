using System.Collections.Generic;
using System.Linq;
using Jaldevo.Tramper.ViewModel.Balancing.Invoice;
using Jaldevo.Tramper.ViewModel.Operation;

namespace Jaldevo.Tramper.Converters.Portal
{
    /// <summary>
    /// The items of one day of the portal's invoice or operation calendar.
    /// </summary>
    public static class CalendarDayItems
    {
        /// <summary>
        /// How many invoice or operation items the day has; 0 for anything else.
        /// </summary>
        public static int Count(object items)
        {
            return items switch
            {
                IEnumerable<InvoiceCalendarViewItem> invoiceItems => invoiceItems.Count(),
                IEnumerable<OperationCalendarViewItem> operationItems => operationItems.Count(),
                _ => 0,
            };
        }
    }
}
