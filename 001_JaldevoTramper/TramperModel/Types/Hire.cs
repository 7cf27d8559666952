using System;

namespace Jaldevo.Tramper.Types
{
    /// <summary>
    /// The hire of a time charter.
    /// </summary>
    public class Hire
    {
        public DateTime? BaseDate { get; set; }

        public double? Rate { get; set; }
    }
}
