/*
 * Lists the stages of a contract: draft, approved or cancelled.
 */
namespace Jaldevo.Tramper.Types
{
    public enum ContractStatus
    {
        Draft,
        Approved,
        Cancelled,
    }
}
