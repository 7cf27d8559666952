/*
 * A DevExpress report whose BeforePrint handlers blank three table cells for certain rows of the
 * detail report. Each handler reads the detail report's current row as an EuEtsViewItem. It leaves
 * the cell untouched when the sender is not a table cell or the row is some other type. Cells 10
 * and 11 are also blanked when the row says no cap name is needed.
 */
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using Jaldevo.App.Report;
using Jaldevo.Tramper.Types;

public partial class EtsPeriodReport : XtraReport, IReport
{
    protected override void Dispose(bool disposing)
    {
        // components may be null, so it is disposed only when present and only on an explicit dispose.
        if (disposing && (this.components != null))
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void xrTableCell2_BeforePrint(object sender, CancelEventArgs e)
    {
        XRTableCell cell = sender as XRTableCell;
        if (cell == null) return;
        // The row is read from detailReport when the cell prints, so it is the item being printed
        // at that moment.
        var data = detailReport.GetCurrentRow() as Jaldevo.Tramper.ViewModel.Ets.EuEtsViewItem;
        if (data == null) return;
        var type = data.CalPeriod.PeriodType;
        if (type == EuEtsPeriodType.Period || type == EuEtsPeriodType.Summary)
        {
            cell.Text = string.Empty;
            // Tag is set to the same empty text, so both the shown text and the tag are cleared.
            cell.Tag = cell.Text;
        }
    }

    private void xrTableCell11_BeforePrint(object sender, CancelEventArgs e)
    {
        XRTableCell cell = sender as XRTableCell;
        if (cell == null) return;
        var data = detailReport.GetCurrentRow() as Jaldevo.Tramper.ViewModel.Ets.EuEtsViewItem;
        if (data == null) return;

        // This is checked before the period type, and the early return skips that test.
        if (!data.CapNameNeeded())
        {
            cell.Text = string.Empty;
            cell.Tag = cell.Text;
            return;
        }

        var type = data.CalPeriod.PeriodType;
        if (type == EuEtsPeriodType.Period || type == EuEtsPeriodType.Summary)
        {
            cell.Text = string.Empty;
            cell.Tag = cell.Text;
        }
    }

    private void xrTableCell10_BeforePrint(object sender, CancelEventArgs e)
    {
        XRTableCell cell = sender as XRTableCell;
        if (cell == null) return;
        var data = detailReport.GetCurrentRow() as Jaldevo.Tramper.ViewModel.Ets.EuEtsViewItem;
        if (data == null) return;

        if (!data.CapNameNeeded())
        {
            cell.Text = string.Empty;
            cell.Tag = cell.Text;
            return;
        }

        // This follows the same rule as cell 11: Period and Summary rows print empty.
        var type = data.CalPeriod.PeriodType;
        if (type == EuEtsPeriodType.Period || type == EuEtsPeriodType.Summary)
        {
            cell.Text = string.Empty;
            cell.Tag = cell.Text;
        }
    }
}
