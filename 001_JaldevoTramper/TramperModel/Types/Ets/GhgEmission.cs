/*
 * Holds total emission and total CO2 emission, both in tonnes.
 */
namespace Jaldevo.Tramper.Types.Ets
{
    public class GhgEmission
    {
        public double TotalEmissionInTonne { get; set; }

        public double TotalCo2EmissionInTonne { get; set; }
    }
}
