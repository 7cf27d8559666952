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

        /// <summary>
        /// The status of the disbursement account, when one is set.
        /// </summary>
        public int? Status { get; set; }

        /// <summary>
        /// The port of the disbursement account (its port code).
        /// </summary>
        public int? PortId => PortCode;
    }
}
