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

        /// <summary>
        /// The page's width in millimetres (the page width is kept in hundredths of an inch).
        /// </summary>
        public double calculateWidthMm => PageWidth * 0.254;
    }
}
