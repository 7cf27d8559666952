using System;

namespace Jaldevo.Tramper.Types.PortSof
{
    /// <summary>
    /// The arrival and departure times of the port call a statement of facts is for.
    /// </summary>
    public class PortSofDate
    {
        public DateTime? arrivalTime { get; set; }

        public DateTime? departureTime { get; set; }
    }
}
