using DevExpress.XtraReports.UI;
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Dialogs.Vessel
{
    /// <summary>
    /// The printed particulars of a vessel.
    /// </summary>
    public class VesselDetailReport : XtraReport
    {
        /// <summary>
        /// The vessel particulars report (<see cref="ReportDocument" />, which the portal's vessel list prints too).
        /// </summary>
        public static XtraReport Create(VesselData vessel) => new ReportDocument(vessel);
    }
}
