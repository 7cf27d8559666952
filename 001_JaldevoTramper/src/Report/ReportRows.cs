using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace Jaldevo.Tramper.Report
{
    /// <summary>
    /// The rows and lists of the reports written for this build beside the first commit's designed ones.
    /// </summary>
    public static class ReportRows
    {
        /// <summary>
        /// A one-row table, 650 wide: each cell a text, or an expression naming a "[Member]" of the row's
        /// data, bound to it; the cells from <paramref name="firstNumberCell" /> on are numbers, right-aligned in
        /// <paramref name="numberFormat" />.
        /// </summary>
        public static XRTable Create(string numberFormat, int firstNumberCell, params string[] cells)
        {
            var row = new XRTableRow { HeightF = 25F };
            for (int i = 0; i < cells.Length; i++)
            {
                var cell = new XRTableCell { Borders = BorderSide.Bottom };
                if (cells[i].Contains("["))
                    cell.ExpressionBindings.Add(new ExpressionBinding("BeforePrint", "Text", cells[i]));
                else
                    cell.Text = cells[i];
                if (i >= firstNumberCell)
                {
                    cell.TextFormatString = numberFormat;
                    cell.TextAlignment = TextAlignment.MiddleRight;
                }
                row.Cells.Add(cell);
            }
            var table = new XRTable { SizeF = new SizeF(650F, 25F) };
            table.Rows.Add(row);
            return table;
        }

        /// <summary>
        /// A label bound to the expression, at the place given.
        /// </summary>
        public static XRLabel Label(float left, float top, string expression)
        {
            var label = new XRLabel { LocationFloat = new PointFloat(left, top), SizeF = new SizeF(325F, 25F) };
            label.ExpressionBindings.Add(new ExpressionBinding("BeforePrint", "Text", expression));
            return label;
        }

        /// <summary>
        /// Makes the report (or detail report) a list of its data rows: a header with the title, when
        /// given, and a row of the captions, over one row of the cells for each data row.
        /// </summary>
        public static void AddList(XtraReportBase report, string title, string[] captions, string numberFormat, int firstNumberCell, params string[] cells)
        {
            var header = new ReportHeaderBand { HeightF = title == null ? 25F : 50F };
            if (title != null)
                header.Controls.Add(new XRLabel { Text = title, SizeF = new SizeF(650F, 25F) });
            var captionRow = Create(null, firstNumberCell, captions);
            captionRow.TopF = title == null ? 0F : 25F;
            header.Controls.Add(captionRow);
            var detail = new DetailBand { HeightF = 25F };
            detail.Controls.Add(Create(numberFormat, firstNumberCell, cells));
            report.Bands.AddRange(new Band[] { header, detail });
        }

        /// <summary>
        /// A detail report listing the rows under <paramref name="dataMember" /> of its master's row (or
        /// of <paramref name="dataSource" />, when given); it prints nothing when there are none.
        /// </summary>
        public static DetailReportBand List(int level, object dataSource, string dataMember, string filter, string title, string[] captions, string numberFormat, int firstNumberCell, params string[] cells)
        {
            var list = new DetailReportBand { Level = level, DataSource = dataSource, DataMember = dataMember, FilterString = filter };
            list.ReportPrintOptions.PrintOnEmptyDataSource = false;
            AddList(list, title, captions, numberFormat, firstNumberCell, cells);
            return list;
        }
    }
}
