/*
 * Lists period and row kinds for EU ETS views, from full-period states to totals, voyages and
 * import or export.
 */
namespace Jaldevo.Tramper.Types
{
    public enum EuEtsPeriodType
    {
        FullPeriod,
        FullPeriodNotStarted,
        FullPeriodOnGoing,
        FullPeriodFinished,
        OutsideEu,
        OutsideEuPort,
        TimeCharterOut,
        TimeCharterOutPort,
        Period,
        SubTotal,
        Total,
        Summary,
        Voyage,
        EuSharing,
        Import,
        Export,
    }
}
