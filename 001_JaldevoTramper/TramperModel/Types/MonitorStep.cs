namespace Jaldevo.Tramper.Types
{
    /// <summary>
    /// The step a vessel monitor is at.
    /// </summary>
    public enum MonitorStep
    {
        Ready,
    }
}
