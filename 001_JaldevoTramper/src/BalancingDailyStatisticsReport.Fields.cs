using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;

/// <summary>
/// The controls of BalancingDailyStatisticsReport that its layout builds and no piece declares,
/// and the names its print handlers read the detail reports by.
/// </summary>
public partial class BalancingDailyStatisticsReport
{
    private XRLabel titleLabel;
    private XRLabel weeklySubtitleLabel;
    private DetailReportBand mainDetailReport;
    private DetailBand mainDetailBand;
    private DetailReportBand closingDetailReport;
    private DetailBand closingDetailBand;
    private ReportHeaderBand overviewReportHeader;
    private ReportFooterBand overviewReportFooter;
    private ReportFooterBand weeklyReportFooter;
    private ReportHeaderBand detailTotalReportHeader;
    private ReportFooterBand periodSummaryReportFooter;
    private XRControlStyle evenRowStyle;
    private XRControlStyle oddRowStyle;
    private Parameter parameter1;
    private Parameter parameter2;
    private Parameter parameter3;
    private Parameter parameter4;
    private Parameter parameter5;
    private Parameter parameter6;
    private Parameter parameter7;

    /// <summary>
    /// The company logo the report was given.
    /// </summary>
    public byte[] CompanyLogo { get; private set; }

    /// <summary>
    /// The report's title, as its title label shows it.
    /// </summary>
    private string ReportTitle => this.titleLabel.Text;

    private ReportDataSource ReportDataSource => new ReportDataSource(this);

    private void InitializeComponent() => this.BuildLayout();

    private void SetCompanyLogo(byte[] logo) => this.CompanyLogo = logo;
}
