using System.Collections.ObjectModel;
using Jaldevo.Tramper.Types.CargoRelet;

namespace Jaldevo.Tramper.ViewModel.Operation
{
    /// <summary>
    /// The route of a cargo relet sheet: its ports in order.
    /// </summary>
    public class RouteVM
    {
        private readonly CargoReletSheet sheet;

        public RouteVM(CargoReletSheet sheet)
        {
            this.sheet = sheet;
        }

        public ObservableCollection<CargoReletPortItem> PortItems => sheet.PortSection.Ports;
    }
}
