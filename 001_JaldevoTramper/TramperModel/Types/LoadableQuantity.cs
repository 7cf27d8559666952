using Jaldevo.Types;

namespace Jaldevo.Tramper.Types
{
    /// <summary>
    /// The figures a sheet's loadable quantity is worked out from: the vessel it is loaded on and
    /// the cargo densities at the loading and the discharging port.
    /// </summary>
    public class LoadableQuantity : ObservableData
    {
        private VesselData vessel;
        private double loadingDensity;
        private double dischargingDensity;

        public VesselData Vessel { get => vessel; set => SetField(ref vessel, value); }

        public double LoadingDensity { get => loadingDensity; set => SetField(ref loadingDensity, value); }

        public double DischargingDensity { get => dischargingDensity; set => SetField(ref dischargingDensity, value); }
    }
}
