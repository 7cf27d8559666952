namespace Jaldevo.Tramper.Types.Vessel
{
    /// <summary>
    /// The performance figures of a vessel, as read with the vessel.
    /// </summary>
    public class VesselPerformanceData
    {
    }
}
