using System.Drawing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace Jaldevo.Tramper.Dialogs.Vessel
{
    /// <summary>
    /// The table rows of the vessel dialog's reports.
    /// </summary>
    internal static class ReportRows
    {
        /// <summary>
        /// A one-row table, 650 wide: each cell a text, or a "[Member]" expression bound to the row's
        /// data; the cells from <paramref name="firstNumberCell" /> on are numbers, right-aligned in
        /// <paramref name="numberFormat" />.
        /// </summary>
        public static XRTable Create(string numberFormat, int firstNumberCell, params string[] cells)
        {
            var row = new XRTableRow { HeightF = 25F };
            for (int i = 0; i < cells.Length; i++)
            {
                var cell = new XRTableCell { Borders = BorderSide.Bottom };
                if (cells[i].StartsWith("["))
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
    }
}
