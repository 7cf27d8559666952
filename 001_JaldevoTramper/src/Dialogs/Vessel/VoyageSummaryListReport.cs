using DevExpress.XtraReports.UI;
using Jaldevo.Tramper.Report;
using Jaldevo.Tramper.ViewModel.Operation;

namespace Jaldevo.Tramper.Dialogs.Vessel
{
    /// <summary>
    /// The printed voyage summary of an operation a vessel has performed: the vessel, the operation
    /// and its voyage, the vessel's yearly CII ratings, the bunker types the voyage uses and the
    /// emission lines of the voyage's bunkers (consumption and emission).
    /// </summary>
    public class VoyageSummaryListReport : XtraReport
    {
        public VoyageSummaryListReport()
        {
            var reportHeader = new ReportHeaderBand { Name = "reportHeader", HeightF = 50F };
            reportHeader.Controls.AddRange(new XRControl[]
            {
                ReportRows.Label(0F, 0F, "[Vessel.Name]"),
                ReportRows.Label(0F, 25F, "'Operation ' + [Operation.Id]"),
                ReportRows.Label(325F, 25F, "'Voyage ' + [Workbook.VoyageNo]"),
            });

            Bands.AddRange(new Band[]
            {
                new TopMarginBand(),
                reportHeader,
                new DetailBand { HeightF = 0F },
                ReportRows.List(0, null, "Cii.Items", null, null, new[] { "CII year", "Rating" }, null, 2, "FormatString('{0:yyyy}', [Date])", "[Rating]"),
                ReportRows.List(1, null, "BunkerEmission.BunkerItems", "[BunkerUsage]", null, new[] { "Bunker used" }, null, 1, "[BunkerType]"),
                ReportRows.List(2, null, "BunkerEmission.Items", null, null, new[] { "Bunker", "Type", "Consumption", "Emission" }, "{0:N2}", 2, "[BunkerType]", "[ViewType]", "[Consumption]", "[Emission]"),
                new BottomMarginBand(),
            });
            DisplayName = "VoyageSummary";
        }

        public static VoyageSummaryListReport Create(VoyageSummaryVM voyageSummary) => new VoyageSummaryListReport { DataSource = voyageSummary };
    }
}
