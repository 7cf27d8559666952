using Jaldevo.Types;

namespace Jaldevo.Tramper.Types.PortDa
{
    /// <summary>
    /// A port disbursement account as the port DA list shows it.
    /// </summary>
    public class PortDaItem
    {
        public int? Id { get; set; }

        public int? WorkbookId { get; set; }

        public int? PortSofId { get; set; }

        public PortDaStatus? Status { get; set; }

        public IPortDescriptor Port { get; set; }

        public int GetPortDaId() => Id ?? 0;

        public int? GetWorkbookId() => WorkbookId;

        public int? GetPortSofId() => PortSofId;

        public PortDaStatus? GetStatus() => Status;

        public IPortDescriptor GetPort() => Port;

        public bool? IsExistPortCharge { get; set; }

        public bool? IsExistPortSof { get; set; }
    }
}
