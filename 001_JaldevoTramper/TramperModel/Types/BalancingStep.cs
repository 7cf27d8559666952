namespace Jaldevo.Tramper.Types
{
    public enum BalancingStep
    {
        Manager2,
    }
}
