/*
 * Tells whether a route port item's rotation type, as returned by GetRotationType, is Departure.
 */
using Jaldevo.Tramper.Types;

public static class TcOutDepartureResult
{
    public static bool IsDeparture(RoutePortItem item) =>
        item.GetRotationType() == PortRotationType.Departure;
}
