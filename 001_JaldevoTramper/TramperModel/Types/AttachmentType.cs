/*
 * What an attachment belongs to: a charter, a port, an underwriter or a claim expense.
 */
namespace Jaldevo.Tramper.Types
{
    public enum AttachmentType
    {
        Charter,
        Port,
        UnderWriter,
        ClaimExpense,
    }
}
