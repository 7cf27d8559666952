namespace Jaldevo.Tramper.Types
{
    public enum BalancingType
    {
        Regular,
        CeaseOfHire,
        DemurrageNotes,
        OperationExpense,
        HireSoa,
        FreightSoa,
    }
}
