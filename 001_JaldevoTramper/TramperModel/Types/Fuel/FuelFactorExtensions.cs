using Jaldevo.Types;

namespace Jaldevo.Tramper.Types.Fuel
{
    /// <summary>
    /// The FuelEU Maritime factors (Regulation (EU) 2023/1805, Annex II defaults) of the fuels and the
    /// global warming potentials of the IPCC report chosen.
    /// </summary>
    public static class FuelFactorExtensions
    {
        /// <summary>
        /// GWP100 of CO2, CH4 and N2O: R1 the IPCC fourth assessment report (1, 25, 298), which the
        /// FuelEU regulation uses; R2 the fifth (1, 28, 265).
        /// </summary>
        public static GwpFactor ToGwpFactor(this IpccReportType ipccReportType)
        {
            return ipccReportType == IpccReportType.R2
                ? new GwpFactor { GWPCO2 = 1, GWPCH4 = 28, GWPN2O = 265 }
                : new GwpFactor { GWPCO2 = 1, GWPCH4 = 25, GWPN2O = 298 };
        }

        /// <summary>
        /// The fuel's lower calorific value (MJ/g), well-to-tank emission (gCO2e/MJ) and tank-to-wake
        /// emission factors (g/g fuel) and slip: HFO, LFO (VLSFO, ULSFO), MGO and LNG (Otto, medium speed).
        /// </summary>
        public static GhgFactor ToGhgFactor(this BunkerType bunkerType)
        {
            switch (bunkerType)
            {
                case BunkerType.HSFO:
                    return Create(0.0405, 13.5, 3.114, 0.00005, 0.00018, 0);
                case BunkerType.MGO:
                    return Create(0.0427, 14.4, 3.206, 0.00005, 0.00018, 0);
                case BunkerType.LNG:
                    return Create(0.0491, 18.5, 2.750, 0, 0.00011, 0.031);
                default:
                    return Create(0.0410, 13.2, 3.151, 0.00005, 0.00018, 0);
            }
        }

        /// <summary>
        /// The fuel's well-to-wake GHG intensity (gCO2e/MJ): its well-to-tank emission plus its
        /// tank-to-wake emission, ((1 - slip) x combusted + slip x CH4's GWP) / LCV.
        /// </summary>
        public static double GetWellToWake(this BunkerType bunkerType, GwpFactor gwp)
        {
            var factor = bunkerType.ToGhgFactor();
            var emission = factor.TankToWake.EmissionFactor;
            var combusted = emission.Co2 * gwp.GWPCO2 + emission.Ch4 * gwp.GWPCH4 + emission.N2o * gwp.GWPN2O;
            var slip = factor.TankToWake.Slip;
            return (factor.WellToTank ?? 0) + ((1 - slip) * combusted + slip * gwp.GWPCH4) / factor.Lcv;
        }

        private static GhgFactor Create(double lcv, double wellToTank, double co2, double ch4, double n2o, double slip) => new GhgFactor
        {
            Lcv = lcv,
            WellToTank = wellToTank,
            TankToWake = new TankToWakeFactor { Slip = slip, EmissionFactor = new GhgEmissionFactor { Co2 = co2, Ch4 = ch4, N2o = n2o } },
        };
    }
}
