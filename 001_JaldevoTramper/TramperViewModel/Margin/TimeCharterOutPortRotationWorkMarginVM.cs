/*
 * Work margin view model over one time charter out port rotation. Initialize binds the rotation
 * and edit flag, and PortItems is null until then.
 */
using System.Collections.ObjectModel;
using Jaldevo.Tramper.Types.TimeCharter;

namespace Jaldevo.Tramper.ViewModel.Margin
{
    public class TimeCharterOutPortRotationWorkMarginVM : WorkMarginVM<TimeCharterOutPortItem>
    {
        public TimeCharterOutPortRotationItem TimeCharterOutPortRotationItem { get; private set; }

        public override ObservableCollection<TimeCharterOutPortItem> PortItems => TimeCharterOutPortRotationItem?.Ports;

        public void Initialize(TimeCharterOutPortRotationItem data, TimeCharterSheet timeCharterSheet, bool canModify)
        {
            TimeCharterOutPortRotationItem = data;
            this.canModify = canModify;
        }
    }
}
