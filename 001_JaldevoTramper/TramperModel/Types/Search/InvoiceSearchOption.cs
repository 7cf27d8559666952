namespace Jaldevo.Tramper.Types.Search
{
    /// <summary>
    /// The conditions an invoice list opened by another window starts its search with.
    /// </summary>
    public class InvoiceSearchOption
    {
        public InvoiceType? InvoiceType { get; set; }

        public Jaldevo.Types.IPort Port { get; set; }

        public string VoyageNo { get; set; }

        public string AccountCode { get; set; }
    }
}
