/*
 * Work margin view model for a cargo relet sheet's ports. Initialize binds the port section and
 * edit flag, and PortItems is null until then.
 */
using System.Collections.ObjectModel;
using Jaldevo.Tramper.Types.CargoRelet;

namespace Jaldevo.Tramper.ViewModel.Margin
{
    public class CargoReletWorkMarginVM : WorkMarginVM<CargoReletPortItem>
    {
        public CargoReletPortSection CargoReletPortSection { get; private set; }

        public override ObservableCollection<CargoReletPortItem> PortItems => CargoReletPortSection?.Ports;

        public void Initialize(CargoReletSheet sheet, bool canModify)
        {
            CargoReletPortSection = sheet.PortSection;
            this.canModify = canModify;
        }
    }
}
