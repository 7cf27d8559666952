/*
 * Kinds of balancing, plus two aliases that reuse the values of earlier members.
 */
namespace Jaldevo.Tramper.Types
{
    public enum BalancingType
    {
        FullLoadOperationExpense,
        HireSoa,
        FreightSoa,
        TimeCharterOwner,
        Owner,
        Hire,
        Voyage,
        Regular,
        CeaseOfHire,
        DemurrageNotes,
        Charter,
        Loan,
        Balancing,
        HireSoaFleetPayable,
        HireSoaFreightPayable,
        /// <summary>
        /// OperationExpense equals FullLoadOperationExpense (0) and Freight equals FreightSoa (2),
        /// so ToString may print either name.
        /// </summary>
        OperationExpense = FullLoadOperationExpense,
        Freight = FreightSoa,
    }
}
