using System.Linq;

namespace Jaldevo.Tramper.Types.PortDa
{
    /// <summary>
    /// A port disbursement account: its port, vessel, tonnages and cargo quantity.
    /// </summary>
    public class PortDaData
    {
        public int? PortDaId { get; set; }

        public int? OperationWorkbookId { get; set; }

        public PortRotationType? PortRotationType { get; set; }

        public int? PortCode { get; set; }

        public string PortName { get; set; }

        public int? VesselId { get; set; }

        public int VesselCode { get; set; }

        public string VesselName { get; set; }

        public double? DwtQuantity { get; set; }

        public double? GrtQuantity { get; set; }

        public double? NrtQuantity { get; set; }

        public PortDaCargoQuantity CargoQuantity { get; set; } = new PortDaCargoQuantity();

        public string Anchorage { get; set; }

        public System.DateTime? ArrivalTime { get; set; }

        public System.DateTime? DepartureTime { get; set; }

        /// <summary>
        /// The charge lines of the port DA.
        /// </summary>
        public System.Collections.Generic.List<PortCharge.PortChargeItem> PortCharges { get; set; } = new System.Collections.Generic.List<PortCharge.PortChargeItem>();

        /// <summary>
        /// The owners' shares of the charges.
        /// </summary>
        public System.Collections.Generic.List<PortCharge.PortChargeOwner> PortChargeOwners { get; set; } = new System.Collections.Generic.List<PortCharge.PortChargeOwner>();

        /// <summary>
        /// The agents of the port charges, whose shares the owners' grid takes.
        /// </summary>
        public System.Collections.Generic.List<Account.AccountInfo> PortChargeAgents { get; set; } = new System.Collections.Generic.List<Account.AccountInfo>();

        /// <summary>
        /// The statement of facts of the port call, when the DA has one.
        /// </summary>
        public PortSof.PortSofData PortSof { get; set; }

        /// <summary>
        /// The sum of the charge lines.
        /// </summary>
        public double TotalPortCharge => PortCharges.Sum(item => item.Amount ?? 0);

        /// <summary>
        /// The status of the disbursement account, when one is set.
        /// </summary>
        public int? Status { get; set; }

        /// <summary>
        /// The port of the disbursement account (its port code).
        /// </summary>
        public int? PortId => PortCode;

        public PortDaAgencyList Agencies { get; set; } = new PortDaAgencyList();

        public PortDaVoyage Voyage { get; set; } = new PortDaVoyage();

        /// <summary>
        /// The bunker grades the port DA prices.
        /// </summary>
        public System.Collections.Generic.List<PortDaBunker> Bunker { get; } = new System.Collections.Generic.List<PortDaBunker>();

        /// <summary>
        /// The port of the port DA; null when it names none.
        /// </summary>
        public Jaldevo.Types.Port AsPort() => PortCode == null && string.IsNullOrEmpty(PortName) ? null : new Jaldevo.Types.Port { Id = PortCode ?? 0, PortId = PortCode ?? 0, Name = PortName, PortName = PortName };
    }
}
