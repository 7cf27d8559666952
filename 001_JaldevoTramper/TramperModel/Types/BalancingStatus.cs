namespace Jaldevo.Tramper.Types
{
    public enum BalancingStatus
    {
        Open,
        Final,
    }
}
