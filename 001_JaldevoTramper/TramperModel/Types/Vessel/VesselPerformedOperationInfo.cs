namespace Jaldevo.Tramper.Types.Vessel
{
    /// <summary>
    /// An operation that a vessel has performed, as listed with its performance.
    /// </summary>
    public class VesselPerformedOperationInfo
    {
    }
}
