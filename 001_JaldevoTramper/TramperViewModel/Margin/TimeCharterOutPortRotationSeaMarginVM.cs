using System.Collections.ObjectModel;
using Jaldevo.Tramper.Types.TimeCharter;

namespace Jaldevo.Tramper.ViewModel.Margin
{
    public class TimeCharterOutPortRotationSeaMarginVM : ISeaMarginVM
    {
        private readonly bool canModify;

        public TimeCharterOutPortRotationSeaMarginVM(TimeCharterOutPortRotationItem data, TimeCharterSheet timeCharterSheet, bool canModify)
        {
            TimeCharterOutPortRotationItem = data;
            this.canModify = canModify;
        }

        public TimeCharterOutPortRotationItem TimeCharterOutPortRotationItem { get; }

        public ObservableCollection<TimeCharterOutPortItem> PortItems => TimeCharterOutPortRotationItem?.Ports;

        public double Margin { get; set; }

        /// <summary>
        /// Gives every port that uses the margin the margin of the window.
        /// </summary>
        public void ReSetCellValue()
        {
            foreach (var port in PortItems)
            {
                if (port.UseMargin)
                {
                    port.SeaMargin = Margin;
                }
            }
        }

        public void ReCalculateGridValue()
        {
        }

        public bool CellUseMarginReadOnly(int index) => !canModify;
    }
}
