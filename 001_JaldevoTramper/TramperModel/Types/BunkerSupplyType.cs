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
<<<<<<< HEAD
        MainEngine,
        AuxiliaryEngine,
        EcaMainEngine,
        EcaAuxiliaryEngine,
        VoyageCharter,
        TimeCharter,
=======
        NormalMain,
        EcaMain,
        NormalSub,
        EcaSub,
>>>>>>> main
    }
}
