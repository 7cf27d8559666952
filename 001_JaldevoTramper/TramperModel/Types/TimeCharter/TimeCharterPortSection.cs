using System.Collections.ObjectModel;

namespace Jaldevo.Tramper.Types.TimeCharter
{
    /// <summary>
    /// The ports of a workbook sheet.
    /// </summary>
    public class TimeCharterPortSection
    {
        public ObservableCollection<TimeCharterPortItem> Ports { get; } = new ObservableCollection<TimeCharterPortItem>();

        /// <summary>
        /// The rotations of the ports of the charter-out side.
        /// </summary>
        public TimeCharterOutPortRotation Rotation { get; } = new TimeCharterOutPortRotation();
    }
}
