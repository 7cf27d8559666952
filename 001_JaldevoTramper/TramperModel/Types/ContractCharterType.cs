namespace Jaldevo.Tramper.Types
{
    public enum ContractCharterType
    {
        Voyage,
        Time,
        VoyageCharter,
        TimeCharter,
    }
}
