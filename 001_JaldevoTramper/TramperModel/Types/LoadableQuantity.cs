using System;

namespace Jaldevo.Tramper.Types
{
    /// <summary>
    /// Input of the loadable quantity calculator: the vessel it is computed for and the cargo
    /// densities at loading and discharging.
    /// </summary>
    public class LoadableQuantity : ICloneable
    {
        public int? VesselId { get; set; }

        public string VesselName { get; set; }

        public double Dwt { get; set; }

        public double? LoadingDensity { get; set; }

        public double? DischargingDensity { get; set; }

        public object Clone() => MemberwiseClone();
    }
}
