namespace Jaldevo.Tramper.Types.Search
{
    /// <summary>
    /// The field the balancing search list is ordered by; each column's tag names its field.
    /// </summary>
    public enum BalancingOrderField
    {
        None,
    }
}
