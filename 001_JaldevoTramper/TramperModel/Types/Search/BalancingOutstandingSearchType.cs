namespace Jaldevo.Tramper.Types.Search
{
    /// <summary>
    /// How the outstanding statistics are searched; the first commit names no value of it.
    /// </summary>
    public enum BalancingOutstandingSearchType
    {
    }
}
