namespace Jaldevo.Tramper.Types
{
    public enum ContractDetailType
    {
        CharterParty,
        Speed,
    }
}
