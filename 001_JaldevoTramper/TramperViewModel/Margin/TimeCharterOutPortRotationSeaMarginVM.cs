/*
 * Sea margin view model over one time charter out port rotation, bound at construction. PortItems
 * is null when the given rotation is null.
 */
using System.Collections.ObjectModel;
using Jaldevo.Tramper.Types.TimeCharter;

namespace Jaldevo.Tramper.ViewModel.Margin
{
    public class TimeCharterOutPortRotationSeaMarginVM : SeaMarginVM<TimeCharterOutPortItem>
    {
        public TimeCharterOutPortRotationSeaMarginVM(TimeCharterOutPortRotationItem data, TimeCharterSheet timeCharterSheet, bool canModify)
            : base(canModify)
        {
            TimeCharterOutPortRotationItem = data;
        }

        public TimeCharterOutPortRotationItem TimeCharterOutPortRotationItem { get; }

        public override ObservableCollection<TimeCharterOutPortItem> PortItems => TimeCharterOutPortRotationItem?.Ports;
    }
}
