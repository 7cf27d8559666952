/*
 * Builds a DevExpress report over a BalancingDailyStatisticsVM. The constructor stores the view
 * model as the object data source, shows one of two statistics bands depending on containsMonth,
 * writes the search text and a prefixed label into the daily table, and then fills the company
 * label and contact parameters from the personal options. The view model is reached again through
 * StatisticsViewModel, which casts the data source back, so the data source has to be set before
 * that property is read. Each Format handler takes the cell that raised it and reads the current
 * row of the weekly or monthly detail band as a DailyStatisticsViewItem. It then passes the
 * report, the cell and the row to a ReportHelper method, and does nothing when the sender is not a
 * cell or the row is of another type.
 */
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using Jaldevo.App.Report;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Option;
using Jaldevo.Tramper.Types.Search;
using Jaldevo.Tramper.ViewModel.Balancing;

public partial class BalancingDailyStatisticsReport : DevExpress.XtraReports.UI.XtraReport, Jaldevo.App.Report.IReport
{
    /// <summary>
    /// Backing store for Company, read only through that property; its null value is what lets the
    /// ?? in ApplySearchOptions choose the option's company name instead.
    /// </summary>
    private string companyName;
    /// <summary>
    /// Component container of the designer pattern; none of the methods in this class read it.
    /// </summary>
    private System.ComponentModel.IContainer components;
    private DevExpress.XtraReports.UI.TopMarginBand topMarginBand;
    private DevExpress.XtraReports.UI.BottomMarginBand bottomMarginBand;
    private DevExpress.XtraReports.UI.DetailBand detailBand;
    /// <summary>
    /// Its DataSource is the view model handed to the constructor; StatisticsViewModel reads it
    /// back with an as-cast, so putting any other type here makes that property return null.
    /// </summary>
    private DevExpress.DataAccess.ObjectBinding.ObjectDataSource statisticsBindingSource;
    private DevExpress.XtraReports.UI.DetailReportBand overviewDetailReport;
    private DevExpress.XtraReports.UI.DetailBand overviewDetailBand;
    /// <summary>
    /// Shown only when containsMonth is false; SetStatisticsReport always gives it the opposite
    /// visibility of summaryDetailReport, so exactly one of the two is visible.
    /// </summary>
    private DevExpress.XtraReports.UI.DetailReportBand statisticsDetailReport;
    private DevExpress.XtraReports.UI.DetailBand statisticsDetailBand;
    private DevExpress.XtraReports.UI.DetailReportBand summaryDetailReport;
    private DevExpress.XtraReports.UI.DetailBand summaryDetailBand;
    /// <summary>
    /// Its current row is what each FormatDaily handler casts to DailyStatisticsViewItem, whichever
    /// band actually holds the cell being formatted.
    /// </summary>
    private DevExpress.XtraReports.UI.DetailReportBand weeklyDetailReport;
    private DevExpress.XtraReports.UI.DetailBand weeklyDetailBand;
    /// <summary>
    /// Its current row is what each FormatMonthly handler casts to DailyStatisticsViewItem.
    /// </summary>
    private DevExpress.XtraReports.UI.DetailReportBand monthlyDetailReport;
    private DevExpress.XtraReports.UI.DetailBand monthlyDetailBand;
    private DevExpress.XtraReports.UI.DetailReportBand yearlyDetailReport;
    private DevExpress.XtraReports.UI.DetailBand yearlyDetailBand;
    private DevExpress.XtraReports.UI.DetailReportBand periodDetailReport;
    private DevExpress.XtraReports.UI.DetailBand periodDetailBand;
    /// <summary>
    /// This parameter and the next five are filled from PersonalOptions in ApplySearchOptions;
    /// nothing else in this class writes them.
    /// </summary>
    private DevExpress.XtraReports.Parameters.Parameter userNameParameter;
    private DevExpress.XtraReports.Parameters.Parameter positionParameter;
    private DevExpress.XtraReports.Parameters.Parameter telephoneParameter;
    private DevExpress.XtraReports.Parameters.Parameter emailParameter;
    private DevExpress.XtraReports.Parameters.Parameter companyNameParameter;
    private DevExpress.XtraReports.Parameters.Parameter companyAddressParameter;
    private DevExpress.XtraReports.Parameters.Parameter reportDateParameter;
    /// <summary>
    /// Set once on the constructor path, from Company when it is non-null and otherwise from the
    /// option's company name.
    /// </summary>
    private DevExpress.XtraReports.UI.XRLabel companyLabel;
    private DevExpress.XtraReports.UI.XRPageInfo pageInfo;
    private DevExpress.XtraReports.UI.XRTable headerTable;
    private DevExpress.XtraReports.UI.XRTableRow headerRow;
    private DevExpress.XtraReports.UI.XRTableCell headerCell1;
    private DevExpress.XtraReports.UI.XRTableCell headerCell2;
    private DevExpress.XtraReports.UI.XRTableCell headerCell3;
    private DevExpress.XtraReports.UI.XRTableCell headerCell4;
    private DevExpress.XtraReports.UI.XRTableCell headerCell5;
    private DevExpress.XtraReports.UI.XRTableRow headerRow2;
    private DevExpress.XtraReports.UI.XRTableCell headerRow2Cell1;
    private DevExpress.XtraReports.UI.XRTableCell headerRow2Cell2;
    private DevExpress.XtraReports.UI.XRTableCell headerRow2Cell3;
    private DevExpress.XtraReports.UI.XRTableCell headerRow2Cell4;
    private DevExpress.XtraReports.UI.XRTableCell headerRow2Cell5;
    private DevExpress.XtraReports.UI.XRTable dailyDataTable;
    private DevExpress.XtraReports.UI.XRTableRow dailyDataRow1;
    private DevExpress.XtraReports.UI.XRTableCell dailyDataRow1Cell1;
    private DevExpress.XtraReports.UI.XRTableCell dailyDataRow1Cell2;
    private DevExpress.XtraReports.UI.XRTableRow dailyDataRow2;
    private DevExpress.XtraReports.UI.XRTableCell dailyDataRow2Cell1;
    private DevExpress.XtraReports.UI.XRTableCell dailyDataRow2Cell2;
    private DevExpress.XtraReports.UI.XRTableRow dailyDataRow3;
    private DevExpress.XtraReports.UI.XRTableCell dailyDataRow3Cell1;
    /// <summary>
    /// Receives the constructor's searchContent string unchanged through SetStatisticsInfo.
    /// </summary>
    private DevExpress.XtraReports.UI.XRTableCell dailyDataRow3Cell2;
    private DevExpress.XtraReports.UI.XRTableRow dailyDataRow4;
    private DevExpress.XtraReports.UI.XRTableCell dailyDataRow4Cell1;
    /// <summary>
    /// Receives one of two prefixes chosen by containsMonth, followed by a fixed suffix.
    /// </summary>
    private DevExpress.XtraReports.UI.XRTableCell dailyDataRow4Cell2;
    private DevExpress.XtraReports.UI.XRTableRow dailyDataRow5;
    private DevExpress.XtraReports.UI.XRTableCell dailyDataRow5Cell1;
    private DevExpress.XtraReports.UI.XRTableCell dailyDataRow5Cell2;
    private DevExpress.XtraReports.UI.XRTable weeklyDataTable;
    private DevExpress.XtraReports.UI.XRTableRow weeklyDataRow1;
    private DevExpress.XtraReports.UI.XRTableCell weeklyDataRow1Cell1;
    private DevExpress.XtraReports.UI.XRTableCell weeklyDataRow1Cell2;
    private DevExpress.XtraReports.UI.XRTableCell weeklyDataRow1Cell3;
    private DevExpress.XtraReports.UI.XRTableCell weeklyDataRow1Cell4;
    private DevExpress.XtraReports.UI.XRTableCell weeklyDataRow1Cell5;
    private DevExpress.XtraReports.UI.XRTableCell weeklyDataRow1Cell6;
    private DevExpress.XtraReports.UI.XRTableCell weeklyDataRow1Cell7;
    private DevExpress.XtraReports.UI.XRTableCell weeklyDataRow1Cell8;
    private DevExpress.XtraReports.UI.XRTableCell weeklyDataRow1Cell9;
    private DevExpress.XtraReports.UI.XRTableRow weeklyDataRow2;
    private DevExpress.XtraReports.UI.XRTableCell weeklyDataRow2Cell1;
    private DevExpress.XtraReports.UI.XRTableCell weeklyDataRow2Cell2;
    private DevExpress.XtraReports.UI.XRTableCell weeklyDataRow2Cell3;
    private DevExpress.XtraReports.UI.XRTableCell weeklyDataRow2Cell4;
    private DevExpress.XtraReports.UI.XRTableCell weeklyDataRow2Cell5;
    private DevExpress.XtraReports.UI.XRTableCell weeklyDataRow2Cell6;
    private DevExpress.XtraReports.UI.XRTableCell weeklyDataRow2Cell7;
    private DevExpress.XtraReports.UI.XRTableCell weeklyDataRow2Cell8;
    private DevExpress.XtraReports.UI.XRTableRow weeklyDataRow3;
    private DevExpress.XtraReports.UI.XRTableCell weeklyDataRow3Cell1;
    private DevExpress.XtraReports.UI.XRTableCell weeklyDataRow3Cell2;
    private DevExpress.XtraReports.UI.XRTableCell weeklyDataRow3Cell3;
    private DevExpress.XtraReports.UI.XRTableCell weeklyDataRow3Cell4;
    private DevExpress.XtraReports.UI.XRTableCell weeklyDataRow3Cell5;
    private DevExpress.XtraReports.UI.XRTableCell weeklyDataRow3Cell6;
    private DevExpress.XtraReports.UI.XRTableCell weeklyDataRow3Cell7;
    private DevExpress.XtraReports.UI.XRTableCell weeklyDataRow3Cell8;
    private DevExpress.XtraReports.UI.XRTableCell weeklyDataRow3Cell9;
    private DevExpress.XtraReports.UI.XRTableCell weeklyDataRow3Cell10;
    private DevExpress.XtraReports.UI.ReportHeaderBand weeklyReportHeader;
    private DevExpress.XtraReports.UI.XRLabel weeklyTitleLabel;
    private DevExpress.XtraReports.UI.XRControlStyle weeklyHeaderStyle;
    private DevExpress.XtraReports.UI.XRTable monthlyDataTable;
    private DevExpress.XtraReports.UI.XRTableRow monthlyDataRow1;
    private DevExpress.XtraReports.UI.XRTableCell monthlyDataRow1Cell1;
    private DevExpress.XtraReports.UI.XRTableCell monthlyDataRow1Cell2;
    private DevExpress.XtraReports.UI.XRTableCell monthlyDataRow1Cell3;
    private DevExpress.XtraReports.UI.XRControlStyle monthlyHeaderStyle;
    private DevExpress.XtraReports.UI.XRControlStyle monthlyDataStyle;
    private DevExpress.XtraReports.UI.XRTableCell monthlyDataRow1Cell4;
    private DevExpress.XtraReports.UI.XRTableCell monthlyDataRow1Cell5;
    private DevExpress.XtraReports.UI.XRTableCell monthlyDataRow1Cell6;
    private DevExpress.XtraReports.UI.XRTableCell monthlyDataRow1Cell7;
    private DevExpress.XtraReports.UI.XRTableCell monthlyDataRow1Cell8;
    private DevExpress.XtraReports.UI.XRTableCell monthlyDataRow1Cell9;
    private DevExpress.XtraReports.UI.XRTableCell monthlyDataRow1Cell10;
    private DevExpress.XtraReports.UI.XRTable monthlySummaryTable;
    private DevExpress.XtraReports.UI.XRTableRow monthlySummaryRow;
    private DevExpress.XtraReports.UI.XRTableCell monthlySummaryCell1;
    private DevExpress.XtraReports.UI.XRTableCell monthlySummaryCell2;
    private DevExpress.XtraReports.UI.XRTableCell monthlySummaryCell3;
    private DevExpress.XtraReports.UI.XRTableCell monthlySummaryCell4;
    private DevExpress.XtraReports.UI.XRTableCell monthlySummaryCell5;
    private DevExpress.XtraReports.UI.XRTableCell monthlySummaryCell6;
    private DevExpress.XtraReports.UI.XRTableCell monthlySummaryCell7;
    private DevExpress.XtraReports.UI.XRTableCell monthlySummaryCell8;
    private DevExpress.XtraReports.UI.XRTableCell monthlySummaryCell9;
    private DevExpress.XtraReports.UI.XRTableCell monthlySummaryCell10;
    private DevExpress.XtraReports.UI.ReportFooterBand monthlyReportFooter;
    private DevExpress.XtraReports.UI.XRControlStyle monthlyFooterStyle;
    private DevExpress.XtraReports.UI.XRTable yearlyDataTable;
    private DevExpress.XtraReports.UI.XRTableRow yearlyDataRow;
    private DevExpress.XtraReports.UI.XRTableCell yearlyDataCell1;
    private DevExpress.XtraReports.UI.XRTableCell yearlyDataCell2;
    private DevExpress.XtraReports.UI.XRTableCell yearlyDataCell3;
    private DevExpress.XtraReports.UI.XRTableCell yearlyDataCell4;
    private DevExpress.XtraReports.UI.XRTableCell yearlyDataCell5;
    private DevExpress.XtraReports.UI.XRTableCell yearlyDataCell6;
    private DevExpress.XtraReports.UI.XRTableCell yearlyDataCell7;
    private DevExpress.XtraReports.UI.XRTableCell yearlyDataCell8;
    private DevExpress.XtraReports.UI.XRTableCell yearlyDataCell9;
    private DevExpress.XtraReports.UI.XRTableCell yearlyDataCell10;
    private DevExpress.XtraReports.UI.XRLabel yearlyTitleLabel;
    private DevExpress.XtraReports.UI.ReportHeaderBand yearlyReportHeader;
    private DevExpress.XtraReports.UI.ReportFooterBand yearlyReportFooter;
    private DevExpress.XtraReports.UI.XRTable overviewDataTable;
    private DevExpress.XtraReports.UI.XRTableRow overviewDataRow;
    private DevExpress.XtraReports.UI.XRTableCell overviewDataCell1;
    private DevExpress.XtraReports.UI.XRTableCell overviewDataCell2;
    private DevExpress.XtraReports.UI.XRTableCell overviewDataCell3;
    private DevExpress.XtraReports.UI.XRTableCell overviewDataCell4;
    private DevExpress.XtraReports.UI.XRTableCell overviewDataCell5;
    private DevExpress.XtraReports.UI.XRTableCell overviewDataCell6;
    private DevExpress.XtraReports.UI.XRTableCell overviewDataCell7;
    private DevExpress.XtraReports.UI.XRTableCell overviewDataCell8;
    private DevExpress.XtraReports.UI.XRTableCell overviewDataCell9;
    private DevExpress.XtraReports.UI.XRTableCell overviewDataCell10;
    private DevExpress.XtraReports.UI.XRLabel overviewTitleLabel;
    private DevExpress.XtraReports.UI.XRLabel overviewSubtitleLabel;
    private DevExpress.XtraReports.UI.XRTable overviewTotalTable;
    private DevExpress.XtraReports.UI.XRTableRow overviewTotalRow;
    private DevExpress.XtraReports.UI.XRTableCell overviewTotalCell1;
    private DevExpress.XtraReports.UI.XRTableCell overviewTotalCell2;
    private DevExpress.XtraReports.UI.XRTableCell overviewTotalCell3;
    private DevExpress.XtraReports.UI.XRTableCell overviewTotalCell4;
    private DevExpress.XtraReports.UI.XRTableCell overviewTotalCell5;
    private DevExpress.XtraReports.UI.XRTableCell overviewTotalCell6;
    private DevExpress.XtraReports.UI.XRTableCell overviewTotalCell7;
    private DevExpress.XtraReports.UI.XRTableCell overviewTotalCell8;
    private DevExpress.XtraReports.UI.XRTableCell overviewTotalCell9;
    private DevExpress.XtraReports.UI.XRTableCell overviewTotalCell10;
    private DevExpress.XtraReports.UI.XRTable footerTable;
    private DevExpress.XtraReports.UI.XRTableRow footerRow;
    private DevExpress.XtraReports.UI.XRTableCell footerCell1;
    private DevExpress.XtraReports.UI.XRTableCell footerCell2;
    private DevExpress.XtraReports.UI.XRTableCell footerCell3;
    private DevExpress.XtraReports.UI.XRTableCell footerCell4;
    private DevExpress.XtraReports.UI.XRTableCell footerCell5;
    private DevExpress.XtraReports.UI.XRTableCell footerCell6;
    private DevExpress.XtraReports.UI.XRTableCell footerCell7;
    private DevExpress.XtraReports.UI.XRTableCell footerCell8;
    private DevExpress.XtraReports.UI.XRTableCell footerCell9;
    private DevExpress.XtraReports.UI.XRTableCell footerCell10;
    private DevExpress.XtraReports.UI.XRTable summaryTable;
    private DevExpress.XtraReports.UI.XRTableRow summaryRow1;
    private DevExpress.XtraReports.UI.XRTableCell summaryRow1Cell1;
    private DevExpress.XtraReports.UI.XRTableCell summaryRow1Cell2;
    private DevExpress.XtraReports.UI.XRTableRow summaryRow2;
    private DevExpress.XtraReports.UI.XRTableCell summaryRow2Cell1;
    private DevExpress.XtraReports.UI.XRTableCell summaryRow2Cell2;
    private DevExpress.XtraReports.UI.ReportHeaderBand summaryReportHeader;
    private DevExpress.XtraReports.UI.ReportFooterBand summaryReportFooter;
    private DevExpress.XtraReports.UI.XRTable detailTotalTable;
    private DevExpress.XtraReports.UI.XRTableRow detailTotalRow;
    private DevExpress.XtraReports.UI.XRTableCell detailTotalCell1;
    private DevExpress.XtraReports.UI.XRTableCell detailTotalCell2;
    private DevExpress.XtraReports.UI.XRTableCell detailTotalCell3;
    private DevExpress.XtraReports.UI.XRTableCell detailTotalCell4;
    private DevExpress.XtraReports.UI.XRTableCell detailTotalCell5;
    private DevExpress.XtraReports.UI.XRTableCell detailTotalCell6;
    private DevExpress.XtraReports.UI.XRTableCell detailTotalCell7;
    private DevExpress.XtraReports.UI.XRLabel detailTotalTitleLabel;
    private DevExpress.XtraReports.UI.XRLabel detailTotalSubtitleLabel;
    private DevExpress.XtraReports.UI.XRTable periodTable;
    private DevExpress.XtraReports.UI.XRTableRow periodRow;
    private DevExpress.XtraReports.UI.XRTableCell periodCell1;
    private DevExpress.XtraReports.UI.XRTableCell periodCell2;
    private DevExpress.XtraReports.UI.XRTableCell periodCell3;
    private DevExpress.XtraReports.UI.XRTableCell periodCell4;
    private DevExpress.XtraReports.UI.XRTableCell periodCell5;
    private DevExpress.XtraReports.UI.XRTableCell periodCell6;
    private DevExpress.XtraReports.UI.XRTableCell periodCell7;
    private DevExpress.XtraReports.UI.XRTable periodSummaryTable;
    private DevExpress.XtraReports.UI.XRTableRow periodSummaryRow;
    private DevExpress.XtraReports.UI.XRTableCell periodSummaryCell1;
    private DevExpress.XtraReports.UI.XRTableCell periodSummaryCell2;
    private DevExpress.XtraReports.UI.XRTableCell periodSummaryCell3;
    private DevExpress.XtraReports.UI.XRTableCell periodSummaryCell4;
    private DevExpress.XtraReports.UI.XRTableCell periodSummaryCell5;
    private DevExpress.XtraReports.UI.XRTableCell periodSummaryCell6;
    private DevExpress.XtraReports.UI.XRTableCell periodSummaryCell7;
    private DevExpress.XtraReports.UI.ReportHeaderBand periodReportHeader;
    private DevExpress.XtraReports.UI.XRTable closingTable;
    private DevExpress.XtraReports.UI.XRTableRow closingRow;
    private DevExpress.XtraReports.UI.XRTableCell closingCell1;
    private DevExpress.XtraReports.UI.XRTableCell closingCell2;
    private DevExpress.XtraReports.UI.XRTableCell closingCell3;
    private DevExpress.XtraReports.UI.XRTableCell closingCell4;
    private DevExpress.XtraReports.UI.XRTableCell closingCell5;
    private DevExpress.XtraReports.UI.XRTableCell closingCell6;
    private DevExpress.XtraReports.UI.XRTableCell closingCell7;
    private DevExpress.XtraReports.UI.XRLabel closingTitleLabel;
    private DevExpress.XtraReports.UI.XRLabel closingSubtitleLabel;
    private DevExpress.XtraReports.UI.ReportFooterBand closingReportFooter;
    private DevExpress.XtraReports.UI.XRTable totalsTable;
    private DevExpress.XtraReports.UI.XRTableRow totalsRow;
    private DevExpress.XtraReports.UI.XRTableCell totalsCell1;
    private DevExpress.XtraReports.UI.XRTableCell totalsCell2;
    private DevExpress.XtraReports.UI.XRTableCell totalsCell3;
    private DevExpress.XtraReports.UI.XRTableCell totalsCell4;
    private DevExpress.XtraReports.UI.XRTableCell totalsCell5;
    private DevExpress.XtraReports.UI.XRTableCell totalsCell6;
    private DevExpress.XtraReports.UI.XRTableCell totalsCell7;
    private DevExpress.XtraReports.UI.XRTable grandTotalTable;
    private DevExpress.XtraReports.UI.XRTableRow grandTotalRow;
    private DevExpress.XtraReports.UI.XRTableCell grandTotalCell1;
    private DevExpress.XtraReports.UI.XRTableCell grandTotalCell2;
    private DevExpress.XtraReports.UI.XRTableCell grandTotalCell3;
    private DevExpress.XtraReports.UI.XRTableCell grandTotalCell4;
    private DevExpress.XtraReports.UI.XRTableCell grandTotalCell5;
    private DevExpress.XtraReports.UI.XRTableCell grandTotalCell6;
    private DevExpress.XtraReports.UI.XRTableCell grandTotalCell7;

