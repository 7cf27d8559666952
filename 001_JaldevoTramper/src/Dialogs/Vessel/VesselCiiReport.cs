using DevExpress.XtraPrinting.Drawing;
using DevExpress.XtraReports.UI;
using Jaldevo.Tramper.ViewModel.Vessel;

namespace Jaldevo.Tramper.Dialogs.Vessel
{
    /// <summary>
    /// The printed CII of a vessel: a picture of its CII tab.
    /// </summary>
    public class VesselCiiReport : XtraReport
    {
        public ImageSource Image { get; private set; }

        public static VesselCiiReport Create(VesselCiiVM viewModel, ImageSource image) => new VesselCiiReport { DataSource = viewModel, Image = image };
    }
}
