/*
 * Builds the invoice report in code from an invoice and optional report data. A header band holds
 * the invoice name, number, dates, currency and column captions, a detail band binds each
 * movement's fields, and a footer band holds the amounts. The Row, Stack and DetailLine helpers
 * lay out the bands. When the report data is an InvoiceModel, its detail items become the data
 * source and the footer is filled. Otherwise the invoice alone is the data source, and the name,
 * dates and amounts stay empty.
 */
using DevExpress.XtraReports.UI;
using Jaldevo.App.Report;
using Jaldevo.Tramper.Types.Balancing.Invoice;
using Jaldevo.Tramper.ViewModel.Balancing.Invoice;
using static Jaldevo.Tramper.ViewModel.Balancing.Soa.SoaStatementReport;

namespace Jaldevo.Tramper.Windows.Balancing.Invoice
{
    /// <summary>
    /// The printed invoice: its heading, one line per detail line (description, VAT rate, debit and
    /// credit) and the net, VAT, total and settled amounts under them.
    /// </summary>
    public class InvoiceReport : XtraReport, IReport
    {
        public InvoiceReport(ISimpleInvoice invoice, object reportData)
        {
            Invoice = invoice;
            ReportData = reportData;
            var model = reportData as InvoiceModel;
            // Without an InvoiceModel, the invoice is wrapped in a one-element array so the report
            // still has a record to bind.
            DataSource = model == null ? (object)new[] { invoice } : model.DetailItems;

            var header = new ReportHeaderBand();
            header.Controls.Add(new XRLabel { Text = model?.Invoice.InvoiceName });
            header.Controls.Add(Row("Invoice No.", invoice?.InvoiceNumber));
            header.Controls.Add(Row("Invoice Date", $"{model?.Invoice.InvoiceDate:d}"));
            header.Controls.Add(Row("Due Date", $"{model?.Invoice.DueDate:d}"));
            header.Controls.Add(Row("Currency", invoice?.Currency));
            header.Controls.Add(Row("Description", "VAT %", "Debit", "Credit"));
            Stack(header);
            Bands.Add(header);

            Bands.Add(DetailLine("Movement.Description", "Movement.VatRate", "Movement.Debit", "Movement.Credit"));

            var footer = new ReportFooterBand();
            if (model != null)
            {
                // UseActualAmount picks the actual or the invoiced net and VAT. Under #,##0.00,
                // for example, 1234.5 prints as 1,234.50 in an English culture.
                footer.Controls.Add(Row("Net", $"{(model.UseActualAmount ? model.ActualNetAmount : model.InvoicedNetAmount):#,##0.00}"));
                footer.Controls.Add(Row("VAT", $"{(model.UseActualAmount ? model.ActualVatAmount : model.InvoicedVatAmount):#,##0.00}"));
                footer.Controls.Add(Row("Total", $"{model.Total:#,##0.00}"));
                footer.Controls.Add(Row("Settled", $"{model.Settled:#,##0.00}"));
                // Balance is computed here rather than read; a total of 1000 with 250 settled
                // prints 750.00.
                footer.Controls.Add(Row("Balance", $"{model.Total - model.Settled:#,##0.00}"));
            }
            Stack(footer);
            Bands.Add(footer);
        }

        public ISimpleInvoice Invoice { get; }

        public object ReportData { get; }
    }
}
