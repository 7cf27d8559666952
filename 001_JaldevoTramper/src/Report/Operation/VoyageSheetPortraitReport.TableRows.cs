/*
 * Fills the portrait voyage sheet's emission, income and expense tables with used line items. The
 * caller sets up a Context holding the three item sources and a row limit, and GetRowCount picks
 * one shared row count from it. SetEmissionRow and SetOtherRow rebuild a table to that many rows
 * with VerfiyRowCount and MakeNewRow, then write each item's category and amount through
 * SetItemRow. When a source has more used items than the limit, the last row instead carries a
 * summary label and the summed amount of the remaining items.
 */
using System;
using System.Linq;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using Jaldevo.App.Report;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Currency;

namespace Jaldevo.Tramper.Report.Operation
{
    public partial class VoyageSheetPortraitReport : XtraReport, IReport
    {
        /// <summary>
        /// Bundles the item sources and the row limit so the fill methods share one view of them;
        /// passed by ref to avoid copying the struct.
        /// </summary>
        private struct Context
        {
            public Emission emission;
            public Other income;
            public Other expense;
            public int maxRowCount;
            public VoyageSheetPortraitReport report;
        }

        /// <summary>
        /// Returns true as soon as one emission item has Usage set, and false for an empty list.
        /// </summary>
        private bool hasUnusedEmission(ref Context context)
        {
            foreach(var item in context.emission.Items)
            {
                if (item.Usage == true)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// The tallest of the three used-item counts, capped by maxRowCount; e.g. counts 3, 7 and 2
        /// with a limit of 5 give 5, so all three tables get the same height.
        /// </summary>
        private int GetRowCount(ref Context context)
        {
            int emissionRowCount = context.emission.Items.Count(item => item.Usage == true);
            int incomeRowCount = context.income.Items.Count(item => item.Usage == true);
            int expenseRowCount = context.expense.Items.Count(item => item.Usage == true);
            int rowCount = new int[] { emissionRowCount, incomeRowCount, expenseRowCount }.Max();

            return Math.Min(context.maxRowCount, rowCount);
        }

        private void SetEmissionRow(int rowCount, ref Context context)
        {
            // Only used items are shown; the full list is kept to count and sum the overflow.
            var emissionItemList = context.emission.Items.Where(item => item.Usage).ToList();
            var emissionItems = emissionItemList.Take(rowCount).ToList();
            VerfiyRowCount(xrtEmission, rowCount);
            for (int i = 0; i < emissionItems.Count; i++)
            {
                SetItemRow(xrtEmission, i, emissionItems[i].Category, emissionItems[i].Amount, ref context);
            }
            // With maxRowCount 5 and 8 used items, userRows is 3; the last row (index 4) is
            // overwritten with the sum of items 4 to 7 and a label counting 4 kinds.
            int userRows = (emissionItemList.Count - context.maxRowCount);
            if (userRows > 0)
            {
                int rowIndex = context.maxRowCount - 1;
                var amount = emissionItemList.Skip(rowIndex).Sum(item => item.Amount);
                SetItemRow(xrtEmission, rowIndex, $"이하 {userRows + 1} KINDS", amount, ref context);
            }
        }

        /// <summary>
        /// Static form of the Usage check for an income or expense source; false when it has no
        /// items.
        /// </summary>
        internal static bool hasUnusedOther(Other other)
        {
            foreach(var item in other.Items)
            {
                if (item.Usage == true)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Drops all rows and adds count fresh ones, growing the height by 28 each, so 3 rows give
        /// 84. It expects count to be at least one, since row 0 is read afterwards.
        /// </summary>
        internal static void VerfiyRowCount(XRTable table, int count)
        {
            table.Rows.Clear();
            table.Height = 0;
            for (int i = 0; i < count; i++)
            {
                table.Height = table.Height + 28;
                table.Rows.Add(MakeNewRow());
            }
            var tempFooterRow = table.Rows[0];
            // Adds a top border to the first row while keeping any borders it already has.
            tempFooterRow.Borders = tempFooterRow.Borders | DevExpress.XtraPrinting.BorderSide.Top;
        }


        /// <summary>
        /// Builds one empty row of two cells whose widths add up to the row's 525: a left-aligned
        /// name cell and a bottom-right amount cell.
        /// </summary>
        internal static XRTableRow MakeNewRow()
        {
            XRTableRow nRow = new XRTableRow();
            nRow.Width = 525;
            nRow.Height = 28;
            // 1 cell
            var rc1Cells = nRow.Cells;
            var rc1 = new XRTableCell();
            rc1.Height = 28;
            rc1.Width = 420;
            rc1.Padding = new PaddingInfo(2, 2, 0, 0);
            rc1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            rc1.Trimming = System.Drawing.StringTrimming.EllipsisCharacter;
            rc1.Text = "";
            rc1.Font = new System.Drawing.Font("Tahoma", 6.25F);
            rc1Cells.Add(rc1);
            // 2 cell
            var rc2Cells = nRow.Cells;
            var rc2 = new XRTableCell();
            rc2.Height = 28;
            rc2.Width = 105;
            rc2.Padding = new PaddingInfo(2, 2, 0, 0);
            rc2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
            rc2.Trimming = System.Drawing.StringTrimming.EllipsisCharacter;
            rc2.Text = "";
            rc2.Font = new System.Drawing.Font("Tahoma", 6.25F);
            rc2Cells.Add(rc2);
            return nRow;
        }

        private void SetItemRow(XRTable table, int rowIndex, string name, CurrencyData amount, ref Context context)
        {
            var cell = table.Rows[rowIndex].Cells[0];
            // A null category shows as an empty cell.
            cell.Text = name ?? "";
            MakeCurrencyCell(table.Rows[rowIndex].Cells[1], amount, true);
        }
        #region 포트레이트
        /// <summary>
        /// Same fill and overflow rule as SetEmissionRow, for any Other source and the table given
        /// to it.
        /// </summary>
        private void SetOtherRow(Other other, XRTable table, int rowCount, ref Context context)
        {
            var itemList = other.Items.Where(item => item.Usage).ToList();
            var items = itemList.Take(rowCount).ToList();
            VerfiyRowCount(table, rowCount);
            for (int i = 0; i < items.Count; i++)
            {
                SetItemRow(table, i, items[i].Category, items[i].Amount, ref context);
            }
            int userRows = (itemList.Count - context.maxRowCount);
            if (userRows > 0)
            {
                int rowIndex = context.maxRowCount - 1;
                var amount = itemList.Skip(rowIndex).Sum(item => item.Amount);
                SetItemRow(table, rowIndex, $"이하 {userRows + 1} KINDS", amount, ref context);
            }
        }
        #endregion
    }
}
