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
}
