/*
 * Two constructors open the same brokerage window. Each builds its view model from cargo and port
 * sections, taken either from a voyage or from a cargo relet, and then chains to one shared
 * constructor.
 */
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Types.CargoRelet;
using Jaldevo.Tramper.Types.Voyage;
using Jaldevo.Tramper.ViewModel.Brokerage;

namespace Jaldevo.Tramper.Windows.Brokerage
{
    public partial class VoyageCargoReletBrokerageWindow
    {
        public VoyageCargoReletBrokerageWindow(WindowPosition windowPosition, VoyageCargoSection cargoSection, VoyagePortSection portSection)
            : this(new VoyageCargoReletBrokerageVM(cargoSection, portSection), windowPosition)
        {
        }

        /// <summary>
        /// Only the cargo relet form passes true as the third argument; the voyage form leaves it
        /// out.
        /// </summary>
        public VoyageCargoReletBrokerageWindow(WindowPosition windowPosition, CargoReletCargoSection cargoSection, CargoReletPortSection portSection)
            : this(new VoyageCargoReletBrokerageVM(cargoSection, portSection), windowPosition, true)
        {
        }
    }
}
