namespace Jaldevo.Tramper.Types
{
    public enum ContractType
    {
        CommercialContract,
        HireContract,
    }
}
