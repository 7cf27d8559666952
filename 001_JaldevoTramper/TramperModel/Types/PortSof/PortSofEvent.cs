using System;
using System.Collections.ObjectModel;

namespace Jaldevo.Tramper.Types.PortSof
{
    /// <summary>
    /// An event of a port's statement of facts: what happened, from when (to when, for a durational
    /// event), with the bunkers on board.
    /// </summary>
    public class PortSofEvent
    {
        public ObservableCollection<PortSofEventBunkerListItem> BunkerItems { get; set; } = new ObservableCollection<PortSofEventBunkerListItem>();

        public PortSofEventMainType mainType { get; set; }

        public PortSofEventSubType subType { get; set; }

        /// <summary>
        /// The event's name, as the event list shows it.
        /// </summary>
        public string name { get; set; }

        /// <summary>
        /// The order of a remark among the remarks.
        /// </summary>
        public double? sort { get; set; }

        /// <summary>
        /// Whether the event lasts from its start time to its end time.
        /// </summary>
        public bool isPeriod { get; set; }

        public string Detail { get; set; }

        public string Remark { get; set; }

        public double? StoppageRate { get; set; }

        public DateTime? StartTime { get; set; }

        public DateTime? EndTime { get; set; }

        public bool IsDurationEvent
        {
            get => isPeriod;
            set => isPeriod = value;
        }

        /// <summary>
        /// The start time to the hour and minute.
        /// </summary>
        public DateTime? StartHoursTime()
        {
            if (StartTime == null)
                return null;
            var time = StartTime.Value;
            return new DateTime(time.Year, time.Month, time.Day, time.Hour, time.Minute, 0, time.Kind);
        }

        public PortSofEvent Clone()
        {
            var clone = (PortSofEvent)MemberwiseClone();
            clone.BunkerItems = new ObservableCollection<PortSofEventBunkerListItem>(BunkerItems);
            return clone;
        }
    }
}
