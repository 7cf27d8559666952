using System;

namespace Jaldevo.Tramper.Types.Statistics
{
    /// <summary>
    /// A period of the statistics table: its date and how many items fall in it.
    /// </summary>
    public class StatisticsFiscalPeriod
    {
        public DateTime Date { get; set; }

        public int Count { get; set; }
    }
}
