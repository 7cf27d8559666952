/*
 * Marks a legacy brokerage view item as a total (0) or a broker (1).
 */
namespace Jaldevo.Tramper.Legacy
{
    public enum LegacyBrokerageViewItemType
    {
        Total = 0,
        Broker = 1,
    }
}
