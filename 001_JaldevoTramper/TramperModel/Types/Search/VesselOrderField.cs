namespace Jaldevo.Tramper.Types.Search
{
    /// <summary>
    /// The field a vessel list is ordered by.
    /// </summary>
    public enum VesselOrderField
    {
        Name,
        Dwt,
        Built,
        Flag,
        Account,
    }
}
