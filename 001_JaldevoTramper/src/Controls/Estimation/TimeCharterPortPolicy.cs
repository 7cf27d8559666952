using System.Collections.Generic;
using System.Linq;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.TimeCharter;

namespace Jaldevo.Tramper.Controls.Estimation
{
    /// <summary>
    /// Which port rows of the time charter port grid are fixed.
    /// </summary>
    internal class TimeCharterPortPolicy
    {
        private readonly IList<TimeCharterPortItem> ports;

        internal TimeCharterPortPolicy(IList<TimeCharterPortItem> ports)
        {
            this.ports = ports ?? new List<TimeCharterPortItem>();
        }

        internal bool IsFixed(int listIndex) => IsFixed(ports.ElementAtOrDefault(listIndex));

        internal bool IsFixed(TimeCharterPortItem item) => item != null && item.RotationType == PortRotationType.Fixed;

        /// <summary>
        /// True when inserting before the row asks for confirmation first: the row is linked.
        /// </summary>
        internal bool AllowInsert(TimeCharterPortItem item) => item != null && item.IsLinked;
    }
}
