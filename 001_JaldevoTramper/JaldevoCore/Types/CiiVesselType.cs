namespace Jaldevo.Types
{
    /// <summary>
    /// The ship type under which a vessel's carbon intensity indicator (CII) is rated.
    /// </summary>
    public enum CiiVesselType
    {
        Bulk,
        Car_Carrier,
        Chemical_Tanker,
        Container,
        Cruise,
        Ethylene,
        Gas_Carrier,
        General_Cargo,
        LNG,
        LPG,
        Oil_Tanker,
        Refrigerated,
        Ro_Ro,
    }
}
