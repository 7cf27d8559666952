namespace Jaldevo.Tramper.ViewModel.Balancing.Invoice
{
    /// <summary>
    /// An amount of an invoice, on the debit or the credit side.
    /// </summary>
    public class AmountItem
    {
        public string Description { get; set; }

        public bool UseVAT { get; set; }

        public double? Debit { get; set; }

        public double? Credit { get; set; }
    }
}
