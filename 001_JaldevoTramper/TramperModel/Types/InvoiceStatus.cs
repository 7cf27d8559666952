namespace Jaldevo.Tramper.Types
{
    public enum InvoiceStatus
    {
        NotReleased,
        Ar_Initial,
    }
}
