/*
 * Fills a report's detail cells from the sequence aaml and tracks edits to the "Remark" parameter.
 * Each detail cell arrives with an index as its text. The BeforePrint handlers parse that index,
 * look up the matching aaml entry and replace the text with a formatted value, using aaoi's value
 * as the format string. The profit and profit-ratio cells compare the amount from aaml's first
 * entry with the amount from its last entry for the same row. The remark handler records a new
 * value in RemarkText, sets IsRemarkChanged and hides the Remark control when the text is empty.
 */
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using Jaldevo;
using Jaldevo.App.Report;
using Jaldevo.Tramper.ViewModel.Operation;
using Jaldevo.Types;
using System;
using System.Linq;
using Tramper.Controls.Infrastructure;

public partial class CargoReletReport : XtraReport, IReport
{
    private void Parameters_RequestValueChanged(object sender, ParametersRequestEventArgs e)
    {
        foreach (ParameterInfo param in e.ParametersInformation)
        {
            if (param.Parameter.Name == "Remark")
            {
                var remark = param.Parameter.Value?.ToString();
                // A null value leaves RemarkText, the change flag and the control's visibility as
                // they were.
                if (remark == null) continue;
                if (remark != RemarkText)
                {
                    IsRemarkChanged = true;
                    RemarkText = remark;
                }
                // Visibility is set even when the text is unchanged, so an empty remark hides the
                // control every time.
                this.Remark.Visible = remark != string.Empty;
            }
        }
    }

    #region 明細ヘッダー・明細フッター
    private void XRTableCellTitleVesselType_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
    {
        XRControl cell = (sender as XRControl);
        if (cell == null) return;
        if (cell.Tag is CiiVesselType)
        {
            cell.Text = ((CiiVesselType)cell.Tag).GetEnumDescription();
            cell.Multiline = cell.WordWrap;
        }
    }
    #endregion

    #region 明細
    private void XRTableCellLoadingRate_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
    {
        XRTableCell cell = (sender as XRTableCell);
        if (cell == null) return;
        // Convert.ToInt32 throws if the cell text is not an integer; an out-of-range index gives
        // null from ElementAtOrDefault, and the cell keeps its text.
        int index = Convert.ToInt32(string.Format("{0}", cell.Text));
        var target = aaml.ElementAtOrDefault(index);
        if (target != null)
        {
            cell.Text = target.LoadingRate.ToString();
            cell.Multiline = cell.WordWrap;
        }
    }

    private void XRTableCellReletAmount_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
    {
        XRTableCell cell = (sender as XRTableCell);
        if (cell == null) return;
        var currentRow = cell.Parent as XRTableRow;

        int index = Convert.ToInt32(string.Format("{0}", cell.Text));

        var current = aaml.ElementAtOrDefault(index);
        if (current != null)
        {
            double reletAmount = GetReletAmount(current, currentRow);
            cell.Text = string.Format(aaoi.Value.ToString(), reletAmount);
            cell.Multiline = cell.WordWrap;
        }
    }

    private void XRTableCellProfit_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
    {
        XRTableCell cell = (sender as XRTableCell);
        if (cell == null) return;

        var currentRow = cell.Parent as XRTableRow;

        // The cell text is not read here, and First and Last throw if aaml is empty.
        var firstCargoReletVM = aaml.First();
        var lastCargoReletVM = aaml.Last();

        double firstRowReletAmount = GetReletAmount(firstCargoReletVM, currentRow);
        double currentRowReletAmount = GetReletAmount(lastCargoReletVM, currentRow);

        // Example: a first-entry amount of 1000 and a last-entry amount of 1200 give a profit of
        // 200.
        double profit = currentRowReletAmount - firstRowReletAmount;

        cell.Text = string.Format(aaoi.Value.ToString(), profit);

        cell.Multiline = cell.WordWrap;
    }


    /// <summary>
    /// 利益率
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void XRTableCellProfitRatio_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
    {
        XRTableCell cell = (sender as XRTableCell);
        if (cell == null) return;

        var currentRow = cell.Parent as XRTableRow;

        var firstCargoReletVM = aaml.First();
        var lastCargoReletVM = aaml.Last();

        double firstRowReletAmount = GetReletAmount(firstCargoReletVM, currentRow);
        double currentRowReletAmount = GetReletAmount(lastCargoReletVM, currentRow);

        // 利益/初期金額
        if (!firstRowReletAmount.IsZero())
        {
            //利益 
            var profit = currentRowReletAmount - firstRowReletAmount;
            // 初期金額
            var start = Math.Abs(firstRowReletAmount);
            // Dividing by the absolute value keeps the sign of the change: first -500 and last
            // -400 give 100 / 500 = 0.2, printed as 20 formatted by aaoi plus "%".
            double profitRatio = profit / start;

            cell.Text = string.Format(aaoi.Value.ToString(), profitRatio * 100) + "%";
            cell.Multiline = cell.WordWrap;
        }
    }
    #endregion

    protected override void Dispose(bool disposing)
    {
        // aamq is released only on explicit disposal, before the base report does its own cleanup.
        if (disposing && aamq != null)
        {
            aamq.Dispose();
        }
        base.Dispose(disposing);
    }
}
