using System;
using System.Collections.Generic;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Bunker;
using Jaldevo.Tramper.Types.PortSof;

namespace Jaldevo.Tramper.ViewModel.PortSof
{
    /// <summary>
    /// A row of a port's statement of facts, with the object it was made from.
    /// </summary>
    public class PortSofViewItem
    {
        public object RowSource { get; set; }

        public DateTime? StartTime { get; set; }

        /// <summary>
        /// The time zone that the row's times are kept in.
        /// </summary>
        public TimeZoneData TimeZone { get; set; }

        public DateTime? EndTime { get; set; }

        public PortActivity PortActivity { get; set; }

        public List<BunkerQuantityItem> TankRob { get; set; } = new List<BunkerQuantityItem>();
    }
}
