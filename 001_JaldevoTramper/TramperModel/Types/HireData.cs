using System.Collections.Generic;

namespace Jaldevo.Tramper.Types
{
    /// <summary>
    /// The hire of a voyage: one rate, or several repeated over periods.
    /// </summary>
    public class HireData
    {
        public bool IsRepeated { get; set; }

        public TimeCharterCpFixType FixType { get; set; }

        public List<HireItem> Items { get; } = new List<HireItem>();
    }
}
