using System.Collections.ObjectModel;
using Jaldevo.Tramper.Types.TimeCharter;

namespace Jaldevo.Tramper.ViewModel.Margin
{
    public class TimeCharterSeaMarginVM : ISeaMarginVM
    {
        private readonly bool canModify;

        public TimeCharterSeaMarginVM(TimeCharterSheet sheet, bool canModify)
        {
            TimeCharterPortSection = sheet.PortSection;
            this.canModify = canModify;
        }

        public TimeCharterPortSection TimeCharterPortSection { get; }

        public ObservableCollection<TimeCharterPortItem> PortItems => TimeCharterPortSection.Ports;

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
