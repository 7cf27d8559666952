using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using Jaldevo.App.Data;
using Jaldevo.App.Report;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Contract;
using Jaldevo.Tramper.ViewModel.Contract;
using System;
using System.ComponentModel;
using System.Drawing.Printing;

public partial class VoyageContractReport : DevExpress.XtraReports.UI.XtraReport, IReport, ICustomSettingReport
{
    public void BuildSettings()
    {
        // Header and footer content comes from the user's report settings before the sections are
        // made visible.
        this.ReportSetting.Header.Apply(this.logoPicture, this.aoct, this.aocy, this.headerLabel2);
        this.reportHeader.Visible = true;
        this.ReportSetting.Footer.Apply(this.aoda, this.headerLabel4, this.logoPicture3, this.headerLabel3);
        this.pageHeader.Visible = true;

        // 表示設定
        if (this.ReportSetting.IsDispNumber)
        {
            this.aocs.Visible = true;
        }
        else
        {
            this.aocs.Visible = false;
        }

        if (this.ReportSetting.IsDispPurveyor)
        {
            this.aocr.Visible = true;
        }
        else
        {
            this.aocr.Visible = false;
        }

        this.ReportPrintOption();
    }

    #region イベント

    /// <summary>
    /// 仲介料セルの書式設定
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void FormatBrokerageCell(object sender, CancelEventArgs e)
    {
        // 1つのセルオブジェクト
        var cell = sender as XRTableCell;
        // Other senders and rows that are not ContractBrokerage leave the cell text unchanged.
        if (cell == null)
        {
            return;
        }

        // 契約条件
        var brokerage = cell.Report.GetCurrentRow() as ContractBrokerage;
        if (brokerage == null)
        {
            return;
        }

        if (brokerage.Kind == KindContractBrokerage.ContractFormula)
        {
            // Formula-based brokerage shows the amount in the contractParameter format followed by
            // a fixed suffix, and returns so the fixed-price format is not applied as well.
            cell.Text = string.Format(Convert.ToString(this.contractParameter.Value), brokerage.Price) + StringTable2.StringResolver(72094);
            cell.TextAlignment = cell.TextAlignment;
            return;
        }

        if (brokerage.Kind == KindContractBrokerage.FixedPrice)
        {
            // Fixed-price brokerage puts the formatted amount and the quantity unit into one
            // template; a null unit is shown as UnitType.None.
            cell.Text = string.Format(
                StringTable2.StringResolver(72099),
                string.Format(Convert.ToString(this.contractParameter.Value), brokerage.Price),
                this.contractViewModel.UnitType ?? UnitType.None);
            cell.TextAlignment = cell.TextAlignment;
        }
    }

    /// <summary>
    /// マージンチェンジイベント
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void HandleMarginsChanged(object sender, MarginsChangeEventArgs e)
    {
        switch (e.Side)
        {
            case MarginSide.Left:
                // Margins is replaced with a new instance that copies the other three sides, so
                // only the dragged side changes.
                this.Margins = new Margins((int)e.Value, this.Margins.Right, this.Margins.Top, this.Margins.Bottom);
                break;
            case MarginSide.Right:
                this.Margins = new Margins(this.Margins.Left, (int)e.Value, this.Margins.Top, this.Margins.Bottom);
                break;
            case MarginSide.Top:
                this.Margins = new Margins(this.Margins.Left, this.Margins.Right, (int)e.Value, this.Margins.Bottom);
                break;
            case MarginSide.Bottom:
                this.Margins = new Margins(this.Margins.Left, this.Margins.Right, this.Margins.Top, (int)e.Value);
                break;
        }
        // The updated margins are passed on as a clone so the stored report option keeps its own
        // copy, not the report's live Margins object.
        this.ReportOption(ReportExp.PrintMarginsFromPrinterMargins((Margins)this.Margins.Clone()));
    }

    #endregion

    public XtraReport Clone()
    {
        // The copy is built from the same view model and initialized flag, then takes this
        // report's margins and a cloned settings object, so later changes to either report do not
        // affect the other.
        var result = VoyageContractVM.CreateReport(this.contractViewModel, this.isInitialized);
        result.ReportOption(ReportExp.PrintMarginsFromPrinterMargins((Margins)this.Margins.Clone()));
        result.ReportSetting = (CustomReportSettings)this.ReportSetting.Clone();
        return result;
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null)) components.Dispose();
        base.Dispose(disposing);
    }
}
