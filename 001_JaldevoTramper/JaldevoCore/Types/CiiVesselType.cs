namespace Jaldevo.Types
{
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
