using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Jaldevo.Tramper.Types.TimeCharter
{
    /// <summary>
    /// The rotations of the ports of a time charter out.
    /// </summary>
    public class TimeCharterOutPortRotation
    {
        public ObservableCollection<TimeCharterOutPortRotationItem> Items { get; set; } = new ObservableCollection<TimeCharterOutPortRotationItem>();

        /// <summary>
        /// The rotation's ports, one per item, in the items' order.
        /// </summary>
        public IList<TimeCharterOutPortRotationItem> Ports => Items;

        public List<TimeCharterOutPortItem> PortItems { get; set; } = new List<TimeCharterOutPortItem>();

        public object Clone() => MemberwiseClone();
    }
}
