namespace Jaldevo.Tramper.Types.Monitor
{
    /// <summary>
    /// How a monitored vessel's detail is shown.
    /// </summary>
    public class MonitorOption
    {
        public MonitorEtaOption MonitorEtaOption { get; set; }
    }
}