    /// <summary>
    /// Returns OptionSettings.Instance on every read instead of keeping a reference, so each access
    /// sees whatever that static property returns at that moment.
    /// </summary>
    private OptionSettings OptionManager
    {
        get { return OptionSettings.Instance; }
    }
    /// <summary>
    /// The as-cast yields null instead of throwing when the data source is unset or of another
    /// type; the constructor calls GetCurrentSearchData on the result, so passing a null vm ends in
    /// a NullReferenceException there.
    /// </summary>
    private BalancingDailyStatisticsVM StatisticsViewModel
    {
        get { return statisticsBindingSource.DataSource as BalancingDailyStatisticsVM; }
    }
    /// <summary>
    /// The constructor copies this into companyLabel, or the option's company name while this is
    /// unset. A value assigned after construction does not
    /// reach the label unless ApplySearchOptions runs again. During construction it still holds its
    /// default, because no setter can run before the constructor finishes.
    /// </summary>
    public string Company
    {
        get { return companyName; }
        set { companyName = value; }
    }
    /// <summary>
    /// vm must be non-null, because it is read back and dereferenced below. containsMonth picks
    /// both the layout and the prefix: with true, statisticsDetailReport is hidden,
    /// summaryDetailReport is shown and dailyDataRow4Cell2 gets the first prefix; with false, the
    /// visibility is reversed and the second prefix is used.
    /// </summary>
    public BalancingDailyStatisticsReport(BalancingDailyStatisticsVM vm, bool containsMonth, string searchContent)
    {
        // Must run first, since every later statement dereferences band, cell or parameter fields
        // that no shown code in this class assigns.
        InitializeComponent();
        // 统计数据
        this.statisticsBindingSource.DataSource = vm;
        // 设置查询信息和统计表显示方式
        this.SetStatisticsReport(containsMonth);
        // Touches different controls from SetStatisticsReport, so the two calls could swap without
        // changing the result.
        this.SetStatisticsInfo(containsMonth, searchContent);
        // Comes last because it reads the view model through the data source set above.
        // OptionManager.PersonalOptions must also be non-null, since ApplySearchOptions
        // dereferences it.
        this.ApplySearchOptions(this.StatisticsViewModel.GetCurrentSearchData(), this.OptionManager.PersonalOptions);
    }
    /// <summary>
    /// Sets the two bands to opposite visibility, so exactly one of them shows for either value:
    /// true shows the summary band, false shows the statistics band.
    /// </summary>
    private void SetStatisticsReport(bool view)
    {
        this.statisticsDetailReport.Visible = !view;
        this.summaryDetailReport.Visible = view;
    }
    /// <summary>
    /// view only chooses the prefix, and vehicleNo is copied verbatim into the third daily row. The
    /// fourth row always gets the prefix joined to the fixed suffix, whatever vehicleNo holds.
    /// </summary>
    private void SetStatisticsInfo(bool view, string vehicleNo)
    {
        // true selects the first literal and false the second; both end in a full-width colon, so
        // the suffix is appended directly after it.
        string str = view ? "船号：" : "车牌号：";
        this.dailyDataRow3Cell2.Text = vehicleNo;
        this.dailyDataRow4Cell2.Text = str + "<suffix>";
    }
    /// <summary>
    /// option and option.Company are dereferenced without checks, so both must be non-null.
    /// </summary>
    private void ApplySearchOptions(BalancingCalendarSearchData searchData, PersonalOptions option)
    {
        // Only null triggers the fallback. companyNameParameter below always takes
        // option.Company.Name, so the label and that parameter differ whenever Company holds
        // another value.
        this.companyLabel.Text = this.Company ?? option.Company.Name;
        this.userNameParameter.Value = option.UserName;
        this.positionParameter.Value = option.Position;
        this.telephoneParameter.Value = option.Telephone;
        this.emailParameter.Value = option.Email;
        this.companyNameParameter.Value = option.Company.Name;
        this.companyAddressParameter.Value = option.Company.Address;
        // Assignment copies the current ReportTitle value into DisplayName, so a later change to
        // ReportTitle does not update DisplayName unless this line runs again.
        this.DisplayName = this.ReportTitle;
        // The logo is passed on as-is, after every parameter has been set.
        this.SetCompanyLogo(option.Company.Logo);
    }

