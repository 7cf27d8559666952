/*
 * Applies the report's CustomReportSettings to its bands and margins, makes independent copies of
 * the report, and handles row-printing and margin-change events. ReportMargins holds the stored
 * margins, which margin edits update and Clone copies. Margins is then refreshed from
 * ReportMargins. BuildSettings reads CustomSettings for every visibility choice.
 */
using System.ComponentModel;

using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using Jaldevo.App.Data;
using Jaldevo.App.Report;
using Jaldevo.Tramper.ViewModel.Balancing.HireSoa;

public partial class HireSoaReport : DevExpress.XtraReports.UI.XtraReport, ICustomSettingReport, IReport
{
    #region ICustomSettingReport 成员

    public void BuildSettings()
    {
        ReportOuputHelper.HideTitleControl(CustomSettings.DisplayLogo, reportHeaderLogo, reportHeaderLabel, pageHeaderLogo, pageHeaderLabel);

        // The page header band and the second report header band are always hidden, while the
        // footer bands follow the display flags.
        pageHeaderBand.Visible = false;
        reportHeaderBand2.Visible = false;
        ReportOuputHelper.HideTitleControl(CustomSettings.DisplayFooterLogo, reportFooterLogo, reportFooterLabel, pageFooterLogo, pageFooterLabel);
        reportFooterBand.Visible = (CustomSettings.DisplayReportFooter ? true : false);
        pageFooterBand.Visible = (CustomSettings.DisplayPageFooter ? true : false);

        ReportOuputHelper.ApplySetMarginForReportAndBUild(this);
    }

    #endregion

    #region ICustomSettingReport 成员

    public DevExpress.XtraReports.UI.XtraReport Clone()
    {
        // The copy shares the view model but gets cloned margins and settings, so edits on one
        // report are not made through shared references.
        HireSoaReport report = new HireSoaReport(viewModel);
        report.Margins = (System.Drawing.Printing.Margins)ReportMargins.Clone();
        report.CustomSettings = (CustomReportSettings)CustomSettings.Clone();
        return report;
    }

    #endregion

    private void OnHireTimeRowPrinting(object sender, CancelEventArgs e)
    {
        var xrTableRow = (XRTableRow)sender;
        // A null current row, or one of another type, hides this table row and skips
        // WriteHireTime.
        HireSoaHireTimeViewItem row = detailBand.GetCurrentRow() as HireSoaHireTimeViewItem;
        if (null != row)
        {
            xrTableRow.Visible = true;
            ApplyCellAlignment(footerCells);
            WriteHireTime(row);
        }
        else
            xrTableRow.Visible = false;
    }

    private void OnMarginsChanged(object sender, MarginsChangeEventArgs e)
    {
        MarginSide marginSide = e.Side;

        switch (marginSide)
        {
            case MarginSide.Left:
                // Only the changed side is replaced. For example, Left=50 on (100,100,80,80) gives
                // (50,100,80,80). The value is truncated to int.
                ReportMargins = new System.Drawing.Printing.Margins((int)e.Value, ReportMargins.Right, ReportMargins.Top, ReportMargins.Bottom);
                break;
            case MarginSide.Top:
                ReportMargins = new System.Drawing.Printing.Margins(ReportMargins.Left, ReportMargins.Right, (int)e.Value, ReportMargins.Bottom);
                break;
            case MarginSide.Right:
                ReportMargins = new System.Drawing.Printing.Margins(ReportMargins.Left, (int)e.Value, ReportMargins.Top, ReportMargins.Bottom);
                break;
            case MarginSide.Bottom:
                ReportMargins = new System.Drawing.Printing.Margins(ReportMargins.Left, ReportMargins.Right, ReportMargins.Top, (int)e.Value);
                break;
        }
        
        // Margins gets a copy, so ReportMargins stays a separate object.
        Margins = (System.Drawing.Printing.Margins)ReportMargins.Clone();
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
}
