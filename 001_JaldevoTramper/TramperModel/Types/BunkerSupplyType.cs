namespace Jaldevo.Tramper.Types
{
    public enum BunkerSupplyType
    {
        Normal,
        Eca,
        Arrival_InPort,
        Arrival_AtSea,
        Departure_InPort,
        Departure_AtSea,
        MainEngine,
        AuxiliaryEngine,
        EcaMainEngine,
        EcaAuxiliaryEngine,
        VoyageCharter,
        TimeCharter,
    }
}
