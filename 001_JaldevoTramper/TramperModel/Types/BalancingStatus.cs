/*
 * Balancing statuses declared from Created through Done, numbered 0 to 5.
 */
namespace Jaldevo.Tramper.Types
{
    public enum BalancingStatus
    {
        Created,
        InProcessing,
        Open,
        Final,
        Write,
        Done,
    }
}
