/*
 * Lists the states an invoice can be in.
 */
namespace Jaldevo.Tramper.Types
{
    public enum InvoiceStatus
    {
        Associated,
        Paid,
        NotReleased,
        Ar_Initial,
        NotIssued,
        Draft,
        Issued,
    }
}
