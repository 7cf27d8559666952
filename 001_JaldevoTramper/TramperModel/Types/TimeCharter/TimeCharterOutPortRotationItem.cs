using System.Collections.ObjectModel;
using System.Linq;

namespace Jaldevo.Tramper.Types.TimeCharter
{
    /// <summary>
    /// One rotation of a time charter out: its ports.
    /// </summary>
    public class TimeCharterOutPortRotationItem
    {
        public ObservableCollection<TimeCharterOutPortItem> Ports { get; private set; } = new ObservableCollection<TimeCharterOutPortItem>();

        public object Clone()
        {
            var clone = (TimeCharterOutPortRotationItem)MemberwiseClone();
            clone.Ports = new ObservableCollection<TimeCharterOutPortItem>(Ports.ToList());
            return clone;
        }
    }
}
