namespace Jaldevo.Tramper.ViewModel.Laytime
{
    /// <summary>
    /// A total line under a laytime's time table: a time as days, hours and minutes, and the
    /// amount it comes to, if any.
    /// </summary>
    public class LaytimeTotalItem
    {
        public LaytimeTotalItem(string name, double days, double? amount = null)
        {
            Name = name;
            TotalDays = days;
            (Days, Hours, Minutes) = Jaldevo.Tramper.Types.LaytimeOperationActualItem.ToDaysHoursMinutes(days);
            Amount = amount;
        }

        public string Name { get; }

        public double TotalDays { get; }

        public int? Days { get; }

        public int? Hours { get; }

        public int? Minutes { get; }

        public double? Amount { get; }
    }
}
