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
    }
}
