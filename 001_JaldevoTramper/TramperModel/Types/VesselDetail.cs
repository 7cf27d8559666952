namespace Jaldevo.Tramper.Types
{
    /// <summary>
    /// The particulars of the vessel a sheet uses.
    /// </summary>
    public class VesselDetail
    {
        public VesselDetail(VesselData vesselData)
        {
            VesselData = vesselData;
        }

        public VesselData VesselData { get; }
    }
}
