using DevExpress.XtraReports.UI;
using Jaldevo.App.Report;
using Jaldevo.Tramper.Types.Balancing.Invoice;
using Jaldevo.Tramper.ViewModel.Balancing.Invoice;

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

            var line = new XRTableRow();
            foreach (var field in new[] { "Movement.Description", "Movement.VatRate", "Movement.Debit", "Movement.Credit" })
            {
                var cell = new XRTableCell { TextFormatString = field == "Movement.Description" ? null : "{0:#,##0.00}" };
                cell.ExpressionBindings.Add(new ExpressionBinding("BeforePrint", "Text", "[" + field + "]"));
                line.Cells.Add(cell);
            }
            var table = new XRTable();
            table.Rows.Add(line);
            var detail = new DetailBand();
            detail.Controls.Add(table);
            Bands.Add(detail);

            var footer = new ReportFooterBand();
            if (model != null)
            {
                footer.Controls.Add(Row("Net", $"{(model.UseActualAmount ? model.ActualNetAmount : model.InvoicedNetAmount):#,##0.00}"));
                footer.Controls.Add(Row("VAT", $"{(model.UseActualAmount ? model.ActualVatAmount : model.InvoicedVatAmount):#,##0.00}"));
                footer.Controls.Add(Row("Total", $"{model.Total:#,##0.00}"));
                footer.Controls.Add(Row("Settled", $"{model.Settled:#,##0.00}"));
                footer.Controls.Add(Row("Balance", $"{model.Total - model.Settled:#,##0.00}"));
            }
            Stack(footer);
            Bands.Add(footer);
        }

        /// <summary>
        /// Puts the band's controls one under the other, in the order they were added.
        /// </summary>
        private static void Stack(Band band)
        {
            for (int i = 0; i < band.Controls.Count; i++)
                band.Controls[i].TopF = i * 25F;
            band.HeightF = band.Controls.Count * 25F;
        }

        public ISimpleInvoice Invoice { get; }

        public object ReportData { get; }

        /// <summary>
        /// A table of one row holding the texts side by side.
        /// </summary>
        private static XRTable Row(params string[] texts)
        {
            var row = new XRTableRow();
            foreach (var text in texts)
                row.Cells.Add(new XRTableCell { Text = text });
            var table = new XRTable();
            table.Rows.Add(row);
            return table;
        }
    }
}
