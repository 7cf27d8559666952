using System;

namespace Jaldevo.Tramper.Types
{
    /// <summary>
    /// A period of the hire: until when, or for how long, at what hire.
    /// </summary>
    public class HireItem
    {
        public DateTime? End { get; set; }

        public double? Duration { get; set; }

        public double? UnitHire { get; set; }

        public double? AddressCommissionRate { get; set; }
        /// <summary>
        /// The port the hire period starts at.
        /// </summary>
        public HirePortItem StartupPort { get; set; }
    }
}
