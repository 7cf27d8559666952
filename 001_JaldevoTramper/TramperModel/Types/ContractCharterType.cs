namespace Jaldevo.Tramper.Types
{
    public enum ContractCharterType
    {
        None,
        VoyageCharterA,
        VoyageCharterB,
        Voyage,
        VoyageCharter,
        TimeCharter,
        Time,
        TCT,
        Spot,
        Demise,
        Net,
        Out,
        CTO,
        Single,
        Bareboat,
        Owner,
        Charterer,
        Pooling,
        Proposal,
        Contract,
    }
}