    /// <summary>
    /// Has the signature of a cancelable event handler but never sets e.Cancel, so the cell prints
    /// either way. Its only effect is passing the report, the cell and the current weekly row to
    /// ReportHelper.NewByHyperlinkParameters.
    /// </summary>
    private void FormatDailyCell(object sender, System.ComponentModel.CancelEventArgs e)
    {
        // With as, a sender that is not an XRTableCell becomes null and is skipped instead of
        // throwing.
        var cell = sender as DevExpress.XtraReports.UI.XRTableCell;
        if (cell != null)
        {
            // A null row or one of another type fails the cast, and the helper call is skipped,
            // leaving the cell as it was.
            var data = this.weeklyDetailReport.GetCurrentRow() as DailyStatisticsViewItem;
            if (data != null)
                ReportHelper.NewByHyperlinkParameters(this, cell, data);
        }
    }

    /// <summary>
    /// Same guards and row source as FormatDailyCell; only the helper differs, so the cell that is
    /// wired to this handler determines whether NewTypeByHyperlinkParameters runs instead.
    /// </summary>
    private void FormatDailyTotalCell(object sender, System.ComponentModel.CancelEventArgs e)
    {
        var cell = sender as DevExpress.XtraReports.UI.XRTableCell;
        if (cell != null)
        {
            // Reads the same weekly band row as the other FormatDaily handlers, so all of them see
            // the same item at a given moment.
            var data = this.weeklyDetailReport.GetCurrentRow() as DailyStatisticsViewItem;
            if (data != null)
                ReportHelper.NewTypeByHyperlinkParameters(this, cell, data);
        }
    }
    /// <summary>
    /// Identical checks to the other FormatDaily handlers, ending in
    /// NewWorkbookByHyperlinkParameters for a valid cell and row.
    /// </summary>
    private void FormatDailyAverageCell(object sender, System.ComponentModel.CancelEventArgs e)
    {
        var cell = sender as DevExpress.XtraReports.UI.XRTableCell;
        if (cell != null)
        {
            var data = this.weeklyDetailReport.GetCurrentRow() as DailyStatisticsViewItem;
            if (data != null)
                ReportHelper.NewWorkbookByHyperlinkParameters(this, cell, data);
        }
    }
    /// <summary>
    /// Identical checks to the other FormatDaily handlers, ending in
    /// NewDueDateByHyperlinkParameters for a valid cell and row.
    /// </summary>
    private void FormatDailyMaxCell(object sender, System.ComponentModel.CancelEventArgs e)
    {
        var cell = sender as DevExpress.XtraReports.UI.XRTableCell;
        if (cell != null)
        {
            var data = this.weeklyDetailReport.GetCurrentRow() as DailyStatisticsViewItem;
            if (data != null)
                ReportHelper.NewDueDateByHyperlinkParameters(this, cell, data);
        }
    }

