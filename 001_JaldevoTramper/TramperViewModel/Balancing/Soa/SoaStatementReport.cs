using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraReports.UI;

namespace Jaldevo.Tramper.ViewModel.Balancing.Soa
{
    /// <summary>
    /// The printed statement of account: a header of the statement's particulars, one line per row of
    /// the statement (its description, debit and credit) and the totals under them.
    /// </summary>
    public class SoaStatementReport : XtraReport
    {
        /// <param name="title">The heading, also the report's name.</param>
        /// <param name="header">The particulars printed under the heading, as label and value.</param>
        /// <param name="rows">The lines: objects with Description, Debit and Credit.</param>
        /// <param name="footer">The totals printed under the lines, as label and value.</param>
        public SoaStatementReport(string title, IEnumerable<KeyValuePair<string, string>> header, object rows, IEnumerable<KeyValuePair<string, string>> footer)
        {
            DisplayName = title;
            DataSource = rows;

            var reportHeader = new ReportHeaderBand();
            reportHeader.Controls.Add(new XRLabel { Text = title });
            foreach (var item in header)
                reportHeader.Controls.Add(Row(item.Key, item.Value));
            reportHeader.Controls.Add(Row("Description", "Debit", "Credit"));
            Stack(reportHeader);
            Bands.Add(reportHeader);

            Bands.Add(DetailLine("Description", "Debit", "Credit"));

            var reportFooter = new ReportFooterBand();
            foreach (var item in footer)
                reportFooter.Controls.Add(Row(item.Key, item.Value));
            Stack(reportFooter);
            Bands.Add(reportFooter);
        }

        /// <summary>
        /// The detail band: one line a row, the text of its description field and the amounts of
        /// the other fields.
        /// </summary>
        public static DetailBand DetailLine(string descriptionField, params string[] amountFields)
        {
            var line = new XRTableRow();
            foreach (var field in new[] { descriptionField }.Concat(amountFields))
            {
                var cell = new XRTableCell { TextFormatString = field == descriptionField ? null : "{0:#,##0.00}" };
                cell.ExpressionBindings.Add(new ExpressionBinding("BeforePrint", "Text", "[" + field + "]"));
                line.Cells.Add(cell);
            }
            var table = new XRTable();
            table.Rows.Add(line);
            var detail = new DetailBand();
            detail.Controls.Add(table);
            return detail;
        }

        /// <summary>
        /// Puts the band's controls one under the other, in the order they were added.
        /// </summary>
        public static void Stack(Band band)
        {
            for (int i = 0; i < band.Controls.Count; i++)
                band.Controls[i].TopF = i * 25F;
            band.HeightF = band.Controls.Count * 25F;
        }

        /// <summary>
        /// A table of one row holding the texts side by side.
        /// </summary>
        public static XRTable Row(params string[] texts)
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
