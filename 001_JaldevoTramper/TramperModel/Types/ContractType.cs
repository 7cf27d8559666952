namespace Jaldevo.Tramper.Types
{
    public enum ContractType
    {
        Voyage,
        Hire,
    }
}
