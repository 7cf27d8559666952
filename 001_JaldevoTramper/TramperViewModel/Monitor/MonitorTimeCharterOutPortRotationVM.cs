using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.ViewModel.Monitor
{
    /// <summary>
    /// The port rotation of a monitored time charter out.
    /// </summary>
    public class MonitorTimeCharterOutPortRotationVM
    {
        public double? UserSpeed { get; set; }

        public MonitorEtaOption EtaOption { get; set; }

        public MonitorBunkerGridViewOption BunkerGridViewOption { get; set; }
    }
}
