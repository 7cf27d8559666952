/*
 * Lists charter kinds; near-synonyms like TimeCharter (6) and Time (7) are separate values and
 * never compare equal.
 */
namespace Jaldevo.Tramper.Types
{
    public enum ContractCharterType
    {
        Out,
        Voyage,
        CTO,
        Single,
        None,
        Demise,
        TimeCharter,
        Time,
        VoyageCharterB,
        VoyageCharterA,
        Net,
        Bareboat,
        VoyageCharter,
        Owner,
        Charterer,
        Pooling,
        Proposal,
        Contract,
        Spot,
        TCT,
    }
}
