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
        NormalMain,
        EcaMain,
        NormalSub,
        EcaSub,
        MainNormal = NormalMain,
        MainEca = EcaMain,
        SubNormal = NormalSub,
        SubEca = EcaSub,
        MainEngine = NormalMain,
        AuxiliaryEngine = NormalSub,
        EcaMainEngine = EcaMain,
        EcaAuxiliaryEngine = EcaSub,
        VoyageCharter,
        TimeCharter,
        MGO,
        ECA = Eca,
    }
}
