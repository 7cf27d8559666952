/*
 * Kinds of freight statement output, from the pre-charter statement to the profit share.
 */
namespace Jaldevo.Tramper.Types.Balancing.FreightSoa
{
    public enum FreightSoaOutputType
    {
        PreCharterSoa,
        BoundVoyageSoa,
        CharterSoa,
        CommissionableDeduction,
        ProfitShare,
    }
}
