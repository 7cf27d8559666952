using System.Collections.ObjectModel;

namespace Jaldevo.Tramper.Types.TimeCharter
{
    /// <summary>
    /// The rotations of the ports of a time charter out.
    /// </summary>
    public class TimeCharterOutPortRotation
    {
        public ObservableCollection<TimeCharterOutPortRotationItem> Items { get; } = new ObservableCollection<TimeCharterOutPortRotationItem>();
    }
}
