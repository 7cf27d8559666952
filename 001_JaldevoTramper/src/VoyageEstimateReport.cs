/*
 * Builds the expense tables of a voyage estimate report from DevExpress table controls.
 * GetRowStyle picks how many item rows a section needs, FormatTableBorders rebuilds a table with
 * that many rows plus one for the total, and the fill methods write the non-empty items into those
 * rows. ExpenseState carries the item groups and the default visible row count through these
 * calls. When a group has more items than that count, its last visible row holds the sum of the
 * overflow.
 */
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Drawing;
using DevExpress.XtraReports.UI;
using Jaldevo.App;
using Jaldevo.App.Report;
using Jaldevo.Setting;
using Jaldevo.Tramper.Extends;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.ViewModel.Estimation;
using System;
using System.Data;
using System.Linq;

public partial class VoyageEstimateReport : XtraReport, IReport
{
    private Jaldevo.Tramper.Types.Bunker.BunkerExpense GetBunkerExpense(Jaldevo.Types.BunkerType key)
    {
        // Looks up the bunker expense for the given bunker type in the voyage result held by anaw.
        return anaw.VoyageResult.BunkerExpense.Item(key);
    }

    /// <summary>
    /// Returns false at the first non-empty emission item, so true means every item is empty or the
    /// group has no items.
    /// </summary>
    private bool AnyEmissionMissing(ref ExpenseState vp)
    {
        foreach (var item in vp.emission)
        {
            if (!item.IsEmpty())
            {
                return false;
            }
        }
        return true;
    }

    /// <summary>
    /// Same check as above, applied to an Other group.
    /// </summary>
    internal static bool AnyOtherMissing(Other other)
    {
        foreach (var item in other)
        {
            if (!item.IsEmpty())
            {
                return false;
            }
        }
        return true;
    }

    /// <summary>
    /// 抓出有顯示幾行
    /// </summary>
    private int GetRowStyle(ref ExpenseState vp)
    {
        var emCount = vp.emission.Where(item => !item.IsEmpty()).Count();
        var aRCount = vp.OtherCharges.Where(item => !item.IsEmpty()).Count();
        var ieCount = vp.expense.Where(item => !item.IsEmpty()).Count();
        // Example: 3 emission, 5 other and 2 expense items with a default of 4 give 5 rows; with a
        // default of 6 the result is 6.
        var limit = new int[] { emCount, aRCount, ieCount }.Max();

        return vp.DefaultItemCount > limit ? vp.DefaultItemCount : limit;
    }

    private void FillEmissionRows(int nowLen, ref ExpenseState vp)
    {
        var newEm = vp.emission.Where(item => !item.IsEmpty()).ToList();

        // One extra row is created below the item rows to hold the total.
        FormatTableBorders(anpd, nowLen + 1);

        // When nowLen comes from a longer group, the rows past the shown items stay blank.
        var shownEm = newEm.Take(Math.Min(nowLen, vp.DefaultItemCount)).ToList();
        for (int index = 0; index < shownEm.Count; index++)
        {
            SetRowValues(anpd, index, shownEm[index].Typename, shownEm[index].Amount, ref vp);
        }

        var diff = newEm.Count - vp.DefaultItemCount;
        if (diff > 0)
        {
            int lastIndex = vp.DefaultItemCount - 1;
            // Example: a default of 4 and 6 items give diff 2, so row 3 is overwritten with the
            // sum of items 3 to 5 and labelled Total 3 Items.
            var TotalAmount = newEm.Skip(lastIndex).Sum(item => item.Amount ?? 0);

            var _typename = $"Total {diff + 1} Items";

            SetRowValues(anpd, lastIndex, _typename, TotalAmount, ref vp);
        }

        // The total row uses the whole emission total, not only the rows that are shown.
        SetRowValues(anpd, nowLen, "Total Hire", vp.emission.TotalAmount, ref vp);

        anpd.Rows[nowLen].Cells[0].Font = new System.Drawing.Font(anpd.Rows[nowLen].Cells[0].Font, System.Drawing.FontStyle.Bold);
    }

