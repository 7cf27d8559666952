/*
 * Marks whether a contract detail view is open or closed.
 */
namespace Jaldevo.Tramper.Types.Contract
{
    public enum ContractDetailViewStatus
    {
        Open,
        Close,
    }
}
