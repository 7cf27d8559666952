/*
 * Fills parts of a DevExpress time charter report from a TimeCharterSheet: the departure and
 * arrival port cells with their local times, and two expense tables. CountExpenses stores a row
 * count in the shared pageCount field, which FillExpenseRows then uses to size both tables, so it
 * must run first. FillExpenseRows keeps only non-empty items, rebuilds each table through
 * PrepareTableRows and CreateHeaderRow, and writes each name and amount through SetRowValues.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using DevExpress.Drawing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using Jaldevo.App.Report;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.TimeCharter;

/// <summary>Represents a Time Charter report.</summary>
public partial class TimeCharterReport2 : XtraReport, IReport
{
    /// <summary>Fills departure and arrival ports with their local times.</summary>
    /// <param name="data">Time charter sheet.</param>
    private void FillPortTimes(TimeCharterSheet data)
    {
        // With an empty port list both ends are null, so the port cells get null text and the time
        // cells get an empty string; with one port, departure and arrival show the same port.
        TimeCharterPortItem first = data.Distance.Ports.FirstOrDefault();
        TimeCharterPortItem last = data.Distance.Ports.LastOrDefault();

        chequeTableRow2Cell2.Text = first == null ? null : PortFormatter.Format(first.Port, adwn, adwo);
        arrivalCell.Text = last != null ? PortFormatter.Format(last.Port, adwn, adwo) : null;

        if (first != null && first.Date.HasValue)
        {
            // Each end uses the offset for its own port time zone under the sheet's time zone
            // option, so departure and arrival can show different offsets.
            TimeSpan firstOffset = TimeZoneUtility.GetOffset(first.TimeZone, data.TimeZoneOption);
            chequeTableRow2Cell3.Text = DateTimeFormatter.Format(first.Date.Value, firstOffset, true, false, false);
        }
        else
        {
            chequeTableRow2Cell3.Text = "";
        }

        if (last != null && last.Date.HasValue)
        {
            TimeSpan lastOffset = TimeZoneUtility.GetOffset(last.TimeZone, data.TimeZoneOption);
            aems.Text = DateTimeFormatter.Format(last.Date.Value, lastOffset, true, false, false);
        }
        else
        {
            aems.Text = "";
        }
    }

    /// <summary>Checks whether every item is empty.</summary>
    /// <param name="other">Expense group.</param>
    internal static bool HasPendingItems(Other other)
    {
        // Returns false at the first non-empty item and true when none is found, including when
        // the list has no items.
        foreach (OtherItem item in other.Items)
            if (!item.IsEmpty)
                return false;
        return true;
    }

    /// <summary>Calculates the number of rows to show.</summary>
    /// <param name="ownerItems">Owner items.</param>
    /// <param name="expense">Expense items.</param>
    private void CountExpenses(Other ownerItems, Other expense)
    {
        // Only non-empty items count, so blank entries never add rows; for example 3 owner items
        // and 5 expense items give 5 rows before the cap is applied.
        int ownerCount = ownerItems.Items.Count(item => !item.IsEmpty);
        int expenseCount = expense.Items.Count(item => !item.IsEmpty);
        int rows = Math.Max(ownerCount, expenseCount);
        // The result goes into the pageCount field, which FillExpenseRows reads; calling
        // FillExpenseRows first would size the tables with a stale value.
        pageCount = Math.Min(ConstantProvider.IntConstantProvider(6), rows);
    }

    /// <summary>Fills expense rows into two tables.</summary>
    /// <param name="other">Expense group.</param>
    /// <param name="firstTable">First table.</param>
    /// <param name="secondTable">Second table.</param>
    private void FillExpenseRows(Other other, XRTable firstTable, XRTable secondTable)
    {
        int limit = ConstantProvider.IntConstantProvider(16);
        // Filtering out empty items first means every index below refers to a position among
        // non-empty items only.
        List<OtherItem> items = other.Items.Where(item => !item.IsEmpty).ToList();
        List<OtherItem> firstItems = items.Where((item, index) => index < ConstantProvider.IntConstantProvider(6)).ToList();

        // Both tables get the same row count, so the row positions in the two tables line up.
        PrepareTableRows(firstTable, pageCount);
        PrepareTableRows(secondTable, pageCount);
        List<OtherItem> secondItems = items.Where((item, index) => ConstantProvider.IntConstantProvider(3) < index && index < limit).ToList();

        for (int i = 0; i < firstItems.Count; i++)
            SetRowValues(firstTable, i, firstItems[i].Name, firstItems[i].Amount);
        for (int j = 0; j < secondItems.Count; j++)
            SetRowValues(secondTable, j, secondItems[j].Name, secondItems[j].Amount);

        // With N non-empty items and a limit of L, remaining is N minus L; nothing is summarized
        // unless N is greater than L.
        int remaining = items.Count - limit;
        if (remaining > 0)
        {
            // The overflow total treats a missing amount as zero, so a null amount never makes the
            // sum null.
            double total = items.Where((item, index) => index > ConstantProvider.IntConstantProvider(17))
                .Sum(item => item.Amount.GetValueOrDefault());
            // This row overwrites whatever SetRowValues wrote at that row index earlier in the
            // second table.
            SetRowValues(secondTable, ConstantProvider.IntConstantProvider(3), string.Format(StringTable2.StringResolver(564424), remaining + 1), total);
        }
    }

    /// <summary>Adds rows to Table and paints its borders.</summary>
    /// <param name="table">Table where to add rows.</param>
    /// <param name="count">Number of rows to add.</param>
    internal static void PrepareTableRows(XRTable table, int count)
    {
        XRTableRowCollection rows = table.Rows;
        // Existing rows are cleared first, but HeightF keeps growing by one row height per call.
        rows.Clear();
        for (int index = 0; index < count; index++)
        {
            table.Rows.Add(CreateHeaderRow());
            table.HeightF = table.HeightF + ConstantProvider.FloatConstantProvider(865);
        }

        // count must be at least one, because the first and last rows are indexed here after the
        // loop.
        table.Rows[0].Borders = (BorderSide)ConstantProvider.IntConstantProvider(2);
        table.Rows[count - 1].Borders = (BorderSide)ConstantProvider.IntConstantProvider(17);
    }

    /// <summary>Creates XRTableRow.</summary>
    internal static XRTableRow CreateHeaderRow()
    {
        // Each row holds two cells: cell 0 is the name and cell 1 is the amount, as SetRowValues
        // expects.
        XRTableRow row = new XRTableRow();
        row.WidthF = ConstantProvider.FloatConstantProvider(35);
        row.HeightF = ConstantProvider.FloatConstantProvider(865);
        row.Cells.Add(new XRTableCell()
        {
            WidthF = ConstantProvider.FloatConstantProvider(455),
            HeightF = ConstantProvider.FloatConstantProvider(865),
            TextAlignment = (TextAlignment)ConstantProvider.IntConstantProvider(33),
            TextTrimming = (StringTrimming)ConstantProvider.IntConstantProvider(5),
            Text = StringTable2.StringResolver(564473),
            Multiline = false,
            Font = new DXFont(StringTable2.StringResolver(564475), ConstantProvider.FloatConstantProvider(123))
        });
        row.Cells.Add(new XRTableCell()
        {
            WidthF = ConstantProvider.FloatConstantProvider(455),
            HeightF = ConstantProvider.FloatConstantProvider(865),
            TextAlignment = (TextAlignment)ConstantProvider.IntConstantProvider(89),
            Text = StringTable2.StringResolver(564473),
            Multiline = false,
            Font = new DXFont(StringTable2.StringResolver(564475), ConstantProvider.FloatConstantProvider(123))
        });
        return row;
    }

    /// <summary>Sets name and amount of a row.</summary>
    /// <param name="table">Table.</param>
    /// <param name="index">Row index.</param>
    /// <param name="name">Name.</param>
    /// <param name="amount">Amount to display.</param>
    private void SetRowValues(XRTable table, int index, string name, double? amount)
    {
        // The row at index must already exist, so the table has to have been prepared with enough
        // rows.
        XRTableCell xRTableCell = table.Rows[index].Cells[0];
        string arg = name;
        if (name == null)
        {
            // A null name is replaced by a resolved default text, so the cell never receives null.
            arg = StringTable2.StringResolver(564449);
        }

        xRTableCell.Text = arg;
        // The amount cell is filled through XtraConverter with this report passed in, instead of
        // having its Text set here.
        XtraConverter.CreateCell(this, table.Rows[index].Cells[1], amount);
    }
}
