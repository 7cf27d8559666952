using System.Collections.ObjectModel;
using Jaldevo.Tramper.Types.CargoRelet;

namespace Jaldevo.Tramper.ViewModel.Margin
{
    public class CargoReletWorkMarginVM : IWorkMarginVM
    {
        private bool canModify;

        public CargoReletPortSection CargoReletPortSection { get; private set; }

        public ObservableCollection<CargoReletPortItem> PortItems => CargoReletPortSection?.Ports;

        public double Margin { get; set; }

        public void Initialize(CargoReletSheet sheet, bool canModify)
        {
            CargoReletPortSection = sheet.PortSection;
            this.canModify = canModify;
        }

        /// <summary>
        /// Gives every port that uses the margin the margin of the window.
        /// </summary>
        public void ApplyMargin()
        {
            foreach (var port in PortItems)
            {
                if (port.UseMargin)
                {
                    port.WorkMargin = Margin;
                }
            }
        }

        public void ValidateForUseMargin()
        {
        }

        public bool ValidateForUseMargin(int index) => !canModify;
    }
}
