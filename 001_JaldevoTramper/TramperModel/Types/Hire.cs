using System;
using System.Collections.Generic;

namespace Jaldevo.Tramper.Types
{
    /// <summary>
    /// The hire of a time charter.
    /// </summary>
    public class Hire
    {
        public DateTime? BaseDate { get; set; }

        public double? Rate { get; set; }

        public double? AdditionalRate { get; set; }

        public List<HireItem> Items { get; } = new List<HireItem>();

        public List<Commission> Commissions { get; } = new List<Commission>();
    }
}
