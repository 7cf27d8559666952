using System.Collections.ObjectModel;
using Jaldevo.Tramper.Types.TimeCharter;

namespace Jaldevo.Tramper.ViewModel.Margin
{
    public class TimeCharterOutPortRotationIdleMarginVM : IIdleMarginVM
    {
        private bool canModify;

        public TimeCharterOutPortRotationItem TimeCharterOutPortRotationItem { get; private set; }

        public void Load(TimeCharterOutPortRotationItem data, TimeCharterSheet timeCharterSheet, bool canModify)
        {
            TimeCharterOutPortRotationItem = data;
            this.canModify = canModify;
        }

        public ObservableCollection<TimeCharterOutPortItem> PortItems => TimeCharterOutPortRotationItem?.Ports;

        public double Margin { get; set; }

        /// <summary>
        /// Gives every port that uses the margin the margin of the window.
        /// </summary>
        public void SynchronizeMargin()
        {
            foreach (var port in PortItems)
            {
                if (port.UseMargin)
                {
                    port.IdleMargin = Margin;
                }
            }
        }

        public void SynchronizeUseMargin()
        {
        }

        public bool IsReadOnlyRow(int index) => !canModify;
    }
}
