using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;

/// <summary>
/// The controls of LaytimeOperationReport that its InitializeComponent builds and no piece declares.
/// </summary>
public partial class LaytimeOperationReport
{
    private TopMarginBand TopMargin;
    private BottomMarginBand BottomMargin;
    private Parameter attachmentParameter;
    private XRSubreport itemsSubreport;
    private XRSubreport summarySubreport;
    private XRControlStyle oddRowStyle;
    private XRPageInfo printDateInfo;
    private XRLabel reportLabel01;
    private XRLabel reportLabel02;
    private XRLabel reportLabel03;
    private XRLabel reportLabel04;
    private XRLabel reportLabel05;
    private XRLabel reportLabel06;
    private ReportFooterBand summaryReportFooter;

    /// <summary>
    /// Whether the user has set the report's settings.
    /// </summary>
    public bool IsSettingsChanged => !(Settings is Jaldevo.App.Data.NoneCustomReportSettings);

    /// <summary>
    /// The report's print settings, by the name its pieces use.
    /// </summary>
    public Jaldevo.App.Data.CustomReportSettings Setting
    {
        get => Settings;
        set => Settings = value;
    }

    /// <summary>
    /// Keeps the margins the user set, for the copies made from this report.
    /// </summary>
    private void SaveMargins(System.Drawing.Printing.Margins margins)
    {
        PageMargins = margins;
    }

    /// <summary>
    /// Gives the report the margins and keeps them.
    /// </summary>
    public void SetMargin(System.Drawing.Printing.Margins margins)
    {
        SaveMargins(margins);
        Margins = (System.Drawing.Printing.Margins)margins.Clone();
    }

    private void FormatFirstFieldLabel(object sender, System.ComponentModel.CancelEventArgs e) => FormatIntegerLabel(sender, e);

    private void FormatSecondFieldLabel(object sender, System.ComponentModel.CancelEventArgs e) => FormatIntegerLabel(sender, e);

    private void FormatThirdFieldLabel(object sender, System.ComponentModel.CancelEventArgs e) => FormatIntegerLabel(sender, e);
    /// <summary>
    /// Shows the report under the laytime's company code.
    /// </summary>
    private void ApplyCompanyCode(string code)
    {
        DisplayName = code;
    }
}
