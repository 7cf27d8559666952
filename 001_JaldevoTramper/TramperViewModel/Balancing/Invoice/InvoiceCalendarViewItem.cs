namespace Jaldevo.Tramper.ViewModel.Balancing.Invoice
{
    public class InvoiceCalendarViewItem
    {
        public int ScheduleId { get; set; }

        public Jaldevo.Tramper.Types.Account.AccountInfo AccountInfo { get; set; }

        /// <summary>
        /// Set while the item's day cell is expanded, so the scheduler's filter keeps it shown.
        /// </summary>
        public bool PaidOnlyFilter { get; set; }
    }
}
