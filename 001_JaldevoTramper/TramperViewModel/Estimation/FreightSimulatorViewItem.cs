using Jaldevo.Tramper.Types.Voyage;

namespace Jaldevo.Tramper.ViewModel.Estimation
{
    /// <summary>
    /// A cargo row of the freight simulator: whether its freight is fixed, and the freight.
    /// </summary>
    public class FreightSimulatorViewItem
    {
        public FreightSimulatorViewItem(VoyageCargoItem cargo)
        {
            Cargo = cargo;
        }

        public VoyageCargoItem Cargo { get; }

        public bool Fixed { get; set; }

        public double? Freight { get; set; }
    }
}
