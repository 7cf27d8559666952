/*
 * Fills table cells of a DevExpress report as each one is about to print. Each BeforePrint handler
 * checks that the sender is a table cell and reads the current row of one of three detail reports:
 * overview, period or closing. If that row is a DailyStatisticsViewItem, the handler passes the
 * cell and row to a shared setter. Each setter writes the same string to the cell's Text and
 * ToolTip, so the hover text always matches what is printed.
 */
using DevExpress.XtraReports.UI;
using Jaldevo.App.Report;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.ViewModel.Balancing;
using System;
using System.ComponentModel;
using System.Linq;

public partial class BalancingDailyStatisticsReport : XtraReport, IReport
{
    /// <summary>
    /// If the sender is not a table cell, or the overview row is some other type, the handler
    /// returns and the cell keeps its designed content.
    /// </summary>
    private void OnFirstBandCellBeforePrint(object sender, CancelEventArgs e)
    {
        var cell = sender as XRTableCell;
        if (cell == null)
        {
            return;
        }
        if (overviewDetailReport.GetCurrentRow() is DailyStatisticsViewItem statistics)
        {
            this.SetDueDate(cell, statistics);
        }
    }

    /// <summary>
    /// The text comes from the report-wide ReportDates value, not from the row, so every overview
    /// row shows the same date text.
    /// </summary>
    private void SetDueDate(XRTableCell cell, DailyStatisticsViewItem statistics)
    {
        cell.Text = Convert.ToString(ReportDataSource.ReportDates);
        cell.ToolTip = "Execution Date: " + ReportDataSource.ReportDates;
    }

    /// <summary>
    /// Reads the period detail report's current row and writes that row's first account into the
    /// cell through SetAccount.
    /// </summary>
    private void OnSecondBandDueDateBeforePrint(object sender, CancelEventArgs e)
    {
        var cell = sender as XRTableCell;
        if (cell == null)
        {
            return;
        }
        if (periodDetailReport.GetCurrentRow() is DailyStatisticsViewItem statistics)
        {
            this.SetAccount(cell, statistics);
        }
    }

    private void OnSecondBandTypeBeforePrint(object sender, CancelEventArgs e)
    {
        var cell = sender as XRTableCell;
        if (cell == null)
        {
            return;
        }
        if (periodDetailReport.GetCurrentRow() is DailyStatisticsViewItem statistics)
        {
            this.SetType(cell, statistics);
        }
    }

    private void OnSecondBandWorkbookBeforePrint(object sender, CancelEventArgs e)
    {
        var cell = sender as XRTableCell;
        if (cell == null)
        {
            return;
        }
        if (periodDetailReport.GetCurrentRow() is DailyStatisticsViewItem statistics)
        {
            this.SetWorkbook(cell, statistics);
        }
    }

    /// <summary>
    /// The closing-band handlers mirror the period ones and differ only in which detail report
    /// supplies the row.
    /// </summary>
    private void OnThirdBandAccountBeforePrint(object sender, CancelEventArgs e)
    {
        var cell = sender as XRTableCell;
        if (cell == null)
        {
            return;
        }
        if (closingDetailReport.GetCurrentRow() is DailyStatisticsViewItem statistics)
        {
            this.SetAccount(cell, statistics);
        }
    }

    private void OnThirdBandTypeBeforePrint(object sender, CancelEventArgs e)
    {
        var cell = sender as XRTableCell;
        if (cell == null)
        {
            return;
        }
        if (closingDetailReport.GetCurrentRow() is DailyStatisticsViewItem statistics)
        {
            this.SetType(cell, statistics);
        }
    }

    private void OnThirdBandWorkbookBeforePrint(object sender, CancelEventArgs e)
    {
        var cell = sender as XRTableCell;
        if (cell == null)
        {
            return;
        }
        if (closingDetailReport.GetCurrentRow() is DailyStatisticsViewItem statistics)
        {
            this.SetWorkbook(cell, statistics);
        }
    }

    private void SetType(XRTableCell cell, DailyStatisticsViewItem statistics)
    {
        // For example, a type name "T" with Datafiles ["a", "b"] gives "T (a, b)". Empty Datafiles
        // leave the name alone.
        var type = statistics.BalancingType.BalancingTypeName();
        if (statistics.Datafiles.Any())
        {
            type = type + " (" + string.Join(", ", statistics.Datafiles) + ")";
        }
        cell.Text = type;
        cell.ToolTip = type;
    }

    private void SetWorkbook(XRTableCell cell, DailyStatisticsViewItem statistics)
    {
        // Distinct removes repeated names and keeps first-seen order, so ["A", "B", "A"] prints
        // "A, B". An empty list gives an empty string.
        var books = string.Join(", ", statistics.Workbooks.Distinct());
        cell.Text = books;
        cell.ToolTip = books;
    }

    private void SetAccount(XRTableCell cell, DailyStatisticsViewItem statistics)
    {
        var account = statistics.Accounts.FirstOrDefault();
        // A missing, empty or whitespace-only first account is written as a single space rather
        // than as empty text.
        var text = !string.IsNullOrWhiteSpace(account) ? account : " ";
        cell.Text = text;
        cell.ToolTip = text;
    }

    protected override void Dispose(bool disposing)
    {
        // Disposes the designer's components container only when called with disposing true and
        // when the container exists, then lets the base report dispose itself.
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
}
