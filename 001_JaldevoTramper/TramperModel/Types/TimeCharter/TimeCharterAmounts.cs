namespace Jaldevo.Tramper.Types.TimeCharter
{
    /// <summary>
    /// The revenue and expense side of an amount of a time charter sheet.
    /// </summary>
    public class TimeCharterAmounts
    {
        public TimeCharterAmount Revenue { get; } = new TimeCharterAmount();

        public TimeCharterAmount Expense { get; } = new TimeCharterAmount();

        public TimeCharterAmount Operation_Revenue => Revenue;

        public TimeCharterAmount Operation_Expense => Expense;

        public TimeCharterAmount Operation_TotalCommission => Revenue;

        public TimeCharterAmount Operation_TotalComm => Expense;
    }
}
