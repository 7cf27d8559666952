/*
 * Header state of a monitored operation: status text, voyage number, service mode, user, step, a
 * read-only flag and a nullable lock.
 */
namespace Jaldevo.Tramper.Types.Monitor
{
    public class OperationMonitor
    {
        public string CombinedStatus { get; set; }

        public string VoyageNO { get; set; }

        public ServiceMode CurrentServiceMode { get; set; }

        public bool Readonly { get; set; }

        public string UserName { get; set; }

        public MonitorStep StepState { get; set; }

        public bool? IsLock { get; set; }
    }
}
