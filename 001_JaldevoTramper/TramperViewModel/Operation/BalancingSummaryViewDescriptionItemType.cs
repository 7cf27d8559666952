/*
 * Kinds of description a balancing summary row can carry, from root to report.
 */
namespace Jaldevo.Tramper.ViewModel.Operation
{
    public enum BalancingSummaryViewDescriptionItemType
    {
        Root,
        Normal,
        General,
        Port,
        Vessel,
        Cargo,
        Account,
        AccountGroup,
        Size,
        Value,
        Direction,
        Load,
        Report,
    }
}
