namespace Jaldevo.Tramper.ViewModel.Balancing.Invoice
{
    public class InvoiceCalendarViewItem
    {
        public int ScheduleId { get; set; }
    }
}
