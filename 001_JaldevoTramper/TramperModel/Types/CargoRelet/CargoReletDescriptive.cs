using System.Collections.ObjectModel;

namespace Jaldevo.Tramper.Types.CargoRelet
{
    /// <summary>
    /// The ports and cargos of a cargo relet sheet, as its descriptive part lists them.
    /// </summary>
    public class CargoReletDescriptive
    {
        private readonly CargoReletSheet sheet;

        public CargoReletDescriptive(CargoReletSheet sheet)
        {
            this.sheet = sheet;
        }

        public ObservableCollection<CargoReletPortItem> PortItemList => sheet.PortSection.Ports;

        public ObservableCollection<CargoReletCargoItem> CargoItemList => sheet.CargoSection.Cargos;
    }
}
