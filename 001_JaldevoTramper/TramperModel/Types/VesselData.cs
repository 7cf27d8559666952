namespace Jaldevo.Tramper.Types
{
    /// <summary>
    /// The particulars of a vessel.
    /// </summary>
    public class VesselData
    {
    }
}
