namespace Jaldevo.Tramper.Types
{
    /// <summary>
    /// The vessel of a sheet with its laycan.
    /// </summary>
    public class VesselInformation
    {
        public VesselItem VesselItem { get; set; }

        public LaycanItem LaycanItem { get; set; }
    }
}