    private void FillOtherRows(Other other, XRTable _XRTable, int nowLen, ref ExpenseState vp)
    {
        var lstEm = other.Where(item => !item.IsEmpty()).ToList();

        FormatTableBorders(_XRTable, nowLen + 1);

        // Same layout rule as the emission table, applied to the given table.
        var shownEm = lstEm.Take(Math.Min(nowLen, vp.DefaultItemCount)).ToList();
        for (int index = 0; index < shownEm.Count; index++)
        {
            SetRowValues(_XRTable, index, shownEm[index].Typename, shownEm[index].Amount, ref vp);
        }

        var diff = lstEm.Count - vp.DefaultItemCount;
        if (diff > 0)
        {
            int lastIndex = vp.DefaultItemCount - 1;
            var TotalAmount = lstEm.Skip(lastIndex).Sum(item => item.Amount ?? 0);

            var _typename = $"Total {diff + 1} Items";

            SetRowValues(_XRTable, lastIndex, _typename, TotalAmount, ref vp);
        }

        // The total row uses the group's own total, not the sum of the visible rows.
        SetRowValues(_XRTable, nowLen, "Total", other.Total, ref vp);

        _XRTable.Rows[nowLen].Cells[0].Font = new System.Drawing.Font(_XRTable.Rows[nowLen].Cells[0].Font, System.Drawing.FontStyle.Bold);
    }

    /// <summary>
    /// 刪除了額外的行數
    /// </summary>
    internal static void FormatTableBorders(XRTable _XRTable, int count)
    {
        // Rows are rebuilt from scratch, so earlier content is discarded; the table height grows
        // by 25 per row to match each row's height.
        _XRTable.Rows.Clear();
        _XRTable.HeightF = 0f;

        for (int i = 0; i < count; i++)
        {
            _XRTable.HeightF += 25f;
            _XRTable.Rows.Add(CreateHeaderRow());
        }

        //第一行有頂線
        var firstRow = _XRTable.Rows[0];
        firstRow.Borders = firstRow.Borders | DevExpress.XtraPrinting.BorderSide.Top;

        //最後一行有底線
        var lastRow = _XRTable.Rows[count - 1];
        // In a one-row table, that single row gets both the top and the bottom line.
        lastRow.Borders = lastRow.Borders | DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Top;
    }

    internal static XRTableRow CreateHeaderRow()
    {
        var xrtr = new XRTableRow
        {
            WidthF = 130f,
            HeightF = 25f,
        };

        // The name cell is left aligned and the amount cell right aligned; both are single line
        // and trimmed by character, so long text is cut rather than wrapped.
        var nameCell = new XRTableCell
        {
            WidthF = 642,
            HeightF = 25f,
            Font = new System.Drawing.Font("Arial", 12F),
            Padding = new PaddingInfo(2, 2, 0, 0),
            TextAlignment = TextAlignment.MiddleLeft,
            Trimming = System.Drawing.StringTrimming.Character,
            Text = "",
            Multiline = false,
            WordWrap = false
        };

        var amountCell = new XRTableCell
        {
            WidthF = 136,
            HeightF = 25f,
            Font = new System.Drawing.Font("Arial", 12F),
            Padding = new PaddingInfo(2, 2, 0, 0),
            TextAlignment = TextAlignment.MiddleRight,
            Trimming = System.Drawing.StringTrimming.Character,
            Text = "",
            Multiline = false,
            WordWrap = false
        };

        xrtr.Cells.Add(nameCell);
        xrtr.Cells.Add(amountCell);

        return xrtr;
    }

    private void SetRowValues(XRTable tb, int row, string name, double? amount, ref ExpenseState vp)
    {
        // A null name falls back to a fixed subtotal label, and AddStringToCell formats the amount
        // into the second cell.
        tb.Rows[row].Cells[0].Text = name == null ? "小計" : name;
        AddStringToCell(this, tb.Rows[row].Cells[1], amount);
    }

    /// <summary>
    /// Passed by ref through the fill methods, so each call works on the caller's instance instead
    /// of a copy.
    /// </summary>
    internal struct ExpenseState
    {
        public Emission emission;
        public Other OtherCharges;
        public Other expense;
        public int DefaultItemCount;
        public VoyageEstimateReport Owner;
    }
}
