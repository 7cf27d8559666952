using Jaldevo.Types;

namespace Jaldevo.Tramper.Types.Monitor
{
    public class MonitorPortItem
    {
        public Port Port { get; set; }

        public bool IsOperatorOriginated { get; set; }

        public bool IsSeaPort { get; set; }
    }
}
