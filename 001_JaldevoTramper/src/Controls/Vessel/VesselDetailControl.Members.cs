using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Controls.Vessel
{
    /// <summary>
    /// The members of VesselDetailControl that the vessel dialog names and that no piece of it holds.
    /// </summary>
    public partial class VesselDetailControl
    {
        /// <summary>
        /// The vessel that the detail report prints.
        /// </summary>
        public VesselData Report { get; private set; }

        public void RegisterPrintData(VesselData vessel)
        {
            Report = vessel;
        }

        public void LoadDetailInfo(string headerMessage, bool isOriginVesselDetail)
        {
            SetHeaderMessage(headerMessage, isOriginVesselDetail);
        }

        public void FocusImoNo()
        {
            teImoNo.Focus();
        }
    }
}
