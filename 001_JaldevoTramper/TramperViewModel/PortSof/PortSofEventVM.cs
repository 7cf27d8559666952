/*
 * Edits one port SOF event on a copy. The constructor clones the given event, or makes a new one
 * that starts at the SOF date's arrival time, and copies its values into observable fields for the
 * editor. Edits change only these fields and the bunker rows until PostEditValue writes them into
 * the copy held in PortSofEvent. The event passed in is never written to, so the caller takes the
 * result from PortSofEvent after posting.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.PortSof;
using Jaldevo.Types;

namespace Jaldevo.Tramper.ViewModel.PortSof
{
    /// <summary>
    /// View model of the editor of one port SOF event: a copy of the event being edited.
    /// </summary>
    public class PortSofEventVM : ObservableData
    {
        private PortSofEventMainType mainType;
        private PortSofEventSubType subType;
        private double? stoppageRate;
        private bool isDurationEvent;
        private DateTime? startTime;
        private DateTime? endTime;
        private string detail;
        private string remark;

        public PortSofEventVM(PortSofEvent portSofEvent, PortSofDate sofDate, bool surveyMode)
        {
            // Works on Clone's result, not the given event. With no event, a new one starts at the
            // arrival time, and with no SOF date as well its StartTime is null.
            PortSofEvent = portSofEvent?.Clone() ?? new PortSofEvent { StartTime = sofDate?.arrivalTime };
            SofDate = sofDate;
            SurveyMode = surveyMode;
            mainType = PortSofEvent.mainType;
            subType = PortSofEvent.subType;
            stoppageRate = PortSofEvent.StoppageRate;
            isDurationEvent = PortSofEvent.IsDurationEvent;
            startTime = PortSofEvent.StartTime;
            endTime = PortSofEvent.EndTime;
            detail = PortSofEvent.Detail;
            remark = PortSofEvent.Remark;
            // Each bunker row starts from one of the event's items: the received ROB becomes
            // StartRob and the remaining ROB becomes EndRob. PostEditValue maps them back the same
            // way.
            BunkerList = new ObservableCollection<PortSofEventBunkerItemVM>(PortSofEvent.BunkerItems.Select(item => new PortSofEventBunkerItemVM
            {
                BunkerType = item.BunkerTypeId,
                StartRob = item.ReceivedBunkerRob,
                EndRob = item.RemainingBunkerRob,
            }));
        }

        /// <summary>
        /// The working copy, or the new event; PostEditValue writes into it and the caller reads
        /// the edited event from here.
        /// </summary>
        public PortSofEvent PortSofEvent { get; }

        public PortSofDate SofDate { get; }

        public bool SurveyMode { get; }

        public PortSofEventMainType MainType { get => mainType; set => SetField(ref mainType, value); }

        public PortSofEventSubType SubType { get => subType; set => SetField(ref subType, value); }

        public double? StoppageRate { get => stoppageRate; set => SetField(ref stoppageRate, value); }

        public bool IsDurationEvent { get => isDurationEvent; set => SetField(ref isDurationEvent, value); }

        public DateTime? StartTime { get => startTime; set => SetField(ref startTime, value); }

        public DateTime? EndTime { get => endTime; set => SetField(ref endTime, value); }

        public string Detail { get => detail; set => SetField(ref detail, value); }

        public string Remark { get => remark; set => SetField(ref remark, value); }

        public ObservableCollection<PortSofEventBunkerItemVM> BunkerList { get; }

        /// <summary>
        /// Writes the edited values into the event.
        /// </summary>
        public void PostEditValue()
        {
            PortSofEvent.mainType = MainType;
            PortSofEvent.subType = SubType;
            PortSofEvent.StoppageRate = StoppageRate;
            PortSofEvent.IsDurationEvent = IsDurationEvent;
            PortSofEvent.StartTime = StartTime;
            // An event that is not a duration event keeps no end time, even if an end time was
            // entered before the option was turned off.
            PortSofEvent.EndTime = IsDurationEvent ? EndTime : null;
            PortSofEvent.Detail = Detail;
            PortSofEvent.Remark = Remark;
            // Rows with no bunker type chosen are dropped. The list is replaced rather than
            // merged, so rows removed in the editor disappear from the event.
            PortSofEvent.BunkerItems = new ObservableCollection<PortSofEventBunkerListItem>(BunkerList
                .Where(item => item.BunkerType != null)
                .Select(item => new PortSofEventBunkerListItem
                {
                    BunkerTypeId = item.BunkerType.Value,
                    ReceivedBunkerRob = item.StartRob,
                    RemainingBunkerRob = item.EndRob,
                }));
        }
    }
}
