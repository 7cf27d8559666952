/*
 * Fills table cells, as they print, with the change in a per-row figure between the first and last
 * time-charter entries, either as an amount or as a percentage. Both print handlers take the row
 * of the cell being printed and read the same figure for both entries through GetData. They then
 * format the result, using the currency parameter's value as the format string.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;
using System.ComponentModel;
using Jaldevo.App.Report;
using Jaldevo.Tramper.ViewModel.Operation;

public partial class TimeCharterReport : XtraReport, IReport
{
    /// <summary>
    /// Writes the last entry's value minus the first entry's value for this cell's row. If the
    /// sender is not a table cell, the cell is left untouched.
    /// </summary>
    private void HandleHireCellPrinting(object sender, CancelEventArgs e)
    {
        var txt = sender as XRTableCell;
        if (txt == null)
            return;
        var row = txt.Row;
        // _timeCharters needs at least one element. With a single entry, First and Last are the
        // same object and the difference is 0.
        var hireInCol = _timeCharters.First();
        var hireOutCol = _timeCharters.Last();
        var hireIn = GetData(hireInCol, row);
        var difference = GetData(hireOutCol, row) - hireIn;
        txt.Text = string.Format(currencyParameter.Value.ToString(), difference) ?? "";
        txt.ForeColor = System.Drawing.Color.Black;
    }

    private void HandleRateCellPrinting(object sender, CancelEventArgs e)
    {
        var txt = sender as XRTableCell;
        if (txt == null)
            return;
        var row = txt.Row;
        var hireInCol = _timeCharters.First();
        var hireOutCol = _timeCharters.Last();
        var hireIn = GetData(hireInCol, row);
        var hireOut = GetData(hireOutCol, row);
        // A zero base would make the division meaningless, so the cell keeps whatever text it
        // already had.
        if (hireIn == 0)
            return;
        // Dividing by the absolute base keeps the sign meaning "went up" even when the base is
        // negative. For example, 200 to 250 gives 0.25 and prints as 25%, while -100 to -50 gives
        // 0.5 and prints as 50%.
        var rate = (hireOut - hireIn) / Math.Abs(hireIn);
        txt.Text = string.Format(currencyParameter.Value.ToString(), rate * 100) + "%";
        txt.ForeColor = System.Drawing.Color.Black;
    }

    /// <summary>
    /// Picks the figure for an entry by comparing the row reference against the report's known
    /// rows. Nullable amounts count as 0.
    /// </summary>
    double GetData(TimeCharterVM tc, XRTableRow row)
    {
        if (row == row4)
            return tc.TimeCharterExpense.Owner.Hire.Period.NumberOfDays;
        else if (row == row5)
            return tc.TimeCharterExpense.Owner.Hire.NumberOfDays;
        else if (row == row6)
            return tc.TimeCharterExpense.Owner.Hire.MgmtFeeRatio;
        else if (row == commissionRow)
            return tc.TimeCharterExpense.Summary.HireInRate;
        else if (row == row8)
            return tc.TimeCharterExpense.Broker.Expenses.Voyage.Commission.GetValueOrDefault()
                + tc.TimeCharterExpense.Charterer.Commission.Nominal.GetValueOrDefault();
        else if (row == netRow)
            return tc.TimeCharterExpense.Summary.HireInRate
                - tc.TimeCharterExpense.Broker.Expenses.Voyage.Commission.GetValueOrDefault()
                - tc.TimeCharterExpense.Charterer.Commission.Nominal.GetValueOrDefault();
        else if (row == row10)
            return tc.TimeCharterExpense.Summary.HireOutRate;
        else if (row == row11)
            return tc.TimeCharterExpense.Owner.OtherIncome.Nominal;
        else if (row == row13)
            return tc.TimeCharterExpense.Owner.OtherRevenue.Nominal;
        else if (row == row12)
            return tc.TimeCharterExpense.Charterer.Taxes.Total.GetValueOrDefault();
        else if (row == canalRow)
            return tc.TimeCharterExpense.Broker.Expenses.Voyage.Canal.Amount.GetValueOrDefault();
        else if (row == row37)
            return (tc.TimeCharterExpense.Summary.HireOutRate - tc.TimeCharterExpense.Owner.OtherIncome.Nominal - tc.TimeCharterExpense.Owner.OtherRevenue.Nominal
                - tc.TimeCharterExpense.Charterer.Taxes.Total.GetValueOrDefault()
                - tc.TimeCharterExpense.Broker.Expenses.Voyage.Canal.Amount.GetValueOrDefault());
        else if (row == row40)
            return tc.TimeCharterExpense.Summary.NetHireIn;
        else if (row == row17)
            return tc.TimeCharterExpense.Summary.NetHireOut;
        // Rows not listed above contribute 0, so both handlers print 0 for them.
        return 0;
    }

    /// <summary>
    /// Releases the designer's components before the base report is disposed.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
            components.Dispose();
        base.Dispose(disposing);
    }
}
