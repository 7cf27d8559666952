namespace Jaldevo.Tramper.Types.Monitor
{
    /// <summary>
    /// The bunker figures of one grade at a monitored port.
    /// </summary>
    public class MonitorPortBunkerItem
    {
    }
}
