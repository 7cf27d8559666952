using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraReports.UI;
using Jaldevo.Tramper.ViewModel.Operation;

namespace Jaldevo.Tramper.Dialogs.Vessel
{
    /// <summary>
    /// The printed voyage summary of an operation a vessel has performed: the vessel, the operation
    /// and its voyage, the vessel's yearly CII ratings and the bunker types the voyage uses, with the
    /// emission lines of the voyage's bunkers.
    /// </summary>
    public class VoyageSummaryListReport : XtraReport
    {
        public VoyageSummaryListReport()
        {
            var reportHeader = new ReportHeaderBand { Name = "reportHeader", HeightF = 50F };
            reportHeader.Controls.AddRange(new XRControl[]
            {
                Label("vessel", 0F, 0F, "[Vessel.Name]"),
                Label("operation", 0F, 25F, "'Operation ' + [Operation.Id]"),
                Label("voyage", 325F, 25F, "'Voyage ' + [Workbook.VoyageNo]"),
            });

            Bands.AddRange(new Band[]
            {
                new TopMarginBand(),
                reportHeader,
                new DetailBand { HeightF = 0F },
                List("cii", 0, "Cii.Items", null, ReportRows.Create(null, 2, "CII year", "Rating"), ReportRows.Create(null, 2, "FormatString('{0:yyyy}', [Date])", "[Rating]")),
                List("bunkers", 1, "BunkerEmission.BunkerItems", "[BunkerUsage]", ReportRows.Create(null, 1, "Bunker used"), ReportRows.Create(null, 1, "[BunkerType]")),
                List("emissions", 2, "BunkerEmission.Items", null, ReportRows.Create(null, 2, "Bunker", "Emission"), ReportRows.Create(null, 2, "[BunkerType]", "[ViewType]")),
                new BottomMarginBand(),
            });
            DisplayName = "VoyageSummary";
        }

        public static VoyageSummaryListReport Create(VoyageSummaryVM voyageSummary) => new VoyageSummaryListReport { DataSource = voyageSummary };

        private static XRLabel Label(string name, float left, float top, string expression)
        {
            var label = new XRLabel { Name = name, LocationFloat = new PointFloat(left, top), SizeF = new SizeF(325F, 25F) };
            label.ExpressionBindings.Add(new ExpressionBinding("BeforePrint", "Text", expression));
            return label;
        }

        /// <summary>
        /// A list of the summary's items under <paramref name="dataMember" />: a header row over one row per item.
        /// </summary>
        private static DetailReportBand List(string name, int level, string dataMember, string filter, XRTable header, XRTable row)
        {
            var headerBand = new ReportHeaderBand { HeightF = 25F };
            headerBand.Controls.Add(header);
            var detailBand = new DetailBand { HeightF = 25F };
            detailBand.Controls.Add(row);
            var list = new DetailReportBand { Name = name, Level = level, DataMember = dataMember, FilterString = filter };
            list.ReportPrintOptions.PrintOnEmptyDataSource = false;
            list.Bands.AddRange(new Band[] { headerBand, detailBand });
            return list;
        }
    }
}
