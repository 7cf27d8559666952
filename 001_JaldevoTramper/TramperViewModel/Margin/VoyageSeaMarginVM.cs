using System.Collections.ObjectModel;
using Jaldevo.Tramper.Types.Voyage;

namespace Jaldevo.Tramper.ViewModel.Margin
{
    public class VoyageSeaMarginVM : ISeaMarginVM
    {
        private readonly bool canModify;

        public VoyageSeaMarginVM(VoyageSheet sheet, bool canModify)
        {
            VoyagePortSection = sheet.PortSection;
            this.canModify = canModify;
        }

        public VoyagePortSection VoyagePortSection { get; }

        public ObservableCollection<VoyagePortItem> PortItems => VoyagePortSection.Ports;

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
