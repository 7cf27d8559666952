using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Jaldevo.Types;

namespace Jaldevo.Tramper.Types.TimeCharter
{
    /// <summary>
    /// One rotation of a time charter out: its ports and its routing options.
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

        public TimeCharterOutPortItem FirstPortItem => Ports.FirstOrDefault();

        /// <summary>
        /// The navigation formula of the rotation and the distance it last gave.
        /// </summary>
        public string PortItemsExpression { get; set; }

        public double? ReferenceCalcResult { get; set; }

        public AntiPiracyTypes AntiPiracyType { get; set; }

        public List<string> EcaList { get; set; } = new List<string>();

        public int ECAOptionType { get; set; }

        public bool IsDynamicFix { get; set; }

        /// <summary>
        /// The port after <paramref name="port" /> in the rotation; null for the last one.
        /// </summary>
        public TimeCharterOutPortItem GetNextPort(TimeCharterOutPortItem port)
        {
            int index = Ports.IndexOf(port);
            return index >= 0 && index + 1 < Ports.Count ? Ports[index + 1] : null;
        }
    }
}
