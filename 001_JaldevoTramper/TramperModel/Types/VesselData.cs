namespace Jaldevo.Tramper.Types
{
    /// <summary>
    /// A vessel's particulars.
    /// </summary>
    public class VesselData
    {
    }
}
