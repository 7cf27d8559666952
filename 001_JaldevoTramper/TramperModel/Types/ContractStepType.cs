namespace Jaldevo.Tramper.Types
{
    public enum ContractStepType
    {
        Speed,
        Consumption,
        LumpSum,
    }
}
