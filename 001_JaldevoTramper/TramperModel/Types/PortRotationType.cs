/*
 * Port activity kinds. Several near-duplicates differ only by case or spelling and are still
 * separate values. Values count up from zero in declaration order, so inserting a member shifts
 * every value after it.
 */
namespace Jaldevo.Tramper.Types
{
    /// <summary>
    /// What a vessel does at a port of its rotation.
    /// </summary>
    public enum PortRotationType
    {
        IN,
        OUT,
        MOVE,
        TERMINAL,
        DRY_DOK,
        WET_DOK,
        None,
        ARRIVE,
        Idle,
        FixedIdle,
        Load,
        Discharge,
        LoadingDischarging,
        LoadingOnly,
        DischargingOnly,
        WaitingForLoading,
        Arrival,
        ArrivalOps,
        Departure,
        DepartureOps,
        FirstDepartureBB,
        LastArrOpsFirstDepartureBB,
        Transit,
        ShiftingRotation,
        Fixed,
        Ballast,
        Terminal,
        Port,
        TcOut,
        Start,
    }
}
