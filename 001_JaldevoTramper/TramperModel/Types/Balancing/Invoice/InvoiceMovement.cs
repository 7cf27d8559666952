namespace Jaldevo.Tramper.Types.Balancing.Invoice
{
    /// <summary>
    /// The booking of an invoice's detail line: its item, description, VAT and debit or credit amount.
    /// </summary>
    public class InvoiceMovement
    {
        public int? AmountDetailItemID { get; set; }

        public string Description { get; set; }

        public bool UseVat { get; set; }

        public double? VatRate { get; set; }

        public double? Debit { get; set; }

        public double? Credit { get; set; }

        public InvoiceMovement Clone() => (InvoiceMovement)MemberwiseClone();
    }
}
