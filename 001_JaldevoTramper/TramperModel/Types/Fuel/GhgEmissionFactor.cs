/*
 * Holds emission factors for CO2, CH4 and N2O.
 */
namespace Jaldevo.Tramper.Types.Fuel
{
    public class GhgEmissionFactor
    {
        public double Co2 { get; set; }

        public double Ch4 { get; set; }

        public double N2o { get; set; }
    }
}
