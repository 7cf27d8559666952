using System.Collections.ObjectModel;
using Jaldevo.Tramper.Types.TimeCharter;

namespace Jaldevo.Tramper.ViewModel.Margin
{
    public class TimeCharterIdleMarginVM : IIdleMarginVM
    {
        private bool canModify;

        public TimeCharterPortSection TimeCharterPortSection { get; private set; }

        public ObservableCollection<TimeCharterPortItem> PortItems => TimeCharterPortSection?.Ports;

        public double Margin { get; set; }

        public void Load(TimeCharterSheet sheet, bool canModify)
        {
            TimeCharterPortSection = sheet.PortSection;
            this.canModify = canModify;
        }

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
