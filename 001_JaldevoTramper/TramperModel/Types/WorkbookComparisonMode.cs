namespace Jaldevo.Tramper.Types
{
    /// <summary>
    /// What stays the same between the sheets compared: the cargo or the vessel.
    /// </summary>
    public enum WorkbookComparisonMode
    {
        CargoFix,
        VesselFix,
    }
}
