/*
 * Balancing settlement search: any settlement, or those for own expenses.
 */
namespace Jaldevo.Tramper.Types.Search
{
    public enum BalancingSettlementSearchType
    {
        Any,
        ForOwnExpenses,
    }
}
