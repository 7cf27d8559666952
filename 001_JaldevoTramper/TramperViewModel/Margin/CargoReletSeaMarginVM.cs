/*
 * Sea margin view model, bound at construction to a cargo relet sheet's port section. PortItems
 * reads that section's Ports on every access, so it follows the sheet's current list.
 */
using System.Collections.ObjectModel;
using Jaldevo.Tramper.Types.CargoRelet;

namespace Jaldevo.Tramper.ViewModel.Margin
{
    public class CargoReletSeaMarginVM : SeaMarginVM<CargoReletPortItem>
    {
        public CargoReletSeaMarginVM(CargoReletSheet sheet, bool canModify)
            : base(canModify)
        {
            CargoReletPortSection = sheet.PortSection;
        }

        public CargoReletPortSection CargoReletPortSection { get; }

        public override ObservableCollection<CargoReletPortItem> PortItems => CargoReletPortSection.Ports;
    }
}
