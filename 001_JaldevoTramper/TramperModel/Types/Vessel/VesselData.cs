namespace Jaldevo.Tramper.Types.Vessel
{
    /// <summary>
    /// The particulars of a vessel.
    /// </summary>
    public class VesselData
    {
    }
}
