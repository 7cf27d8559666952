namespace Jaldevo.Tramper.ViewModel.Balancing
{
    /// <summary>
    /// One balancing shown on the calendar, with the amounts that decide its background.
    /// </summary>
    public class CalendarItem
    {
        public double? TradingExpense { get; set; }

        public double? ClaimExpense { get; set; }

        public double? AddressCommission { get; set; }

        public double? Dispatches { get; set; }

        public double? Laytimes { get; set; }

        public double? OffHires { get; set; }

        public System.DateTime Date { get; set; }

        public bool IsHeadline { get; set; }

        public bool IsForceExpanded { get; set; }

        public bool IsVisible { get; set; }

        public bool IsExpanded { get; set; }

        /// <summary>
        /// The balancing of the item; none for the headline of a day.
        /// </summary>
        public Jaldevo.Tramper.Types.Balancing.BalancingItem Balancing { get; set; }

        /// <summary>
        /// The balance left of the balancing: receivable positive, payable negative.
        /// </summary>
        public double Amount { get; set; }
    }
}
