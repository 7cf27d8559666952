using Jaldevo.App.Windows;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Voyage;
using Jaldevo.Tramper.ViewModel.Bunker;

namespace Jaldevo.Tramper.Windows.Bunker
{
    public partial class VoyageBunkerSimulatorWindow
    {
        /// <summary>
        /// The bunker simulator of the voyage sheet for the vessel. It works on a copy of the sheet,
        /// so the sheet changes only where OK applies the copy's sections to it.
        /// </summary>
        public VoyageBunkerSimulatorWindow(VoyageSheet sheet, VesselData vessel, WindowPosition windowPosition)
            : this(new VoyageBunkerSimulatorVM(SheetContractResolver.Copy(sheet), vessel, true), windowPosition)
        {
        }
    }
}
