/*
 * Names the three kinds of statistics summary item: name, value and rate.
 */
namespace Jaldevo.Tramper.Converters.Statistics
{
    public enum StatisticsSummaryItemType
    {
        Name,
        Value,
        Rate,
    }
}
