namespace Jaldevo.Tramper.ViewModel.Balancing.Invoice
{
    /// <summary>
    /// A main line of an invoice's amounts.
    /// </summary>
    public class AmountViewItem
    {
        public double? FXRate { get; set; }

        public string RateUnit { get; set; }
    }
}
