namespace Jaldevo.Tramper.Types.Search
{
    /// <summary>
    /// The field a bunker list is ordered by.
    /// </summary>
    public enum BunkerOrderField
    {
        Name,
        None,
    }
}
