namespace Jaldevo.Tramper.Types
{
    public enum PortRotationType
    {
        Arrival,
        ArrivalOps,
        Departure,
        DepartureOps,
        FirstDepartureBB,
        LastArrOpsFirstDepartureBB,
        Transit,
        ShiftingRotation,
    }
}
