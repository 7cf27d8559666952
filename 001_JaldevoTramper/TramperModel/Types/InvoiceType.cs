namespace Jaldevo.Tramper.Types
{
    public enum InvoiceType
    {
        None,
    }
}
