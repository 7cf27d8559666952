using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Drawing;
using DevExpress.XtraReports.UI;
using Jaldevo.Tramper.Report;
using Jaldevo.Tramper.ViewModel.Vessel;

namespace Jaldevo.Tramper.Dialogs.Vessel
{
    /// <summary>
    /// The printed CII of a vessel: the vessel's name, a picture of its CII tab and, below it, the
    /// yearly CII records of the view model (year, rating, distance, CO2 emission, attained CII).
    /// </summary>
    public class VesselCiiReport : XtraReport
    {
        private readonly XRPictureBox picture = new XRPictureBox
        {
            Name = "picture",
            LocationFloat = new PointFloat(0F, 30F),
            SizeF = new SizeF(650F, 900F),
            Sizing = ImageSizeMode.ZoomImage,
        };

        public VesselCiiReport()
        {
            var title = ReportRows.Label(0F, 0F, "'CII ' + [Vessel.Name]");
            var reportHeader = new ReportHeaderBand { Name = "reportHeader", HeightF = 940F };
            reportHeader.Controls.AddRange(new XRControl[] { title, picture });

            var records = ReportRows.List(0, null, nameof(VesselCiiVM.Items), null, null, new[] { "Year", "Rating", "Distance", "CO2 emission", "Attained CII" },
                "{0:N2}", 2, "[Year]", "[CiiRatingType]", "[Distance]", "[Co2Emission]", "[AttainedCii]");

            Bands.AddRange(new Band[] { new TopMarginBand(), reportHeader, new DetailBand { HeightF = 0F }, records, new BottomMarginBand() });
            DisplayName = "VesselCii";
        }

        /// <summary>
        /// The picture of the vessel's CII tab that the report shows.
        /// </summary>
        public ImageSource Image
        {
            get => picture.ImageSource;
            private set => picture.ImageSource = value;
        }

        public static VesselCiiReport Create(VesselCiiVM viewModel, ImageSource image) => new VesselCiiReport { DataSource = viewModel, Image = image };

        /// <summary>
        /// The page's width in millimetres (the page width is kept in hundredths of an inch).
        /// </summary>
        public double calculateWidthMm => PageWidth * 0.254;
    }
}
