using System;

namespace Jaldevo.Tramper.Types.Statistics
{
    /// <summary>
    /// A period of the statistics table: its date, how many items fall in it (Count) and their sums.
    /// </summary>
    public class StatisticsFiscalPeriod : StatisticsSummary
    {
        public DateTime Date { get; set; }
    }
}
