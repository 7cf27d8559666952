/*
 * Kinds of row in a time charter brokerage grid: normal, sum or total.
 */
namespace Jaldevo.Tramper.ViewModel.Brokerage
{
    public enum TimeCharterBrokerageViewItemType
    {
        Normal,
        Sum,
        Total,
    }
}
