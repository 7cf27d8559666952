namespace Jaldevo.Tramper.Types
{
    /// <summary>
    /// What a vessel does at a port of its rotation.
    /// </summary>
    public enum PortRotationType
    {
        Load,
        Discharge,
        Arrival,
        ArrivalOps,
        Departure,
        DepartureOps,
        FirstDepartureBB,
        LastArrOpsFirstDepartureBB,
        Transit,
        ShiftingRotation,
        IN,
        OUT,
        MOVE,
        TERMINAL,
        DRY_DOK,
        WET_DOK,
    }
}
