/*
 * Fills and formats a DevExpress report for a cargo relet. Before-print handlers round tagged
 * numeric cells, label pages, and copy the received and paid "other" expense lines into two
 * tables. FillOtherDataTable reads cargoRelet's payment data and passes each item list to
 * FillOtherItemsTable, which writes names and amounts row by row.
 */
using DevExpress.XtraReports.UI;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Printing;
using System.Linq;
using System.Windows;
using System.Windows.Forms;
using Jaldevo.App.Report;
using Jaldevo.Tramper.Commands.Estimation;
using Jaldevo.Tramper.ReportUtil;
using Jaldevo.Tramper.Resources.String.Modules.Estimation;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.ViewModel.Estimation;

/// <summary>
/// 새 정산서
/// </summary>
public partial class CargoReletReport5 : DevExpress.XtraReports.UI.XtraReport, Jaldevo.App.Report.IReport
{
    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }

        base.Dispose(disposing);
    }

    private void OnDetailBeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
    {
        XRControl control = sender as XRControl;
        if (control == null) return;
        var tagValue = control.Tag as double?;
        if (tagValue == null) return;
        // Rounds to the configured digits and stores the rounded value back in Tag, so a repeated
        // print pass rounds an already rounded number; with 2 digits, 3.14159 prints as 3.14.
        double? value = Math.Round(tagValue.Value, Convert.ToInt32(ReportSetting.DecimalDigits));
        control.Text = string.Format(control.TextFormatString, value);
        control.Tag = value;
    }

    private void IncrementPageNumber(object sender, PrintOnPageEventArgs e)
    {
        // The counter only advances while it trails the page index, and the label shows the count
        // from before the increment.
        if (_latestPageCounts >= e.PageIndex) return;
        XRControl control = sender as XRControl;
        if (control != null)
        {
            control.Text = string.Format("{0} / {1} - ({2})", DisplayName, cargoRelet.BillingInfo, _latestPageCounts);
        }
        _latestPageCounts = _latestPageCounts + 1;
    }

    private void FillOtherDataTable(object sender, System.ComponentModel.CancelEventArgs e)
    {
        OtherData otherData = cargoRelet.Model.Payment.PaymentName;
        FillOtherItemsTable(otherData.ReceivedDetail.Items, ajod);
        FillOtherItemsTable(otherData.PaymentDetail.Items, itemsTable);
    }

    private void FillOtherItemsTable(IList<OtherItem> other, XRTable table)
    {
        // Keeps only user-entered lines of the Other expense type.
        var abc = other.Where(x => x.ownerItem.typeLine == (int)ExpenseLineItemType.UserData && x.ownerItem.userType == (int)NetLineExpense.Other).ToList();
        for (int i = 0; i < abc.Count; i++)
        {
            table.Rows[i].Cells[0].Text = abc[i].other;
            SetAmount(table.Rows[i].Cells[1], abc[i].amount);
            // Stops after row 5, so at most six rows are written; the table must have at least six
            // rows when there are six or more items.
            if (i == 5) break;
        }
        // With eight items, rows 0 to 4 keep their own items, and row 5 becomes "…3 more" with the
        // sum of items 5 to 7, where null amounts count as zero.
        if (abc.Count > 5)
        {
            var gg = abc.Where((x, index) => index >= 5).Sum(x => x.amount ?? 0);
            table.Rows[5].Cells[0].Text = string.Format(@"…{0} more", abc.Count - 5);
            SetAmount(table.Rows[5].Cells[1], gg);
        }
    }
}
