namespace Jaldevo.Tramper.Types.Search
{
    /// <summary>
    /// The field a cargo list is ordered by.
    /// </summary>
    public enum CargoOrderField
    {
        Name,
    }
}
