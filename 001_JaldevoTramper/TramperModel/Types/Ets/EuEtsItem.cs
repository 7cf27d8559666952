/*
 * Pairs a greenhouse gas emission total with the CO2 allowances.
 */
namespace Jaldevo.Tramper.Types.Ets
{
    public class EuEtsItem
    {
        public GhgEmission GhgEmissionInTonne { get; set; }

        public EuEtsAllowance AllowancesForCo2 { get; set; }
    }
}
