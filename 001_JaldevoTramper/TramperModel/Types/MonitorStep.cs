namespace Jaldevo.Tramper.Types
{
    public enum MonitorStep
    {
        Ready,
    }
}
