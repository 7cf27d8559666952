namespace Jaldevo.Tramper.Types
{
    public enum StepType
    {
        Contract,
        Domestic,
        Export,
    }
}
