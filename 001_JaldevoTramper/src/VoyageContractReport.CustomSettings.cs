/*
 * Applies stored header, footer and display settings to a voyage-contract report, formats
 * brokerage cells row by row, keeps page margins in step when one side is edited, and builds
 * copies of the report. BuildSettings reads Settings and ends by calling CreateDocument, so
 * Settings must be assigned before it runs. Clone makes a fresh report from the same view model
 * and flag, then copies the margins and a clone of the settings.
 */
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
        // The first picture and label pair takes the header settings; the footer settings go to
        // the second pair.
        this.Settings.Header.Apply(this.xrPictureBox1, this.xrLabel14, this.xrPictureBox2, this.xrLabel15);
        this.ReportHeader.Visible = true;
        this.Settings.Footer.Apply(this.xrPictureBox3, this.xrLabel16, this.xrPictureBox4, this.xrLabel17);
        this.PageHeader.Visible = true;

        // 表示設定
        if (this.Settings.IsDispNumber)
        {
            this.numberLabel.Visible = true;
        }
        else
        {
            this.numberLabel.Visible = false;
        }

        if (this.Settings.IsDispPurveyor)
        {
            this.purveyorLabel.Visible = true;
        }
        else
        {
            this.purveyorLabel.Visible = false;
        }

        // Regenerates the pages so the visibility and header changes show up in the output.
        this.CreateDocument();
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
        // Any sender other than a table cell is ignored and its text is left as bound.
        if (cell == null)
        {
            return;
        }

        // 契約条件
        var brokerage = cell.Report.GetCurrentRow() as ContractBrokerage;
        // Rows of any other type leave the cell text unchanged.
        if (brokerage == null)
        {
            return;
        }

        // The price is formatted with the report's number-format parameter, then a resolved suffix
        // is appended; for example, the format "{0:N0}" with a price of 1500 gives "1,500" under
        // an en-US culture.
        if (brokerage.Kind == KindContractBrokerage.ContractFormula)
        {
            cell.Text = string.Format(Convert.ToString(this.numberFormatParameter.Value), brokerage.Price) + StringTable2.StringResolver(72094);
            cell.TextAlignment = cell.TextAlignment;
            return;
        }

        if (brokerage.Kind == KindContractBrokerage.FixedPrice)
        {
            // The resolved template receives the formatted price as {0} and the view model's
            // Margin as {1}; any other kind leaves the cell unchanged.
            cell.Text = string.Format(
                StringTable2.StringResolver(72099),
                string.Format(Convert.ToString(this.numberFormatParameter.Value), brokerage.Price),
                this.viewModel.Margin);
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
        // Only the edited side takes the new value, and the other three come from PageMargins; the
        // value is cast to int, so 25.7 becomes 25.
        switch (e.Side)
        {
            case MarginSide.Left:
                this.Margins = new Margins((int)e.Value, this.PageMargins.Right, this.PageMargins.Top, this.PageMargins.Bottom);
                break;
            case MarginSide.Right:
                this.Margins = new Margins(this.PageMargins.Left, (int)e.Value, this.PageMargins.Top, this.PageMargins.Bottom);
                break;
            case MarginSide.Top:
                this.Margins = new Margins(this.PageMargins.Left, this.PageMargins.Right, (int)e.Value, this.PageMargins.Bottom);
                break;
            case MarginSide.Bottom:
                this.Margins = new Margins(this.PageMargins.Left, this.PageMargins.Right, this.PageMargins.Top, (int)e.Value);
                break;
        }
        // The updated margins are converted and passed on through ReportOption.
        this.ReportOption(ReportExp.PrintMarginsFromPrinterMargins((Margins)this.Margins));
    }

    #endregion

    public XtraReport Clone()
    {
        var result = VoyageContractReporter.GetReport(this.viewModel, this.reportFlag);
        result.ReportOption(ReportExp.PrintMarginsFromPrinterMargins((Margins)this.Margins));
        // The copy receives its own settings instance instead of sharing this report's settings
        // object.
        result.Settings = (CustomReportSettings)this.Settings.Clone();
        return result;
    }

    protected override void Dispose(bool disposing)
    {
        // The components container is disposed only when Dispose is called with disposing set to
        // true.
        if (disposing && (components != null)) components.Dispose();
        base.Dispose(disposing);
    }
}