    /// <summary>
    /// Monthly counterpart of FormatDailyCell: the same null checks and the same helper, but the
    /// row is taken from monthlyDetailReport.
    /// </summary>
    private void FormatMonthlyCell(object sender, System.ComponentModel.CancelEventArgs e)
    {
        var cell = sender as DevExpress.XtraReports.UI.XRTableCell;
        if (cell != null)
        {
            // The row comes from monthlyDetailReport, so these handlers never see the weekly
            // band's item.
            var data = this.monthlyDetailReport.GetCurrentRow() as DailyStatisticsViewItem;
            if (data != null)
                ReportHelper.NewByHyperlinkParameters(this, cell, data);
        }
    }
    /// <summary>
    /// Monthly counterpart of FormatDailyTotalCell: it runs NewTypeByHyperlinkParameters with the
    /// current monthly row.
    /// </summary>
    private void FormatMonthlyTotalCell(object sender, System.ComponentModel.CancelEventArgs e)
    {
        var cell = sender as DevExpress.XtraReports.UI.XRTableCell;
        if (cell != null)
        {
            var data = this.monthlyDetailReport.GetCurrentRow() as DailyStatisticsViewItem;
            if (data != null)
                ReportHelper.NewTypeByHyperlinkParameters(this, cell, data);
        }
    }
    /// <summary>
    /// Monthly counterpart of FormatDailyAverageCell: it runs NewWorkbookByHyperlinkParameters with
    /// the current monthly row, and only when both casts succeed.
    /// </summary>
    private void FormatMonthlyAverageCell(object sender, System.ComponentModel.CancelEventArgs e)
    {
        var cell = sender as DevExpress.XtraReports.UI.XRTableCell;
        if (cell != null)
        {
            var data = this.monthlyDetailReport.GetCurrentRow() as DailyStatisticsViewItem;
            if (data != null)
                ReportHelper.NewWorkbookByHyperlinkParameters(this, cell, data);
        }
    }
}
