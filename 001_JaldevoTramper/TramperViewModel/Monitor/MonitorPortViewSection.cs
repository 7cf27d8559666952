namespace Jaldevo.Tramper.ViewModel.Monitor
{
    /// <summary>
    /// The port rotation section of a monitored vessel.
    /// </summary>
    public class MonitorPortViewSection
    {
        public MonitorBunkerGridViewOption RobInReport { get; set; }

        public MonitorBunkerGridViewOption ConsumptionInReport { get; set; }

        public bool HasTcOut { get; set; }
    }
}
