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
        private DensityType loadingDensityType;
        private DensityType dischargingDensityType;

        public VesselData Vessel { get => vessel; set => SetField(ref vessel, value); }

        public double LoadingDensity { get => loadingDensity; set => SetField(ref loadingDensity, value); }

        public double DischargingDensity { get => dischargingDensity; set => SetField(ref dischargingDensity, value); }

        /// <summary>
        /// How the loading and the discharging density are given.
        /// </summary>
        public DensityType LoadingDensityType { get => loadingDensityType; set => SetField(ref loadingDensityType, value); }

        public DensityType DischargingDensityType { get => dischargingDensityType; set => SetField(ref dischargingDensityType, value); }
    }
}
