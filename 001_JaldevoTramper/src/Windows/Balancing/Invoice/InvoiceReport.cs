using DevExpress.XtraReports.UI;
using Jaldevo.App.Report;
using Jaldevo.Tramper.Types.Balancing.Invoice;

namespace Jaldevo.Tramper.Windows.Balancing.Invoice
{
    /// <summary>
    /// The printed invoice: the invoice and the data its window prepared for printing.
    /// </summary>
    public class InvoiceReport : XtraReport, IReport
    {
        public InvoiceReport(ISimpleInvoice invoice, object reportData)
        {
            Invoice = invoice;
            ReportData = reportData;
            DataSource = new[] { invoice };
        }

        public ISimpleInvoice Invoice { get; }

        public object ReportData { get; }
    }
}
