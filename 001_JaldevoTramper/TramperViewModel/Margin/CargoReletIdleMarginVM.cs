/*
 * Idle margin window for a cargo relet sheet's ports. Until Load binds the sheet's port section
 * and edit flag, PortItems is null.
 */
using System.Collections.ObjectModel;
using Jaldevo.Tramper.Types.CargoRelet;

namespace Jaldevo.Tramper.ViewModel.Margin
{
    public class CargoReletIdleMarginVM : IdleMarginVM<CargoReletPortItem>
    {
        public CargoReletPortSection CargoReletPortSection { get; private set; }

        public override ObservableCollection<CargoReletPortItem> PortItems => CargoReletPortSection?.Ports;

        public void Load(CargoReletSheet sheet, bool canModify)
        {
            CargoReletPortSection = sheet.PortSection;
            this.canModify = canModify;
        }

        /// <summary>
        /// Gives every port that uses the margin the margin of the window.
        /// </summary>
        public override void SynchronizeMargin()
        {
            // The first lambda checks a port's UseMargin; the second writes the window's Margin
            // into that port's idle margin.
            SetMargin(port => port.IdleMargin.UseMargin, port => port.IdleMargin.Margin = Margin);
        }
    }
}
