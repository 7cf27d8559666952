namespace Jaldevo.Tramper.Types
{
    public enum ContractCharterType
    {
        Contract,
        Proposal,
    }
}
