namespace Jaldevo.Tramper.Types
{
    public enum ContractType
    {
        Operation,
        Freight,
        VoyageCharter,
        TimeCharter,
        Voyage,
        Charter,
        Contract,
        PB,
        Hire,
        HirePurchase,
        Master,
        CommercialContract,
        HireContract,
        VC,
        TC,
    }
}
