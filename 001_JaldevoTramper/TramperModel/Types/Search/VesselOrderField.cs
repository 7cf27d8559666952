namespace Jaldevo.Tramper.Types.Search
{
    /// <summary>
    /// The field a vessel list is ordered by: one for each column of the vessel list.
    /// </summary>
    public enum VesselOrderField
    {
        VesselName,
        Dwt,
        Built,
        Flag,
        Owner,
        RightType,
        Draft,
        Grt,
        Creator,
    }
}
