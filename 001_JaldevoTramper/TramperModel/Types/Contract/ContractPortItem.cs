using System;

namespace Jaldevo.Tramper.Types.Contract
{
    /// <summary>
    /// A port of a contract's port section.
    /// </summary>
    public class ContractPortItem
    {
        public bool IsFrame { get; set; }

        public bool IsDeliveryPort { get; set; }

        public string JobName { get; set; }

        public TimeSpan? PortTimeZoneOffset { get; set; }

        /// <summary>
        /// Whether this port is linked to the port above it.
        /// </summary>
        public bool IsLinked { get; set; }

        public TimeSpan? GetPortTimeZoneOffset() => PortTimeZoneOffset;
    }
}
