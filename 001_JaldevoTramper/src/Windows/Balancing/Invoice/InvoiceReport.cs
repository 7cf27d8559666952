using DevExpress.XtraReports.UI;
using Jaldevo.App.Report;
using Jaldevo.Tramper.Report;
using Jaldevo.Tramper.Types.Balancing.Invoice;

namespace Jaldevo.Tramper.Windows.Balancing.Invoice
{
    /// <summary>
    /// The printed invoice: the invoice (number, type, currency, remark) and the detail items of the
    /// data its window prepared for printing.
    /// </summary>
    public class InvoiceReport : XtraReport, IReport
    {
        public InvoiceReport(ISimpleInvoice invoice, object reportData)
        {
            Invoice = invoice;
            ReportData = reportData;
            var header = new ReportHeaderBand { HeightF = 50F };
            header.Controls.AddRange(new XRControl[]
            {
                ReportRows.Label(0F, 0F, "'Invoice ' + [InvoiceNumber]"),
                ReportRows.Label(325F, 0F, "[InvoiceType] + ' ' + [ArApType] + ' ' + [Currency]"),
                ReportRows.Label(0F, 25F, "[Remark]"),
            });
            Bands.AddRange(new Band[]
            {
                header,
                new DetailBand { HeightF = 0F },
                ReportRows.List(0, reportData, "DetailItems", null, null, new[] { "Item", "Unit price" }, "{0:N2}", 1, "[ItemType]", "[UnitPriceTo]"),
            });
            DataSource = new[] { invoice };
        }

        public ISimpleInvoice Invoice { get; }

        public object ReportData { get; }
    }
}
