using DevExpress.XtraReports.UI;
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Dialogs.Vessel
{
    /// <summary>
    /// The printed particulars of a vessel.
    /// </summary>
    public class VesselDetailReport : XtraReport
    {
        public static VesselDetailReport Create(VesselData vessel) => new VesselDetailReport { DataSource = vessel };
    }
}
