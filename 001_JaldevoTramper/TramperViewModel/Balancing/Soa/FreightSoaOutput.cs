namespace Jaldevo.Tramper.ViewModel.Balancing.Soa
{
    /// <summary>
    /// A line of a freight statement invoice's output: its type, amounts and the item it comes from.
    /// </summary>
    public class FreightSoaOutput
    {
        public FreightSoaInvoiceViewType Type { get; set; }

        public string Description { get; set; }

        public double? Debit { get; set; }

        public double? Credit { get; set; }

        public object Source { get; set; }
    }
}
