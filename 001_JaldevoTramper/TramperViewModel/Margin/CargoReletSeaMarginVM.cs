using System.Collections.ObjectModel;
using Jaldevo.Tramper.Types.CargoRelet;

namespace Jaldevo.Tramper.ViewModel.Margin
{
    public class CargoReletSeaMarginVM : ISeaMarginVM
    {
        private readonly bool canModify;

        public CargoReletSeaMarginVM(CargoReletSheet sheet, bool canModify)
        {
            CargoReletPortSection = sheet.PortSection;
            this.canModify = canModify;
        }

        public CargoReletPortSection CargoReletPortSection { get; }

        public ObservableCollection<CargoReletPortItem> PortItems => CargoReletPortSection.Ports;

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
