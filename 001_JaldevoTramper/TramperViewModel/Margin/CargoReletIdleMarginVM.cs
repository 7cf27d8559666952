using System.Collections.ObjectModel;
using Jaldevo.Tramper.Types.CargoRelet;

namespace Jaldevo.Tramper.ViewModel.Margin
{
    public class CargoReletIdleMarginVM : IIdleMarginVM
    {
        private bool canModify;

        public CargoReletPortSection CargoReletPortSection { get; private set; }

        public ObservableCollection<CargoReletPortItem> PortItems => CargoReletPortSection?.Ports;

        public double Margin { get; set; }

        public void Load(CargoReletSheet sheet, bool canModify)
        {
            CargoReletPortSection = sheet.PortSection;
            this.canModify = canModify;
        }

        /// <summary>
        /// Gives every port that uses the margin the margin of the window.
        /// </summary>
        public void SynchronizeMargin()
        {
            foreach (var port in PortItems)
            {
                if (port.IdleMargin.UseMargin)
                {
                    port.IdleMargin.Margin = Margin;
                }
            }
        }

        public void SynchronizeUseMargin()
        {
        }

        public bool IsReadOnlyRow(int index) => !canModify;
    }
}
