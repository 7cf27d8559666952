/*
 * Idle margin window for the ports of one time charter out port rotation. Load binds the rotation
 * and edit flag, and PortItems is null until then.
 */
using System.Collections.ObjectModel;
using Jaldevo.Tramper.Types.TimeCharter;

namespace Jaldevo.Tramper.ViewModel.Margin
{
    public class TimeCharterOutPortRotationIdleMarginVM : IdleMarginVM<TimeCharterOutPortItem>
    {
        public TimeCharterOutPortRotationItem TimeCharterOutPortRotationItem { get; private set; }

        public override ObservableCollection<TimeCharterOutPortItem> PortItems => TimeCharterOutPortRotationItem?.Ports;

        public void Load(TimeCharterOutPortRotationItem data, TimeCharterSheet timeCharterSheet, bool canModify)
        {
            TimeCharterOutPortRotationItem = data;
            this.canModify = canModify;
        }

        /// <summary>
        /// Gives every port that uses the margin the margin of the window.
        /// </summary>
        public override void SynchronizeMargin()
        {
            // Assigns the window's Margin as each port's IdleMargin; no UseMargin check is passed,
            // unlike the cargo relet window.
            SetMargin(port => port.IdleMargin = Margin);
        }
    }
}
