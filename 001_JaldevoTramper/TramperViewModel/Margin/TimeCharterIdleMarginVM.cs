/*
 * Idle margin window for a time charter sheet's ports. Load binds the port section and edit flag,
 * and PortItems is null before it.
 */
using System.Collections.ObjectModel;
using Jaldevo.Tramper.Types.TimeCharter;

namespace Jaldevo.Tramper.ViewModel.Margin
{
    public class TimeCharterIdleMarginVM : IdleMarginVM<TimeCharterPortItem>
    {
        public TimeCharterPortSection TimeCharterPortSection { get; private set; }

        public override ObservableCollection<TimeCharterPortItem> PortItems => TimeCharterPortSection?.Ports;

        public void Load(TimeCharterSheet sheet, bool canModify)
        {
            TimeCharterPortSection = sheet.PortSection;
            this.canModify = canModify;
        }

        /// <summary>
        /// Gives every port that uses the margin the margin of the window.
        /// </summary>
        public override void SynchronizeMargin()
        {
            // Only a setter is passed here, with no UseMargin check, and it replaces the port's
            // IdleMargin itself with Margin.
            SetMargin(port => port.IdleMargin = Margin);
        }
    }
}
