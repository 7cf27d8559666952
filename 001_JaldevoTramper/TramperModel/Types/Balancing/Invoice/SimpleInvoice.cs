using Jaldevo.Types;

namespace Jaldevo.Tramper.Types.Balancing.Invoice
{
    /// <summary>
    /// An invoice as an invoice window edits it: its heading, step and vessel.
    /// </summary>
    public class SimpleInvoice : ObservableData, ISimpleInvoice
    {
        private InvoiceType invoiceType;
        private int? invoiceId;
        private string invoiceNumber;
        private BalancingStep step;
        private string remark;
        private string currency;
        private ArApType arApType;
        private InvoiceStatus status;
        private VesselData vesselData;

        public InvoiceType InvoiceType { get => invoiceType; set => SetField(ref invoiceType, value); }

        public int? InvoiceId { get => invoiceId; set => SetField(ref invoiceId, value); }

        public string InvoiceNumber { get => invoiceNumber; set => SetField(ref invoiceNumber, value); }

        public BalancingStep Step { get => step; set => SetField(ref step, value); }

        public string Remark { get => remark; set => SetField(ref remark, value); }

        public string Currency { get => currency; set => SetField(ref currency, value); }

        public ArApType ArApType { get => arApType; set => SetField(ref arApType, value); }

        public InvoiceStatus Status { get => status; set => SetField(ref status, value); }

        public VesselData Vessel { get => vesselData; set => SetField(ref vesselData, value); }

        public VesselData VesselData => Vessel;

        public VesselData vessel => Vessel;

        public ArApType GetArApType() => ArApType;
    }
}
