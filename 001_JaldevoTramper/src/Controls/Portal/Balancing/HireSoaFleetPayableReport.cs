using DevExpress.XtraReports.UI;
using Jaldevo.Tramper.Report;
using Jaldevo.Tramper.Types.Balancing.Soa;

namespace Jaldevo.Tramper.Controls.Portal.Balancing
{
    /// <summary>
    /// The printed fleet payable of a hire statement: its invoice number, vessel and period, and its hire periods.
    /// </summary>
    public class HireSoaFleetPayableReport : XtraReport
    {
        public HireSoaFleetPayableReport(HireSoa soa)
        {
            var header = new ReportHeaderBand { HeightF = 50F };
            header.Controls.AddRange(new XRControl[]
            {
                ReportRows.Label(0F, 0F, "'Fleet payable ' + [Invoice.InvoiceNumber]"),
                ReportRows.Label(325F, 0F, "[Invoice.Vessel.Name]"),
                ReportRows.Label(0F, 25F, "FormatString('{0:d} - {1:d}', [Invoice.PeriodFrom], [Invoice.PeriodTo])"),
            });
            Bands.AddRange(new Band[]
            {
                header,
                new DetailBand { HeightF = 0F },
                ReportRows.List(0, null, nameof(HireSoa.HireItemList), null, null, new[] { "From", "To" }, null, 2, "[StartTime]", "[EndTime]"),
            });
            DataSource = soa;
        }
    }
}
