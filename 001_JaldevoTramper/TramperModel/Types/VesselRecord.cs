namespace Jaldevo.Tramper.Types
{
    /// <summary>
    /// The vessel of a sheet.
    /// </summary>
    public class VesselRecord
    {
        public VesselData Vessel { get; set; } = new VesselData();
    }
}
