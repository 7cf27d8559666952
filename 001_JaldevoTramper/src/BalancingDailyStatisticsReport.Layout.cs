/*
 * Builds the print layout of a landscape A4 report over one object data source. All bands, tables,
 * cells, parameters and styles are constructed first. The tables, the data source and the report
 * then enter initialisation through BeginInit, every property is set, and EndInit closes them in
 * the same order. The report's detail band prints a title, page info, a two-row criteria header
 * and five daily rows. mainDetailReport nests a statistics section and a summary section. The
 * statistics section holds a three-by-nine block and two ten-column lists; the summary section
 * holds a two-row frame and two seven-column lists. Each list is a DetailReportBand with a caption
 * header, banded rows and a footer rule.
 */
using System.Drawing;
using DevExpress.DataAccess.ObjectBinding;
using DevExpress.Drawing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using static ConstantProvider;
using static StringTable2;

public partial class BalancingDailyStatisticsReport
{
    /// <summary>
    /// Builds the whole band tree, controls, styles and parameters of the report. The band nesting
    /// and the Level values set here decide the print order of the sections, so moving a band
    /// changes the page layout.
    /// </summary>
    private void BuildLayout()
    {
        // Container owning the components created here, so the report disposes them with itself.
        // The object data source at line 132 is registered with it.
        this.components = new System.ComponentModel.Container();
        // Resource manager for texts too long to inline. headerCell3 and headerRow2Cell3 read
        // their binding expressions from it, so those resource keys must stay in the report's
        // resource file.
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BalancingDailyStatisticsReport));
        // The margin bands carry no controls of their own. They only reserve space at the top and
        // bottom of each page, and they join the report through the band list set near the end of
        // this method.
        this.topMarginBand = new TopMarginBand();
        this.bottomMarginBand = new BottomMarginBand();
        // This is the report's own detail band, repeated once for each record the report's data
        // source yields. The title, the page info, the criteria header and the daily rows created
        // next all live in it.
        this.detailBand = new DetailBand();
        this.titleLabel = new XRLabel();
        // XRPageInfo needs no binding. The print engine fills it in on every page, according to
        // the PageInfo kind set in its property block.
        this.pageInfo = new XRPageInfo();
        // The criteria header is a two-row table. headerCell1–5 make up its first row and
        // headerRow2Cell1–5 its second, and the rows are attached to it later through
        // Rows.AddRange.
        this.headerTable = new XRTable();
        this.headerRow = new XRTableRow();
        this.headerCell1 = new XRTableCell();
        this.headerCell2 = new XRTableCell();
        this.headerCell3 = new XRTableCell();
        this.headerCell4 = new XRTableCell();
        this.headerCell5 = new XRTableCell();
        this.headerRow2 = new XRTableRow();
        this.headerRow2Cell1 = new XRTableCell();
        this.headerRow2Cell2 = new XRTableCell();
        this.headerRow2Cell3 = new XRTableCell();
        this.headerRow2Cell4 = new XRTableCell();
        this.headerRow2Cell5 = new XRTableCell();
        // The daily block is a five-row table of caption/value pairs. Each dailyDataRowN owns the
        // two cells created right after it.
        this.dailyDataTable = new XRTable();
        this.dailyDataRow1 = new XRTableRow();
        this.dailyDataRow1Cell1 = new XRTableCell();
        this.dailyDataRow1Cell2 = new XRTableCell();
        this.dailyDataRow2 = new XRTableRow();
        this.dailyDataRow2Cell1 = new XRTableCell();
        this.dailyDataRow2Cell2 = new XRTableCell();
        this.dailyDataRow3 = new XRTableRow();
        this.dailyDataRow3Cell1 = new XRTableCell();
        this.dailyDataRow3Cell2 = new XRTableCell();
        this.dailyDataRow4 = new XRTableRow();
        this.dailyDataRow4Cell1 = new XRTableCell();
        this.dailyDataRow4Cell2 = new XRTableCell();
        this.dailyDataRow5 = new XRTableRow();
        this.dailyDataRow5Cell1 = new XRTableCell();
        this.dailyDataRow5Cell2 = new XRTableCell();
        // Outer container for every list section. The statistics and summary sections are nested
        // inside it, so they print below the detail band's content for the same record, never
        // beside it.
        this.mainDetailReport = new DetailReportBand();
        this.mainDetailBand = new DetailBand();
        // Section holding the three-by-nine weekly block in its own detail band, followed by the
        // weekly and overview lists.
        this.statisticsDetailReport = new DetailReportBand();
        this.statisticsDetailBand = new DetailBand();
        // Three rows of nine cells. The frame around the block comes entirely from per-cell
        // Borders settings, not from a style.
        this.weeklyDataTable = new XRTable();
        this.weeklyDataRow1 = new XRTableRow();
        this.weeklyDataRow1Cell1 = new XRTableCell();
        this.weeklyDataRow1Cell2 = new XRTableCell();
        this.weeklyDataRow1Cell3 = new XRTableCell();
        this.weeklyDataRow1Cell4 = new XRTableCell();
        this.weeklyDataRow1Cell5 = new XRTableCell();
        this.weeklyDataRow1Cell6 = new XRTableCell();
        this.weeklyDataRow1Cell7 = new XRTableCell();
        this.weeklyDataRow1Cell8 = new XRTableCell();
        this.weeklyDataRow1Cell9 = new XRTableCell();
        this.weeklyDataRow2 = new XRTableRow();
        this.weeklyDataRow2Cell1 = new XRTableCell();
        this.weeklyDataRow2Cell2 = new XRTableCell();
        // The cell named for row 3 is created among the row-2 cells and is added to
        // weeklyDataRow2. To rename it, change this line, that row's Cells list and the cell's
        // property block together.
        this.weeklyDataRow3Cell10 = new XRTableCell();
        this.weeklyDataRow2Cell3 = new XRTableCell();
        this.weeklyDataRow2Cell4 = new XRTableCell();
        this.weeklyDataRow2Cell5 = new XRTableCell();
        this.weeklyDataRow2Cell6 = new XRTableCell();
        this.weeklyDataRow2Cell7 = new XRTableCell();
        this.weeklyDataRow2Cell8 = new XRTableCell();
        this.weeklyDataRow3 = new XRTableRow();
        this.weeklyDataRow3Cell1 = new XRTableCell();
        this.weeklyDataRow3Cell2 = new XRTableCell();
        this.weeklyDataRow3Cell3 = new XRTableCell();
        this.weeklyDataRow3Cell4 = new XRTableCell();
        this.weeklyDataRow3Cell5 = new XRTableCell();
        this.weeklyDataRow3Cell6 = new XRTableCell();
        this.weeklyDataRow3Cell7 = new XRTableCell();
        this.weeklyDataRow3Cell8 = new XRTableCell();
        this.weeklyDataRow3Cell9 = new XRTableCell();
        // First of the four data lists. Its header, detail and footer bands and their tables are
        // created in the lines that follow.
        this.weeklyDetailReport = new DetailReportBand();
        this.weeklyDetailBand = new DetailBand();
        // Despite its name, this is the per-row table of the weekly list. monthlyDataTable is that
        // list's caption row and yearlyDataTable its footer rule.
        this.monthlySummaryTable = new XRTable();
        this.monthlySummaryRow = new XRTableRow();
        this.monthlySummaryCell1 = new XRTableCell();
        this.monthlySummaryCell2 = new XRTableCell();
        this.monthlySummaryCell3 = new XRTableCell();
        this.monthlySummaryCell4 = new XRTableCell();
        this.monthlySummaryCell5 = new XRTableCell();
        this.monthlySummaryCell6 = new XRTableCell();
        this.monthlySummaryCell7 = new XRTableCell();
        this.monthlySummaryCell8 = new XRTableCell();
        this.monthlySummaryCell9 = new XRTableCell();
        this.monthlySummaryCell10 = new XRTableCell();
        // A ReportHeaderBand inside a DetailReportBand prints once, before the first row of that
        // list. It does not print on every page.
        this.weeklyReportHeader = new ReportHeaderBand();
        this.weeklySubtitleLabel = new XRLabel();
        // Caption row of the weekly list, with one caption cell per column of monthlySummaryTable.
        this.monthlyDataTable = new XRTable();
        this.monthlyDataRow1 = new XRTableRow();
        this.monthlyDataRow1Cell1 = new XRTableCell();
        this.monthlyDataRow1Cell2 = new XRTableCell();
        this.monthlyDataRow1Cell3 = new XRTableCell();
        this.monthlyDataRow1Cell4 = new XRTableCell();
        this.monthlyDataRow1Cell5 = new XRTableCell();
        this.monthlyDataRow1Cell6 = new XRTableCell();
        this.monthlyDataRow1Cell7 = new XRTableCell();
        this.monthlyDataRow1Cell8 = new XRTableCell();
        this.monthlyDataRow1Cell9 = new XRTableCell();
        this.monthlyDataRow1Cell10 = new XRTableCell();
        this.weeklyTitleLabel = new XRLabel();
        // Prints once after the last row of the weekly list.
        this.weeklyReportFooter = new ReportFooterBand();
        // Footer rule of the weekly list: a single row of ten cells that get no text.
        this.yearlyDataTable = new XRTable();
        this.yearlyDataRow = new XRTableRow();
        this.yearlyDataCell1 = new XRTableCell();
        this.yearlyDataCell2 = new XRTableCell();
        this.yearlyDataCell3 = new XRTableCell();
        this.yearlyDataCell4 = new XRTableCell();
        this.yearlyDataCell5 = new XRTableCell();
        this.yearlyDataCell6 = new XRTableCell();
        this.yearlyDataCell7 = new XRTableCell();
        this.yearlyDataCell8 = new XRTableCell();
        this.yearlyDataCell9 = new XRTableCell();
        this.yearlyDataCell10 = new XRTableCell();
        // Apart from the tables and the report itself, this data source is the only object that
        // goes through BeginInit and EndInit below.
        this.statisticsBindingSource = new ObjectDataSource(this.components);
        // Second list of the statistics section. It has the same header/detail/footer shape and
        // the same ten columns as the weekly list.
        this.overviewDetailReport = new DetailReportBand();
        this.overviewDetailBand = new DetailBand();
        // Per-row table of the overview list. Its columns repeat monthlySummaryTable's, with
        // different handlers and different fields in columns 7–9.
        this.overviewTotalTable = new XRTable();
        this.overviewTotalRow = new XRTableRow();
        this.overviewTotalCell1 = new XRTableCell();
        this.overviewTotalCell2 = new XRTableCell();
        this.overviewTotalCell3 = new XRTableCell();
        this.overviewTotalCell4 = new XRTableCell();
        this.overviewTotalCell5 = new XRTableCell();
        this.overviewTotalCell6 = new XRTableCell();
        this.overviewTotalCell7 = new XRTableCell();
        this.overviewTotalCell8 = new XRTableCell();
        this.overviewTotalCell9 = new XRTableCell();
        this.overviewTotalCell10 = new XRTableCell();
        // Header band of the overview list; it prints once, before the list's first row.
        this.overviewReportHeader = new ReportHeaderBand();
        // Caption row of the overview list.
        this.overviewDataTable = new XRTable();
        this.overviewDataRow = new XRTableRow();
        this.overviewDataCell1 = new XRTableCell();
        this.overviewDataCell2 = new XRTableCell();
        this.overviewDataCell3 = new XRTableCell();
        this.overviewDataCell4 = new XRTableCell();
        this.overviewDataCell5 = new XRTableCell();
        this.overviewDataCell6 = new XRTableCell();
        this.overviewDataCell7 = new XRTableCell();
        this.overviewDataCell8 = new XRTableCell();
        this.overviewDataCell9 = new XRTableCell();
        this.overviewDataCell10 = new XRTableCell();
        this.overviewSubtitleLabel = new XRLabel();
        this.overviewTitleLabel = new XRLabel();
        // Footer band of the overview list; it prints once, after the list's last row.
        this.overviewReportFooter = new ReportFooterBand();
        // Footer rule of the overview list: ten cells that get no text.
        this.footerTable = new XRTable();
        this.footerRow = new XRTableRow();
        this.footerCell1 = new XRTableCell();
        this.footerCell2 = new XRTableCell();
        this.footerCell3 = new XRTableCell();
        this.footerCell4 = new XRTableCell();
        this.footerCell5 = new XRTableCell();
        this.footerCell6 = new XRTableCell();
        this.footerCell7 = new XRTableCell();
        this.footerCell8 = new XRTableCell();
        this.footerCell9 = new XRTableCell();
        this.footerCell10 = new XRTableCell();
        // Second section inside mainDetailReport: a two-row summary table followed by the period
        // and closing lists, each seven columns wide.
        this.summaryDetailReport = new DetailReportBand();
        this.summaryDetailBand = new DetailBand();
        // Two rows, each a caption cell and a value cell, framed by per-cell borders in the same
        // way as the weekly block.
        this.summaryTable = new XRTable();
        this.summaryRow1 = new XRTableRow();
        this.summaryRow1Cell1 = new XRTableCell();
        this.summaryRow1Cell2 = new XRTableCell();
        this.summaryRow2 = new XRTableRow();
        this.summaryRow2Cell1 = new XRTableCell();
        this.summaryRow2Cell2 = new XRTableCell();
        // First list of the summary section.
        this.periodDetailReport = new DetailReportBand();
        this.periodDetailBand = new DetailBand();
        // Per-row table of the period list, seven columns wide.
        this.periodTable = new XRTable();
        this.periodRow = new XRTableRow();
        this.periodCell1 = new XRTableCell();
        this.periodCell2 = new XRTableCell();
        this.periodCell3 = new XRTableCell();
        this.periodCell4 = new XRTableCell();
        this.periodCell5 = new XRTableCell();
        this.periodCell6 = new XRTableCell();
        this.periodCell7 = new XRTableCell();
        // Despite its name, this is the header band of the period list. It carries that list's
        // caption table and two labels.
        this.detailTotalReportHeader = new ReportHeaderBand();
        // Caption row of the period list.
        this.detailTotalTable = new XRTable();
        this.detailTotalRow = new XRTableRow();
        this.detailTotalCell1 = new XRTableCell();
        this.detailTotalCell2 = new XRTableCell();
        this.detailTotalCell3 = new XRTableCell();
        this.detailTotalCell4 = new XRTableCell();
        this.detailTotalCell5 = new XRTableCell();
        this.detailTotalCell6 = new XRTableCell();
        this.detailTotalCell7 = new XRTableCell();
        this.detailTotalTitleLabel = new XRLabel();
        this.detailTotalSubtitleLabel = new XRLabel();
        // Footer band of the period list.
        this.periodSummaryReportFooter = new ReportFooterBand();
        // Footer rule of the period list: seven cells that get no text.
        this.periodSummaryTable = new XRTable();
        this.periodSummaryRow = new XRTableRow();
        this.periodSummaryCell1 = new XRTableCell();
        this.periodSummaryCell2 = new XRTableCell();
        this.periodSummaryCell3 = new XRTableCell();
        this.periodSummaryCell4 = new XRTableCell();
        this.periodSummaryCell5 = new XRTableCell();
        this.periodSummaryCell6 = new XRTableCell();
        this.periodSummaryCell7 = new XRTableCell();
        // Second list of the summary section.
        this.closingDetailReport = new DetailReportBand();
        this.closingDetailBand = new DetailBand();
        // Per-row table of the closing list, seven columns wide.
        this.totalsTable = new XRTable();
        this.totalsRow = new XRTableRow();
        this.totalsCell1 = new XRTableCell();
        this.totalsCell2 = new XRTableCell();
        this.totalsCell3 = new XRTableCell();
        this.totalsCell4 = new XRTableCell();
        this.totalsCell5 = new XRTableCell();
        this.totalsCell6 = new XRTableCell();
        this.totalsCell7 = new XRTableCell();
        // Despite its name, this is the header band of the closing list, not of the period list.
        this.periodReportHeader = new ReportHeaderBand();
        // Caption row of the closing list.
        this.closingTable = new XRTable();
        this.closingRow = new XRTableRow();
        this.closingCell1 = new XRTableCell();
        this.closingCell2 = new XRTableCell();
        this.closingCell3 = new XRTableCell();
        this.closingCell4 = new XRTableCell();
        this.closingCell5 = new XRTableCell();
        this.closingCell6 = new XRTableCell();
        this.closingCell7 = new XRTableCell();
        this.closingTitleLabel = new XRLabel();
        this.closingSubtitleLabel = new XRLabel();
        // Footer band of the closing list.
        this.closingReportFooter = new ReportFooterBand();
        // Footer rule of the closing list.
        this.grandTotalTable = new XRTable();
        this.grandTotalRow = new XRTableRow();
        this.grandTotalCell1 = new XRTableCell();
        this.grandTotalCell2 = new XRTableCell();
        this.grandTotalCell3 = new XRTableCell();
        this.grandTotalCell4 = new XRTableCell();
        this.grandTotalCell7 = new XRTableCell();
        this.grandTotalCell5 = new XRTableCell();
        this.grandTotalCell6 = new XRTableCell();
        // The seven parameters stay plain fields until the end of the method adds them to the
        // report's Parameters collection. That step is what lets expressions and the parameter
        // panel see them.
        this.parameter1 = new Parameter();
        this.parameter2 = new Parameter();
        this.parameter3 = new Parameter();
        this.parameter4 = new Parameter();
        this.parameter5 = new Parameter();
        this.parameter6 = new Parameter();
        this.parameter7 = new Parameter();
        // Tables reach these four styles only through name strings (StyleName, EvenStyleName,
        // OddStyleName), never through these fields.
        this.weeklyHeaderStyle = new XRControlStyle();
        this.evenRowStyle = new XRControlStyle();
        this.oddRowStyle = new XRControlStyle();
        // Last construction. Every field is created before the BeginInit calls that follow,
        // because those calls and every property block after them dereference the fields. A field
        // that is still null there would throw a NullReferenceException.
        this.monthlyFooterStyle = new XRControlStyle();
        ((System.ComponentModel.ISupportInitialize)(this.headerTable)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dailyDataTable)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.weeklyDataTable)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.monthlySummaryTable)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.monthlyDataTable)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.yearlyDataTable)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.statisticsBindingSource)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.overviewTotalTable)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.overviewDataTable)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.footerTable)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.summaryTable)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.periodTable)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.detailTotalTable)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.periodSummaryTable)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.totalsTable)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.closingTable)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.grandTotalTable)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
        // 
        // topMarginBand
        // 
        this.topMarginBand.HeightF = FloatConstantProvider(15);
        // Margin band heights use the same constant as the Margins at line 2547, so the bands
        // match the page margins.
        this.topMarginBand.Name = StringResolver(103771);
        // 
        // bottomMarginBand
        // 
        this.bottomMarginBand.HeightF = FloatConstantProvider(15);
        // Every band and control Name in this method comes from StringResolver. Names identify
        // controls within a report, so each id used for a Name here should resolve to a distinct
        // string.
        this.bottomMarginBand.Name = StringResolver(103782);
        // 
        // detailBand
        // 
        this.detailBand.Controls.AddRange(new XRControl[] {
            this.titleLabel,
            this.pageInfo,
            this.headerTable,
            this.dailyDataTable});
        // The detail band holds the title, the page info, the search-criteria header table and the
        // daily summary rows. The report DataSource is the view model, so this band prints once
        // for that single object.
        this.detailBand.HeightF = FloatConstantProvider(553);
        this.detailBand.Name = StringResolver(103857);
        // 
        // titleLabel
        // 
        this.titleLabel.Font = new DXFont(StringResolver(103842), FloatConstantProvider(2), DXFontStyle.Bold | DXFontStyle.Underline, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] {
            new DXFontAdditionalProperty(StringResolver(103887), ((byte)(0)))});
        // Title label at the top-left of the detail band. The daily summary table shares its X
        // offset, so the two stay left-aligned.
        this.titleLabel.LocationFloat = new PointFloat(FloatConstantProvider(3), FloatConstantProvider(3));
        // With Multiline on, a line break in the resolved text starts a new line instead of being
        // printed as a character.
        this.titleLabel.Multiline = true;
        this.titleLabel.Name = StringResolver(103920);
        // PaddingInfo takes left, right, top and bottom, followed by the dpi those numbers are
        // measured in: here 2 units left and right and none top and bottom. Labels and the header,
        // daily, weekly and summary tables pass this dpi constant. The list tables pass a
        // different one, so the same 2 gives a different physical inset there.
        this.titleLabel.Padding = new PaddingInfo(2, 2, 0, 0, FloatConstantProvider(4));
        // Its width constant is the one every list table uses for its width, so the title spans
        // the same width as those tables.
        this.titleLabel.SizeF = new SizeF(FloatConstantProvider(16), FloatConstantProvider(15));
        // UseFont = false lets the control's own font win over any style. The same pattern recurs
        // on later controls whose font or alignment differs from their style.
        this.titleLabel.StylePriority.UseFont = false;
        this.titleLabel.StylePriority.UseTextAlignment = false;
        this.titleLabel.Text = StringResolver(103480);
        // All text alignments here are enum values cast from IntConstantProvider. Cells that pass
        // the same argument share an alignment, which is how captions, criteria cells and numeric
        // columns stay consistent with each other.
        this.titleLabel.TextAlignment = (TextAlignment)IntConstantProvider(32);
        // 
        // pageInfo
        // 
        this.pageInfo.LocationFloat = new PointFloat(FloatConstantProvider(1676), FloatConstantProvider(15));
        this.pageInfo.Name = StringResolver(103505);
        this.pageInfo.Padding = new PaddingInfo(2, 2, 0, 0, FloatConstantProvider(4));
        // The PageInfo kind is cast from a constant. TextFormatString at line 323 wraps the page
        // numbers; the same format string is used again on dailyDataRow5Cell2 and several total
        // cells.
        this.pageInfo.PageInfo = (PageInfo)IntConstantProvider(33);
        this.pageInfo.SizeF = new SizeF(FloatConstantProvider(4), FloatConstantProvider(2));
        this.pageInfo.StylePriority.UseTextAlignment = false;
        // Uses the same alignment constant as the numeric value cells of the weekly block and the
        // lists.
        this.pageInfo.TextAlignment = (TextAlignment)IntConstantProvider(89);
        this.pageInfo.TextFormatString = StringResolver(103492);
        // 
        // headerTable
        // 
        this.headerTable.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding(StringResolver(103539), StringResolver(103530), StringResolver(103559))});
        // The binding just above targets a table-level property; its second argument differs from
        // every cell binding. ExpressionBinding takes the event name, the property name and the
        // expression, in that order. Every binding in this method passes the same event argument.
        this.headerTable.LocationFloat = new PointFloat(FloatConstantProvider(1677), FloatConstantProvider(1));
        this.headerTable.Name = StringResolver(104271);
        this.headerTable.Padding = new PaddingInfo(2, 2, 0, 0, FloatConstantProvider(4));
        // When cells are hidden, for example by the visibility bindings on the header cells, the
        // table narrows instead of leaving gaps.
        this.headerTable.ProcessHiddenCellMode = ProcessHiddenCellMode.DecreaseTableWidth;
        // Row order in this list is the print order, so headerRow prints above headerRow2.
        this.headerTable.Rows.AddRange(new XRTableRow[] {
            this.headerRow,
            this.headerRow2});
        // The header table is placed on the right-hand part of the detail band, next to the title.
        this.headerTable.SizeF = new SizeF(FloatConstantProvider(1678), FloatConstantProvider(97));
        // With UseBorders off, the table draws only its own border setting, which is left at its
        // default. The visible rules come from the Top and Bottom borders of cells 2–5 in both
        // rows.
        this.headerTable.StylePriority.UseBorders = false;
        // 
        // headerRow
        // 
        this.headerRow.Cells.AddRange(new XRTableCell[] {
            this.headerCell1,
            this.headerCell2,
            this.headerCell3,
            this.headerCell4,
            this.headerCell5});
        this.headerRow.Name = StringResolver(104358);
        // The weights of the two header rows split the table height between them.
        this.headerRow.Weight = ScaledValueProvider(1417);
        // 
        // headerCell1
        // 
        this.headerCell1.Multiline = true;
        this.headerCell1.Name = StringResolver(104389);
        this.headerCell1.Padding = new PaddingInfo(2, 2, 0, 0, FloatConstantProvider(4));
        this.headerCell1.TextAlignment = (TextAlignment)IntConstantProvider(32);
        // The first cell of each header row carries no binding and works as a left spacer. Its
        // weight equals headerRow2Cell1's weight, so both rows keep the same column split.
        this.headerCell1.Weight = ScaledValueProvider(1418);
        // 
        // headerCell2
        // 
        this.headerCell2.Borders = BorderSide.Top | BorderSide.Bottom;
        // CanGrow = false keeps the header a fixed height. Long search-criteria text is cut by the
        // EllipsisCharacter trimming instead of pushing the daily table down.
        this.headerCell2.CanGrow = false;
        // Three bindings on one cell, each for a different property name, evaluated on the same
        // event. Together they drive the cell's text and its other bound properties from the
        // report parameters and data.
        this.headerCell2.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding(StringResolver(103539), StringResolver(104427), StringResolver(103963)),
            new ExpressionBinding(StringResolver(103539), StringResolver(101155), StringResolver(101163)),
            new ExpressionBinding(StringResolver(103539), StringResolver(101228), StringResolver(101277))});
        this.headerCell2.Name = StringResolver(101119);
        this.headerCell2.Padding = new PaddingInfo(2, 2, 0, 0, FloatConstantProvider(4));
        // Each bordered cell turns UseBorders off so that its own Top|Bottom setting, not a
        // style's, decides which edges are drawn.
        this.headerCell2.StylePriority.UseBorders = false;
        this.headerCell2.StylePriority.UseTextAlignment = false;
        this.headerCell2.TextAlignment = (TextAlignment)IntConstantProvider(32);
        this.headerCell2.TextTrimming = StringTrimming.EllipsisCharacter;
        // The weights of cells 2–5 equal those of headerRow2 cells 2–5, so the second header row
        // lines up under the first. Change both rows together.
        this.headerCell2.Weight = ScaledValueProvider(1419);
        // 
        // headerCell3
        // 
        this.headerCell3.Borders = BorderSide.Top | BorderSide.Bottom;
        this.headerCell3.CanGrow = false;
        // The first two bindings use the same event and property arguments as headerCell2's, with
        // their own expressions. Only the third expression is fetched from the resource file by a
        // resolved key. ResourceManager.GetString returns null when that key is absent.
        this.headerCell3.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding(StringResolver(103539), StringResolver(104427), StringResolver(101706)),
            new ExpressionBinding(StringResolver(103539), StringResolver(101155), StringResolver(101769)),
            new ExpressionBinding(StringResolver(103539), StringResolver(101228), resources.GetString(StringResolver(102175)))});
        this.headerCell3.Name = StringResolver(102203);
        this.headerCell3.Padding = new PaddingInfo(2, 2, 0, 0, FloatConstantProvider(4));
        this.headerCell3.StylePriority.UseBorders = false;
        this.headerCell3.StylePriority.UseTextAlignment = false;
        this.headerCell3.TextAlignment = (TextAlignment)IntConstantProvider(32);
        this.headerCell3.TextTrimming = StringTrimming.EllipsisCharacter;
        this.headerCell3.Weight = ScaledValueProvider(1420);
        // 
        // headerCell4
        // 
        this.headerCell4.Borders = BorderSide.Top | BorderSide.Bottom;
        this.headerCell4.CanGrow = false;
        // Same three-binding pattern. headerRow2Cell4 below repeats this cell's second and third
        // expressions exactly, so for this column the two rows are driven by identical
        // expressions.
        this.headerCell4.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding(StringResolver(103539), StringResolver(104427), StringResolver(102236)),
            new ExpressionBinding(StringResolver(103539), StringResolver(101155), StringResolver(102267)),
            new ExpressionBinding(StringResolver(103539), StringResolver(101228), StringResolver(102279))});
        this.headerCell4.Name = StringResolver(102039);
        this.headerCell4.Padding = new PaddingInfo(2, 2, 0, 0, FloatConstantProvider(4));
        this.headerCell4.StylePriority.UseBorders = false;
        this.headerCell4.StylePriority.UseTextAlignment = false;
        this.headerCell4.TextAlignment = (TextAlignment)IntConstantProvider(32);
        this.headerCell4.TextTrimming = StringTrimming.EllipsisCharacter;
        this.headerCell4.Weight = ScaledValueProvider(1421);
        // 
        // headerCell5
        // 
        this.headerCell5.Borders = BorderSide.Top | BorderSide.Bottom;
        this.headerCell5.CanGrow = false;
        // Same pattern. Here the row-2 cell below uses a different expression than this cell's
        // third binding, as does the row-2 cell under headerCell3. Only columns 2 and 4 have fully
        // matching row-2 bindings.
        this.headerCell5.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding(StringResolver(103539), StringResolver(104427), StringResolver(102024)),
            new ExpressionBinding(StringResolver(103539), StringResolver(101155), StringResolver(102076)),
            new ExpressionBinding(StringResolver(103539), StringResolver(101228), StringResolver(102125))});
        this.headerCell5.Name = StringResolver(98658);
        this.headerCell5.Padding = new PaddingInfo(2, 2, 0, 0, FloatConstantProvider(4));
        this.headerCell5.StylePriority.UseBorders = false;
        this.headerCell5.StylePriority.UseTextAlignment = false;
        this.headerCell5.TextAlignment = (TextAlignment)IntConstantProvider(32);
        this.headerCell5.TextTrimming = StringTrimming.EllipsisCharacter;
        this.headerCell5.Weight = ScaledValueProvider(1422);
        // 
        // headerRow2
        // 
        this.headerRow2.Cells.AddRange(new XRTableCell[] {
            this.headerRow2Cell1,
            this.headerRow2Cell2,
            this.headerRow2Cell3,
            this.headerRow2Cell4,
            this.headerRow2Cell5});
        this.headerRow2.Name = StringResolver(98747);
        this.headerRow2.Weight = ScaledValueProvider(1423);
        // 
        // headerRow2Cell1
        // 
        this.headerRow2Cell1.Multiline = true;
        this.headerRow2Cell1.Name = StringResolver(98731);
        this.headerRow2Cell1.Padding = new PaddingInfo(2, 2, 0, 0, FloatConstantProvider(4));
        this.headerRow2Cell1.Weight = ScaledValueProvider(1418);
        // 
        // headerRow2Cell2
        // 
        this.headerRow2Cell2.Borders = BorderSide.Top | BorderSide.Bottom;
        // The second header row reuses the two non-text bindings of the first row's cell above it,
        // minus the text binding. The two cells are therefore shown or hidden and styled together.
        this.headerRow2Cell2.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding(StringResolver(103539), StringResolver(101155), StringResolver(101163)),
            new ExpressionBinding(StringResolver(103539), StringResolver(101228), StringResolver(101277))});
        // The row-2 cells are Multiline and leave CanGrow at its default of true. Text that
        // reaches them can therefore wrap and grow the row, unlike the fixed-height,
        // ellipsis-trimmed row-1 cells.
        this.headerRow2Cell2.Multiline = true;
        this.headerRow2Cell2.Name = StringResolver(98785);
        this.headerRow2Cell2.Padding = new PaddingInfo(2, 2, 0, 0, FloatConstantProvider(4));
        this.headerRow2Cell2.StylePriority.UseBorders = false;
        this.headerRow2Cell2.Weight = ScaledValueProvider(1419);
        // 
        // headerRow2Cell3
        // 
        this.headerRow2Cell3.Borders = BorderSide.Top | BorderSide.Bottom;
        // The first expression matches headerCell3's second one. The last comes from a different
        // resource key than headerCell3's third binding, so the two cells can be driven
        // differently for that property.
        this.headerRow2Cell3.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding(StringResolver(103539), StringResolver(101155), StringResolver(101769)),
            new ExpressionBinding(StringResolver(103539), StringResolver(101228), resources.GetString(StringResolver(98355)))});
        this.headerRow2Cell3.Multiline = true;
        this.headerRow2Cell3.Name = StringResolver(98399);
        this.headerRow2Cell3.Padding = new PaddingInfo(2, 2, 0, 0, FloatConstantProvider(4));
        this.headerRow2Cell3.StylePriority.UseBorders = false;
        this.headerRow2Cell3.Weight = ScaledValueProvider(1420);
        // 
        // headerRow2Cell4
        // 
        this.headerRow2Cell4.Borders = BorderSide.Top | BorderSide.Bottom;
        this.headerRow2Cell4.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding(StringResolver(103539), StringResolver(101155), StringResolver(102267)),
            new ExpressionBinding(StringResolver(103539), StringResolver(101228), StringResolver(102279))});
        this.headerRow2Cell4.Multiline = true;
        this.headerRow2Cell4.Name = StringResolver(98429);
        this.headerRow2Cell4.Padding = new PaddingInfo(2, 2, 0, 0, FloatConstantProvider(4));
        this.headerRow2Cell4.StylePriority.UseBorders = false;
        this.headerRow2Cell4.Weight = ScaledValueProvider(1421);
        // 
        // headerRow2Cell5
        // 
        this.headerRow2Cell5.Borders = BorderSide.Top | BorderSide.Bottom;
        // The second expression here is not the one headerCell5 uses for the same property
        // argument.
        this.headerRow2Cell5.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding(StringResolver(103539), StringResolver(101155), StringResolver(102076)),
            new ExpressionBinding(StringResolver(103539), StringResolver(101228), StringResolver(98453))});
        this.headerRow2Cell5.Multiline = true;
        this.headerRow2Cell5.Name = StringResolver(99103);
        this.headerRow2Cell5.Padding = new PaddingInfo(2, 2, 0, 0, FloatConstantProvider(4));
        this.headerRow2Cell5.StylePriority.UseBorders = false;
        this.headerRow2Cell5.Weight = ScaledValueProvider(1422);
        // 
        // dailyDataTable
        // 
        this.dailyDataTable.LocationFloat = new PointFloat(FloatConstantProvider(3), FloatConstantProvider(1));
        // Its Y position uses the same constant as headerTable's, so the daily table and the
        // criteria header start at the same height within the band.
        this.dailyDataTable.Name = StringResolver(99135);
        this.dailyDataTable.Padding = new PaddingInfo(2, 2, 0, 0, FloatConstantProvider(4));
        this.dailyDataTable.Rows.AddRange(new XRTableRow[] {
            this.dailyDataRow1,
            this.dailyDataRow2,
            this.dailyDataRow3,
            this.dailyDataRow4,
            this.dailyDataRow5});
        // The daily table uses the same X offset as the title. Its row weights split the table
        // height across the five label/value rows.
        this.dailyDataTable.SizeF = new SizeF(FloatConstantProvider(1679), FloatConstantProvider(4));
        // Keeps the table's own padding in force over any style padding. The weekly and summary
        // tables do the same.
        this.dailyDataTable.StylePriority.UsePadding = false;
        // 
        // dailyDataRow1
        // 
        this.dailyDataRow1.Cells.AddRange(new XRTableCell[] {
            this.dailyDataRow1Cell1,
            this.dailyDataRow1Cell2});
        this.dailyDataRow1.Name = StringResolver(99184);
        // The first row uses a different weight from rows 2–5, which all share one, so the first
        // row's height differs from theirs.
        this.dailyDataRow1.Weight = ScaledValueProvider(161);
        // 
        // dailyDataRow1Cell1
        // 
        this.dailyDataRow1Cell1.Font = new DXFont(StringResolver(103842), FloatConstantProvider(28), DXFontStyle.Bold);
        // Caption cells in the daily, weekly and summary blocks build separate DXFont instances
        // from the same family constant. Changing caption size or weight means editing every one
        // of them.
        this.dailyDataRow1Cell1.Multiline = true;
        this.dailyDataRow1Cell1.Name = StringResolver(99303);
        this.dailyDataRow1Cell1.StylePriority.UseFont = false;
        this.dailyDataRow1Cell1.StylePriority.UseTextAlignment = false;
        this.dailyDataRow1Cell1.Text = StringResolver(98863);
        // In every daily row the caption and value cells use the same two weights, which keeps all
        // captions in one column.
        this.dailyDataRow1Cell1.Weight = ScaledValueProvider(1405);
        // 
        // dailyDataRow1Cell2
        // 
        this.dailyDataRow1Cell2.CanGrow = false;
        // The value is bound to the data source. CanGrow = false with ellipsis trimming keeps each
        // row one line high.
        this.dailyDataRow1Cell2.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding(StringResolver(103539), StringResolver(104427), StringResolver(98884))});
        // The three bound daily values use expressions that no other control in the report uses.
        this.dailyDataRow1Cell2.Name = StringResolver(98891);
        this.dailyDataRow1Cell2.StylePriority.UseTextAlignment = false;
        this.dailyDataRow1Cell2.TextTrimming = StringTrimming.EllipsisCharacter;
        // Cell widths within a row follow the ratio of their weights. For example, weights 1 and 3
        // on a 400-unit-wide table give a 100-unit caption and a 300-unit value.
        this.dailyDataRow1Cell2.Weight = ScaledValueProvider(5);
        // 
        // dailyDataRow2
        // 
        this.dailyDataRow2.Cells.AddRange(new XRTableCell[] {
            this.dailyDataRow2Cell1,
            this.dailyDataRow2Cell2});
        this.dailyDataRow2.Name = StringResolver(98923);
        // The table height is divided among the rows in proportion to their weights. With weights
        // 2, 1, 1, 1, 1 on a 60-unit-high table, row 1 would get 20 units and each other row 10.
        this.dailyDataRow2.Weight = ScaledValueProvider(1424);
        // 
        // dailyDataRow2Cell1
        // 
        this.dailyDataRow2Cell1.Font = new DXFont(StringResolver(103842), FloatConstantProvider(28), DXFontStyle.Bold);
        this.dailyDataRow2Cell1.Multiline = true;
        this.dailyDataRow2Cell1.Name = StringResolver(98950);
        this.dailyDataRow2Cell1.StylePriority.UseFont = false;
        this.dailyDataRow2Cell1.StylePriority.UseTextAlignment = false;
        this.dailyDataRow2Cell1.Text = StringResolver(99000);
        this.dailyDataRow2Cell1.Weight = ScaledValueProvider(1405);
        // 
        // dailyDataRow2Cell2
        // 
        this.dailyDataRow2Cell2.CanGrow = false;
        this.dailyDataRow2Cell2.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding(StringResolver(103539), StringResolver(104427), StringResolver(99035))});
        this.dailyDataRow2Cell2.Name = StringResolver(99008);
        this.dailyDataRow2Cell2.StylePriority.UseTextAlignment = false;
        this.dailyDataRow2Cell2.TextTrimming = StringTrimming.EllipsisCharacter;
        this.dailyDataRow2Cell2.Weight = ScaledValueProvider(5);
        // 
        // dailyDataRow3
        // 
        this.dailyDataRow3.Cells.AddRange(new XRTableCell[] {
            this.dailyDataRow3Cell1,
            this.dailyDataRow3Cell2});
        this.dailyDataRow3.Name = StringResolver(121034);
        this.dailyDataRow3.Weight = ScaledValueProvider(1424);
        // 
        // dailyDataRow3Cell1
        // 
        this.dailyDataRow3Cell1.Font = new DXFont(StringResolver(103842), FloatConstantProvider(28), DXFontStyle.Bold);
        this.dailyDataRow3Cell1.Multiline = true;
        this.dailyDataRow3Cell1.Name = StringResolver(121621);
        this.dailyDataRow3Cell1.StylePriority.UseFont = false;
        this.dailyDataRow3Cell1.StylePriority.UseTextAlignment = false;
        this.dailyDataRow3Cell1.Text = StringResolver(121635);
        this.dailyDataRow3Cell1.Weight = ScaledValueProvider(1405);
        // 
        // dailyDataRow3Cell2
        // 
        this.dailyDataRow3Cell2.CanGrow = false;
        // This value cell carries no expression binding, so it prints only what is set on it
        // elsewhere, otherwise nothing.
        this.dailyDataRow3Cell2.Name = StringResolver(121785);
        this.dailyDataRow3Cell2.StylePriority.UseTextAlignment = false;
        this.dailyDataRow3Cell2.TextTrimming = StringTrimming.EllipsisCharacter;
        this.dailyDataRow3Cell2.Weight = ScaledValueProvider(5);
        // 
        // dailyDataRow4
        // 
        this.dailyDataRow4.Cells.AddRange(new XRTableCell[] {
            this.dailyDataRow4Cell1,
            this.dailyDataRow4Cell2});
        this.dailyDataRow4.Name = StringResolver(122203);
        this.dailyDataRow4.Weight = ScaledValueProvider(1424);
        // 
        // dailyDataRow4Cell1
        // 
        this.dailyDataRow4Cell1.Font = new DXFont(StringResolver(103842), FloatConstantProvider(28), DXFontStyle.Bold);
        this.dailyDataRow4Cell1.Multiline = true;
        this.dailyDataRow4Cell1.Name = StringResolver(122231);
        this.dailyDataRow4Cell1.StylePriority.UseFont = false;
        this.dailyDataRow4Cell1.StylePriority.UseTextAlignment = false;
        this.dailyDataRow4Cell1.Text = StringResolver(122270);
        this.dailyDataRow4Cell1.Weight = ScaledValueProvider(1405);
        // 
        // dailyDataRow4Cell2
        // 
        this.dailyDataRow4Cell2.CanGrow = false;
        // This value cell has no expression binding either.
        this.dailyDataRow4Cell2.Name = StringResolver(122250);
        this.dailyDataRow4Cell2.StylePriority.UseTextAlignment = false;
        this.dailyDataRow4Cell2.TextTrimming = StringTrimming.EllipsisCharacter;
        this.dailyDataRow4Cell2.Weight = ScaledValueProvider(5);
        // 
        // dailyDataRow5
        // 
        this.dailyDataRow5.Cells.AddRange(new XRTableCell[] {
            this.dailyDataRow5Cell1,
            this.dailyDataRow5Cell2});
        this.dailyDataRow5.Name = StringResolver(122327);
        this.dailyDataRow5.Weight = ScaledValueProvider(1424);
        // 
        // dailyDataRow5Cell1
        // 
        this.dailyDataRow5Cell1.Font = new DXFont(StringResolver(103842), FloatConstantProvider(28), DXFontStyle.Bold);
        this.dailyDataRow5Cell1.Multiline = true;
        this.dailyDataRow5Cell1.Name = StringResolver(122048);
        this.dailyDataRow5Cell1.StylePriority.UseFont = false;
        this.dailyDataRow5Cell1.StylePriority.UseTextAlignment = false;
        this.dailyDataRow5Cell1.Text = StringResolver(122082);
        this.dailyDataRow5Cell1.Weight = ScaledValueProvider(1405);
        // 
        // dailyDataRow5Cell2
        // 
        this.dailyDataRow5Cell2.CanGrow = false;
        this.dailyDataRow5Cell2.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding(StringResolver(103539), StringResolver(104427), StringResolver(122641))});
        this.dailyDataRow5Cell2.Name = StringResolver(122709);
        this.dailyDataRow5Cell2.StylePriority.UseTextAlignment = false;
        // Uses the same format string as the page info.
        this.dailyDataRow5Cell2.TextFormatString = StringResolver(103492);
        // This value cell sets no TextTrimming, so it keeps the control's default trimming rather
        // than the ellipsis used by the value cells of rows 1–4.
        this.dailyDataRow5Cell2.Weight = ScaledValueProvider(5);
        // 
        // mainDetailReport
        // 
        this.mainDetailReport.Bands.AddRange(new Band[] {
            this.mainDetailBand,
            this.statisticsDetailReport,
            this.summaryDetailReport});
        // mainDetailReport is the only DetailReportBand at the top level of the report, so there
        // is no sibling to order it against. No DataMember or DataSource is set on it here.
        this.mainDetailReport.Level = 0;
        this.mainDetailReport.Name = StringResolver(122750);
        // 
        // mainDetailBand
        // 
        this.mainDetailBand.HeightF = FloatConstantProvider(3);
        // mainDetailBand has no controls. It only contributes its height as blank space before the
        // statistics section, which prints next inside mainDetailReport.
        this.mainDetailBand.Name = StringResolver(122729);
        // 
        // statisticsDetailReport
        // 
        this.statisticsDetailReport.Bands.AddRange(new Band[] {
            this.statisticsDetailBand,
            this.weeklyDetailReport,
            this.overviewDetailReport});
        // Level 0 orders this section before summaryDetailReport (Level 1) among the bands of
        // mainDetailReport. No DataMember or DataSource is set on it here.
        this.statisticsDetailReport.Level = 0;
        this.statisticsDetailReport.Name = StringResolver(122779);
        // 
        // statisticsDetailBand
        // 
        this.statisticsDetailBand.Controls.AddRange(new XRControl[] {
            this.weeklyDataTable});
        // The band height matches the week table height, so no gap is added under it.
        this.statisticsDetailBand.HeightF = FloatConstantProvider(18);
        this.statisticsDetailBand.Name = StringResolver(122791);
        // 
        // weeklyDataTable
        // 
        this.weeklyDataTable.LocationFloat = new PointFloat(FloatConstantProvider(3), FloatConstantProvider(3));
        this.weeklyDataTable.Name = StringResolver(122846);
        this.weeklyDataTable.Padding = new PaddingInfo(2, 2, 0, 0, FloatConstantProvider(4));
        // The three rows of the weekly block share a nine-cell column layout. Row 2's third slot
        // is the control named weeklyDataRow3Cell10.
        this.weeklyDataTable.Rows.AddRange(new XRTableRow[] {
            this.weeklyDataRow1,
            this.weeklyDataRow2,
            this.weeklyDataRow3});
        this.weeklyDataTable.SizeF = new SizeF(FloatConstantProvider(16), FloatConstantProvider(0));
        this.weeklyDataTable.StylePriority.UsePadding = false;
        // 
        // weeklyDataRow1
        // 
        this.weeklyDataRow1.Cells.AddRange(new XRTableCell[] {
            this.weeklyDataRow1Cell1,
            this.weeklyDataRow1Cell2,
            this.weeklyDataRow1Cell3,
            this.weeklyDataRow1Cell4,
            this.weeklyDataRow1Cell5,
            this.weeklyDataRow1Cell6,
            this.weeklyDataRow1Cell7,
            this.weeklyDataRow1Cell8,
            this.weeklyDataRow1Cell9});
        // The first row's weight matches the first daily row's weight.
        this.weeklyDataRow1.Name = StringResolver(122826);
        this.weeklyDataRow1.Weight = ScaledValueProvider(161);
        // 
        // weeklyDataRow1Cell1
        // 
        this.weeklyDataRow1Cell1.Borders = BorderSide.Left | BorderSide.Top;
        // This is the only caption cell in the block that also carries an expression binding,
        // using the same property argument as the value cells. What it prints therefore depends on
        // the bound expression as well as on the fixed Text set below.
        this.weeklyDataRow1Cell1.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding(StringResolver(103539), StringResolver(104427), StringResolver(122860))});
        this.weeklyDataRow1Cell1.Font = new DXFont(StringResolver(103842), FloatConstantProvider(28), DXFontStyle.Bold);
        this.weeklyDataRow1Cell1.Multiline = true;
        this.weeklyDataRow1Cell1.Name = StringResolver(122595);
        this.weeklyDataRow1Cell1.StylePriority.UseBorders = false;
        this.weeklyDataRow1Cell1.StylePriority.UseFont = false;
        this.weeklyDataRow1Cell1.StylePriority.UseTextAlignment = false;
        this.weeklyDataRow1Cell1.Text = StringResolver(119040);
        // Column 1 uses the same weight in all three rows, so the left edge of the frame is one
        // straight line.
        this.weeklyDataRow1Cell1.Weight = ScaledValueProvider(1425);
        // 
        // weeklyDataRow1Cell2
        // 
        this.weeklyDataRow1Cell2.Borders = BorderSide.Top;
        this.weeklyDataRow1Cell2.CanGrow = false;
        // Row 1's value cells are at positions 2, 5 and 8. The expression at position 5 reappears
        // in monthlySummaryCell7 and the one at position 8 in overviewTotalCell7. The expression
        // bound here at position 2 is used by no other control.
        this.weeklyDataRow1Cell2.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding(StringResolver(103539), StringResolver(104427), StringResolver(119117))});
        this.weeklyDataRow1Cell2.Name = StringResolver(119185);
        this.weeklyDataRow1Cell2.StylePriority.UseBorders = false;
        this.weeklyDataRow1Cell2.StylePriority.UseTextAlignment = false;
        this.weeklyDataRow1Cell2.TextAlignment = (TextAlignment)IntConstantProvider(89);
        // All numeric weekly cells share this format string and the alignment constant used above.
        // Changing the number format means changing each cell.
        this.weeklyDataRow1Cell2.TextFormatString = StringResolver(119224);
        this.weeklyDataRow1Cell2.TextTrimming = StringTrimming.EllipsisCharacter;
        this.weeklyDataRow1Cell2.Weight = ScaledValueProvider(1426);
        // 
        // weeklyDataRow1Cell3
        // 
        this.weeklyDataRow1Cell3.Borders = BorderSide.Top;
        this.weeklyDataRow1Cell3.Multiline = true;
        this.weeklyDataRow1Cell3.Name = StringResolver(119213);
        this.weeklyDataRow1Cell3.StylePriority.UseBorders = false;
        this.weeklyDataRow1Cell3.StylePriority.UseTextAlignment = false;
        // An empty spacer cell between value and next caption. Its weight differs from its
        // neighbours.
        this.weeklyDataRow1Cell3.Weight = ScaledValueProvider(1427);
        // 
        // weeklyDataRow1Cell4
        // 
        this.weeklyDataRow1Cell4.Borders = BorderSide.Top;
        // This middle caption uses the report's base font-size constant, while the captions at
        // positions 1 and 7 use a larger caption constant. The same split holds in rows 2 and 3,
        // so the middle caption column prints at a different size.
        this.weeklyDataRow1Cell4.Font = new DXFont(StringResolver(103842), FloatConstantProvider(9), DXFontStyle.Bold, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] {
            new DXFontAdditionalProperty(StringResolver(103887), ((byte)(0)))});
        this.weeklyDataRow1Cell4.Multiline = true;
        this.weeklyDataRow1Cell4.Name = StringResolver(119284);
        this.weeklyDataRow1Cell4.StylePriority.UseBorders = false;
        this.weeklyDataRow1Cell4.StylePriority.UseFont = false;
        this.weeklyDataRow1Cell4.StylePriority.UseTextAlignment = false;
        this.weeklyDataRow1Cell4.Text = StringResolver(119775);
        this.weeklyDataRow1Cell4.Weight = ScaledValueProvider(1428);
        // 
        // weeklyDataRow1Cell5
        // 
        this.weeklyDataRow1Cell5.Borders = BorderSide.Top;
        this.weeklyDataRow1Cell5.CanGrow = false;
        this.weeklyDataRow1Cell5.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding(StringResolver(103539), StringResolver(104427), StringResolver(119312))});
        this.weeklyDataRow1Cell5.Name = StringResolver(119393);
        this.weeklyDataRow1Cell5.StylePriority.UseBorders = false;
        this.weeklyDataRow1Cell5.StylePriority.UseTextAlignment = false;
        this.weeklyDataRow1Cell5.TextAlignment = (TextAlignment)IntConstantProvider(89);
        this.weeklyDataRow1Cell5.TextFormatString = StringResolver(119224);
        this.weeklyDataRow1Cell5.TextTrimming = StringTrimming.EllipsisCharacter;
        this.weeklyDataRow1Cell5.Weight = ScaledValueProvider(1429);
        // 
        // weeklyDataRow1Cell6
        // 
        this.weeklyDataRow1Cell6.Borders = BorderSide.Top;
        this.weeklyDataRow1Cell6.Multiline = true;
        this.weeklyDataRow1Cell6.Name = StringResolver(116046);
        this.weeklyDataRow1Cell6.StylePriority.UseBorders = false;
        this.weeklyDataRow1Cell6.StylePriority.UseTextAlignment = false;
        this.weeklyDataRow1Cell6.Weight = ScaledValueProvider(1430);
        // 
        // weeklyDataRow1Cell7
        // 
        this.weeklyDataRow1Cell7.Borders = BorderSide.Top;
        this.weeklyDataRow1Cell7.Font = new DXFont(StringResolver(103842), FloatConstantProvider(28), DXFontStyle.Bold, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] {
            new DXFontAdditionalProperty(StringResolver(103887), ((byte)(0)))});
        this.weeklyDataRow1Cell7.Name = StringResolver(116067);
        this.weeklyDataRow1Cell7.StylePriority.UseBorders = false;
        this.weeklyDataRow1Cell7.StylePriority.UseFont = false;
        this.weeklyDataRow1Cell7.Text = StringResolver(115715);
        // This caption cell's weight equals the 9-point caption's at cell 4, so the two caption
        // columns have the same width.
        this.weeklyDataRow1Cell7.Weight = ScaledValueProvider(1428);
        // 
        // weeklyDataRow1Cell8
        // 
        this.weeklyDataRow1Cell8.Borders = BorderSide.Top;
        this.weeklyDataRow1Cell8.CanGrow = false;
        // Each column pairs with one list. The middle column's values (positions 5 in rows 1 and
        // 3, and row 2's cell4 at position 5) are the fields of monthlySummaryCell7–9, and its
        // row-1 caption titles the weekly list. The right column's values (position 8 in each row)
        // are the fields of overviewTotalCell7–9, and its row-1 caption titles the overview list.
        this.weeklyDataRow1Cell8.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding(StringResolver(103539), StringResolver(104427), StringResolver(141628))});
        this.weeklyDataRow1Cell8.Name = StringResolver(141633);
        this.weeklyDataRow1Cell8.StylePriority.UseBorders = false;
        this.weeklyDataRow1Cell8.StylePriority.UseTextAlignment = false;
        this.weeklyDataRow1Cell8.TextAlignment = (TextAlignment)IntConstantProvider(89);
        this.weeklyDataRow1Cell8.TextFormatString = StringResolver(119224);
        this.weeklyDataRow1Cell8.TextTrimming = StringTrimming.EllipsisCharacter;
        this.weeklyDataRow1Cell8.Weight = ScaledValueProvider(1429);
        // 
        // weeklyDataRow1Cell9
        // 
        this.weeklyDataRow1Cell9.Borders = BorderSide.Top | BorderSide.Right;
        this.weeklyDataRow1Cell9.Multiline = true;
        this.weeklyDataRow1Cell9.Name = StringResolver(142119);
        this.weeklyDataRow1Cell9.StylePriority.UseBorders = false;
        // The last cell closes the frame on the right.
        this.weeklyDataRow1Cell9.Weight = ScaledValueProvider(1431);
        // 
        // weeklyDataRow2
        // 
        this.weeklyDataRow2.Cells.AddRange(new XRTableCell[] {
            this.weeklyDataRow2Cell1,
            this.weeklyDataRow2Cell2,
            this.weeklyDataRow3Cell10,
            this.weeklyDataRow2Cell3,
            this.weeklyDataRow2Cell4,
            this.weeklyDataRow2Cell5,
            this.weeklyDataRow2Cell6,
            this.weeklyDataRow2Cell7,
            this.weeklyDataRow2Cell8});
        this.weeklyDataRow2.Name = StringResolver(142202);
        // Rows 2 and 3 share this weight with daily rows 2–5, and row 1 uses daily row 1's weight.
        // The block's row heights therefore split in the same ratio as the daily table's.
        this.weeklyDataRow2.Weight = ScaledValueProvider(1424);
        // 
        // weeklyDataRow2Cell1
        // 
        this.weeklyDataRow2Cell1.Borders = BorderSide.Left;
        this.weeklyDataRow2Cell1.Font = new DXFont(StringResolver(103842), FloatConstantProvider(28), DXFontStyle.Bold);
        this.weeklyDataRow2Cell1.Multiline = true;
        this.weeklyDataRow2Cell1.Name = StringResolver(142297);
        this.weeklyDataRow2Cell1.StylePriority.UseBorders = false;
        this.weeklyDataRow2Cell1.StylePriority.UseFont = false;
        this.weeklyDataRow2Cell1.StylePriority.UseTextAlignment = false;
        // Row 2's first cell has no text and no binding; it keeps the caption column empty on this
        // row.
        this.weeklyDataRow2Cell1.Weight = ScaledValueProvider(1425);
        // 
        // weeklyDataRow2Cell2
        // 
        this.weeklyDataRow2Cell2.CanGrow = false;
        // This value cell has a format and an alignment but no binding, so it prints empty unless
        // its text is set. weeklyDataRow3Cell2 in row 3 is the same.
        this.weeklyDataRow2Cell2.Name = StringResolver(141854);
        this.weeklyDataRow2Cell2.StylePriority.UseTextAlignment = false;
        this.weeklyDataRow2Cell2.TextAlignment = (TextAlignment)IntConstantProvider(89);
        this.weeklyDataRow2Cell2.TextFormatString = StringResolver(119224);
        this.weeklyDataRow2Cell2.TextTrimming = StringTrimming.EllipsisCharacter;
        this.weeklyDataRow2Cell2.Weight = ScaledValueProvider(1426);
        // 
        // weeklyDataRow3Cell10
        // 
        this.weeklyDataRow3Cell10.Multiline = true;
        // No Borders are set on this slot or on any inner cell of row 2. Row 2 draws only its
        // outer left and right edges.
        this.weeklyDataRow3Cell10.Name = StringResolver(141862);
        this.weeklyDataRow3Cell10.StylePriority.UseTextAlignment = false;
        this.weeklyDataRow3Cell10.Weight = ScaledValueProvider(1427);
        // 
        // weeklyDataRow2Cell3
        // 
        this.weeklyDataRow2Cell3.Font = new DXFont(StringResolver(103842), FloatConstantProvider(9), DXFontStyle.Bold, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] {
            new DXFontAdditionalProperty(StringResolver(103887), ((byte)(0)))});
        this.weeklyDataRow2Cell3.Multiline = true;
        this.weeklyDataRow2Cell3.Name = StringResolver(141945);
        this.weeklyDataRow2Cell3.StylePriority.UseFont = false;
        this.weeklyDataRow2Cell3.StylePriority.UseTextAlignment = false;
        this.weeklyDataRow2Cell3.Text = StringResolver(141996);
        this.weeklyDataRow2Cell3.Weight = ScaledValueProvider(1428);
        // 
        // weeklyDataRow2Cell4
        // 
        this.weeklyDataRow2Cell4.CanGrow = false;
        this.weeklyDataRow2Cell4.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding(StringResolver(103539), StringResolver(104427), StringResolver(142050))});
        this.weeklyDataRow2Cell4.Name = StringResolver(142621);
        this.weeklyDataRow2Cell4.StylePriority.UseTextAlignment = false;
        this.weeklyDataRow2Cell4.TextAlignment = (TextAlignment)IntConstantProvider(89);
        this.weeklyDataRow2Cell4.TextFormatString = StringResolver(119224);
        this.weeklyDataRow2Cell4.TextTrimming = StringTrimming.EllipsisCharacter;
        // Row 2 columns 5 and 8 use different weights from row 1's columns 5 and 8. Cells in the
        // same position across rows are therefore not guaranteed to line up.
        this.weeklyDataRow2Cell4.Weight = ScaledValueProvider(1432);
        // 
        // weeklyDataRow2Cell5
        // 
        this.weeklyDataRow2Cell5.Multiline = true;
        this.weeklyDataRow2Cell5.Name = StringResolver(142673);
        this.weeklyDataRow2Cell5.StylePriority.UseTextAlignment = false;
        this.weeklyDataRow2Cell5.Weight = ScaledValueProvider(1433);
        // 
        // weeklyDataRow2Cell6
        // 
        this.weeklyDataRow2Cell6.Font = new DXFont(StringResolver(103842), FloatConstantProvider(28), DXFontStyle.Bold, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] {
            new DXFontAdditionalProperty(StringResolver(103887), ((byte)(0)))});
        this.weeklyDataRow2Cell6.Name = StringResolver(142742);
        this.weeklyDataRow2Cell6.StylePriority.UseFont = false;
        this.weeklyDataRow2Cell6.Text = StringResolver(142817);
        this.weeklyDataRow2Cell6.Weight = ScaledValueProvider(1428);
        // 
        // weeklyDataRow2Cell7
        // 
        this.weeklyDataRow2Cell7.CanGrow = false;
        this.weeklyDataRow2Cell7.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding(StringResolver(103539), StringResolver(104427), StringResolver(143332))});
        this.weeklyDataRow2Cell7.Name = StringResolver(143339);
        this.weeklyDataRow2Cell7.StylePriority.UseTextAlignment = false;
        this.weeklyDataRow2Cell7.TextAlignment = (TextAlignment)IntConstantProvider(89);
        this.weeklyDataRow2Cell7.TextFormatString = StringResolver(119224);
        this.weeklyDataRow2Cell7.TextTrimming = StringTrimming.EllipsisCharacter;
        this.weeklyDataRow2Cell7.Weight = ScaledValueProvider(1434);
        // 
        // weeklyDataRow2Cell8
        // 
        this.weeklyDataRow2Cell8.Borders = BorderSide.Right;
        this.weeklyDataRow2Cell8.Multiline = true;
        this.weeklyDataRow2Cell8.Name = StringResolver(142900);
        this.weeklyDataRow2Cell8.StylePriority.UseBorders = false;
        // Rows 2 and 3 use identical weights in all nine positions, so their cells line up
        // exactly. Row 1 differs from them at positions 5, 6, 8 and 9.
        this.weeklyDataRow2Cell8.Weight = ScaledValueProvider(1435);
        // 
        // weeklyDataRow3
        // 
        this.weeklyDataRow3.Cells.AddRange(new XRTableCell[] {
            this.weeklyDataRow3Cell1,
            this.weeklyDataRow3Cell2,
            this.weeklyDataRow3Cell3,
            this.weeklyDataRow3Cell4,
            this.weeklyDataRow3Cell5,
            this.weeklyDataRow3Cell6,
            this.weeklyDataRow3Cell7,
            this.weeklyDataRow3Cell8,
            this.weeklyDataRow3Cell9});
        this.weeklyDataRow3.Name = StringResolver(142907);
        this.weeklyDataRow3.Weight = ScaledValueProvider(1424);
        // 
        // weeklyDataRow3Cell1
        // 
        this.weeklyDataRow3Cell1.Borders = BorderSide.Left | BorderSide.Bottom;
        this.weeklyDataRow3Cell1.Font = new DXFont(StringResolver(103842), FloatConstantProvider(28), DXFontStyle.Bold);
        this.weeklyDataRow3Cell1.Multiline = true;
        this.weeklyDataRow3Cell1.Name = StringResolver(142992);
        this.weeklyDataRow3Cell1.StylePriority.UseBorders = false;
        this.weeklyDataRow3Cell1.StylePriority.UseFont = false;
        this.weeklyDataRow3Cell1.StylePriority.UseTextAlignment = false;
        this.weeklyDataRow3Cell1.Weight = ScaledValueProvider(1425);
        // 
        // weeklyDataRow3Cell2
        // 
        this.weeklyDataRow3Cell2.Borders = BorderSide.Bottom;
        this.weeklyDataRow3Cell2.CanGrow = false;
        this.weeklyDataRow3Cell2.Name = StringResolver(143061);
        this.weeklyDataRow3Cell2.StylePriority.UseBorders = false;
        this.weeklyDataRow3Cell2.StylePriority.UseTextAlignment = false;
        this.weeklyDataRow3Cell2.TextAlignment = (TextAlignment)IntConstantProvider(89);
        this.weeklyDataRow3Cell2.TextFormatString = StringResolver(119224);
        this.weeklyDataRow3Cell2.TextTrimming = StringTrimming.EllipsisCharacter;
        this.weeklyDataRow3Cell2.Weight = ScaledValueProvider(1426);
        // 
        // weeklyDataRow3Cell3
        // 
        this.weeklyDataRow3Cell3.Borders = BorderSide.Bottom;
        this.weeklyDataRow3Cell3.Multiline = true;
        this.weeklyDataRow3Cell3.Name = StringResolver(143086);
        this.weeklyDataRow3Cell3.StylePriority.UseBorders = false;
        this.weeklyDataRow3Cell3.StylePriority.UseTextAlignment = false;
        this.weeklyDataRow3Cell3.Weight = ScaledValueProvider(1427);
        // 
        // weeklyDataRow3Cell4
        // 
        this.weeklyDataRow3Cell4.Borders = BorderSide.Bottom;
        this.weeklyDataRow3Cell4.Font = new DXFont(StringResolver(103842), FloatConstantProvider(9), DXFontStyle.Bold, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] {
            new DXFontAdditionalProperty(StringResolver(103887), ((byte)(0)))});
        this.weeklyDataRow3Cell4.Multiline = true;
        this.weeklyDataRow3Cell4.Name = StringResolver(139682);
        this.weeklyDataRow3Cell4.StylePriority.UseBorders = false;
        this.weeklyDataRow3Cell4.StylePriority.UseFont = false;
        this.weeklyDataRow3Cell4.StylePriority.UseTextAlignment = false;
        this.weeklyDataRow3Cell4.Text = StringResolver(139767);
        this.weeklyDataRow3Cell4.Weight = ScaledValueProvider(1428);
        // 
        // weeklyDataRow3Cell5
        // 
        this.weeklyDataRow3Cell5.Borders = BorderSide.Bottom;
        this.weeklyDataRow3Cell5.CanGrow = false;
        this.weeklyDataRow3Cell5.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding(StringResolver(103539), StringResolver(104427), StringResolver(139463))});
        this.weeklyDataRow3Cell5.Name = StringResolver(139500);
        this.weeklyDataRow3Cell5.StylePriority.UseBorders = false;
        this.weeklyDataRow3Cell5.StylePriority.UseTextAlignment = false;
        this.weeklyDataRow3Cell5.TextAlignment = (TextAlignment)IntConstantProvider(89);
        this.weeklyDataRow3Cell5.TextFormatString = StringResolver(119224);
        this.weeklyDataRow3Cell5.TextTrimming = StringTrimming.EllipsisCharacter;
        this.weeklyDataRow3Cell5.Weight = ScaledValueProvider(1432);
        // 
        // weeklyDataRow3Cell6
        // 
        this.weeklyDataRow3Cell6.Borders = BorderSide.Bottom;
        this.weeklyDataRow3Cell6.Multiline = true;
        this.weeklyDataRow3Cell6.Name = StringResolver(135513);
        this.weeklyDataRow3Cell6.StylePriority.UseBorders = false;
        this.weeklyDataRow3Cell6.StylePriority.UseTextAlignment = false;
        this.weeklyDataRow3Cell6.Weight = ScaledValueProvider(1433);
        // 
        // weeklyDataRow3Cell7
        // 
        this.weeklyDataRow3Cell7.Borders = BorderSide.Bottom;
        this.weeklyDataRow3Cell7.Font = new DXFont(StringResolver(103842), FloatConstantProvider(28), DXFontStyle.Bold, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] {
            new DXFontAdditionalProperty(StringResolver(103887), ((byte)(0)))});
        this.weeklyDataRow3Cell7.Name = StringResolver(135678);
        this.weeklyDataRow3Cell7.StylePriority.UseBorders = false;
        this.weeklyDataRow3Cell7.StylePriority.UseFont = false;
        this.weeklyDataRow3Cell7.Text = StringResolver(135180);
        this.weeklyDataRow3Cell7.Weight = ScaledValueProvider(1428);
        // 
        // weeklyDataRow3Cell8
        // 
        this.weeklyDataRow3Cell8.Borders = BorderSide.Bottom;
        this.weeklyDataRow3Cell8.CanGrow = false;
        this.weeklyDataRow3Cell8.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding(StringResolver(103539), StringResolver(104427), StringResolver(135240))});
        this.weeklyDataRow3Cell8.Name = StringResolver(135322);
        this.weeklyDataRow3Cell8.StylePriority.UseBorders = false;
        this.weeklyDataRow3Cell8.StylePriority.UseTextAlignment = false;
        this.weeklyDataRow3Cell8.TextAlignment = (TextAlignment)IntConstantProvider(89);
        this.weeklyDataRow3Cell8.TextFormatString = StringResolver(119224);
        this.weeklyDataRow3Cell8.TextTrimming = StringTrimming.EllipsisCharacter;
        this.weeklyDataRow3Cell8.Weight = ScaledValueProvider(1434);
        // 
        // weeklyDataRow3Cell9
        // 
        this.weeklyDataRow3Cell9.Borders = (BorderSide)IntConstantProvider(93);
        // The bottom-right corner's borders come from a cast constant rather than a named flag
        // combination. summaryRow2Cell2, the matching corner of the summary frame, uses the same
        // constant.
        this.weeklyDataRow3Cell9.Multiline = true;
        this.weeklyDataRow3Cell9.Name = StringResolver(134887);
        this.weeklyDataRow3Cell9.StylePriority.UseBorders = false;
        this.weeklyDataRow3Cell9.Weight = ScaledValueProvider(1435);
        // 
        // weeklyDetailReport
        // 
        this.weeklyDetailReport.Bands.AddRange(new Band[] {
            this.weeklyDetailBand,
            this.weeklyReportHeader,
            this.weeklyReportFooter});
        // DataMember names the collection of the bound type that this list iterates. The detail
        // band repeats once per element, and the header and footer bands print once around all of
        // them.
        this.weeklyDetailReport.DataMember = StringResolver(131498);
        // The same data source instance feeds the report and every nested list. Only DataMember
        // selects the collection.
        this.weeklyDetailReport.DataSource = this.statisticsBindingSource;
        this.weeklyDetailReport.Level = 0;
        this.weeklyDetailReport.Name = StringResolver(131561);
        // 
        // weeklyDetailBand
        // 
        this.weeklyDetailBand.Controls.AddRange(new XRControl[] {
            this.monthlySummaryTable});
        // The band height equals the row table height, so rows print with no gap.
        this.weeklyDetailBand.HeightF = FloatConstantProvider(122);
        this.weeklyDetailBand.Name = StringResolver(131109);
        // 
        // monthlySummaryTable
        // 
        this.monthlySummaryTable.EvenStyleName = StringResolver(131195);
        // EvenStyleName (set just above) and OddStyleName name evenRowStyle and oddRowStyle, which
        // the engine applies to alternate rows as the list prints. All four row-template tables
        // use the same pair, so banding looks the same in every list.
        this.monthlySummaryTable.Font = new DXFont(StringResolver(103842), FloatConstantProvider(123), DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] {
            new DXFontAdditionalProperty(StringResolver(103887), ((byte)(0)))});
        this.monthlySummaryTable.LocationFloat = new PointFloat(FloatConstantProvider(3), FloatConstantProvider(3));
        this.monthlySummaryTable.Name = StringResolver(131220);
        this.monthlySummaryTable.OddStyleName = StringResolver(131263);
        this.monthlySummaryTable.Padding = new PaddingInfo(2, 2, 0, 0, FloatConstantProvider(8));
        this.monthlySummaryTable.Rows.AddRange(new XRTableRow[] {
            this.monthlySummaryRow});
        this.monthlySummaryTable.SizeF = new SizeF(FloatConstantProvider(16), FloatConstantProvider(122));
        // UseFont = false keeps the table's own font instead of the style fonts.
        this.monthlySummaryTable.StylePriority.UseFont = false;
        // 
        // monthlySummaryRow
        // 
        this.monthlySummaryRow.Cells.AddRange(new XRTableCell[] {
            this.monthlySummaryCell1,
            this.monthlySummaryCell2,
            this.monthlySummaryCell3,
            this.monthlySummaryCell4,
            this.monthlySummaryCell5,
            this.monthlySummaryCell6,
            this.monthlySummaryCell7,
            this.monthlySummaryCell8,
            this.monthlySummaryCell9,
            this.monthlySummaryCell10});
        this.monthlySummaryRow.Name = StringResolver(131868);
        // The table has a single row, so no other row shares its height. The table height alone
        // sets the row height.
        this.monthlySummaryRow.Weight = ScaledValueProvider(9);
        // 
        // monthlySummaryCell1
        // 
        this.monthlySummaryCell1.CanGrow = false;
        this.monthlySummaryCell1.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding(StringResolver(103539), StringResolver(104427), StringResolver(131989))});
        this.monthlySummaryCell1.Name = StringResolver(131999);
        this.monthlySummaryCell1.TextTrimming = StringTrimming.EllipsisCharacter;
        this.monthlySummaryCell1.Weight = ScaledValueProvider(1436);
        // The column is bound, and the BeforePrint handler runs after binding, so the handler can
        // reformat or replace the bound text.
        this.monthlySummaryCell1.BeforePrint += new BeforePrintEventHandler(this.FormatDailyCell);
        // 
        // monthlySummaryCell2
        // 
        this.monthlySummaryCell2.CanGrow = false;
        this.monthlySummaryCell2.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding(StringResolver(103539), StringResolver(104427), StringResolver(132010))});
        this.monthlySummaryCell2.Name = StringResolver(155700);
        this.monthlySummaryCell2.TextTrimming = StringTrimming.EllipsisCharacter;
        this.monthlySummaryCell2.Weight = ScaledValueProvider(1437);
        // FormatDailyTotalCell is attached only to this cell. overviewTotalCell2 binds the same
        // expression but uses FormatMonthlyTotalCell, so changing one list's handling of this
        // column does not reach the other.
        this.monthlySummaryCell2.BeforePrint += new BeforePrintEventHandler(this.FormatDailyTotalCell);
        // 
        // monthlySummaryCell3
        // 
        this.monthlySummaryCell3.CanGrow = false;
        this.monthlySummaryCell3.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding(StringResolver(103539), StringResolver(104427), StringResolver(155768))});
        this.monthlySummaryCell3.Name = StringResolver(155799);
        this.monthlySummaryCell3.TextTrimming = StringTrimming.EllipsisCharacter;
        this.monthlySummaryCell3.Weight = ScaledValueProvider(1436);
        this.monthlySummaryCell3.BeforePrint += new BeforePrintEventHandler(this.FormatDailyAverageCell);
        // 
        // monthlySummaryCell4
        // 
        this.monthlySummaryCell4.CanGrow = false;
        // This cell has no expression binding. Its text comes only from FormatDailyMaxCell;
        // without that handler it prints empty.
        this.monthlySummaryCell4.Name = StringResolver(155784);
        this.monthlySummaryCell4.TextFormatString = StringResolver(103492);
        this.monthlySummaryCell4.TextTrimming = StringTrimming.EllipsisCharacter;
        this.monthlySummaryCell4.Weight = ScaledValueProvider(1438);
        this.monthlySummaryCell4.BeforePrint += new BeforePrintEventHandler(this.FormatDailyMaxCell);
        // 
        // monthlySummaryCell5
        // 
        this.monthlySummaryCell5.CanGrow = false;
        // The two expressions of columns 5 and 6 appear in every list table: as columns 5–6 here
        // and in the overview list, and as columns 4–5 in the period and closing lists. They never
        // have a handler or a format string.
        this.monthlySummaryCell5.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding(StringResolver(103539), StringResolver(104427), StringResolver(149909))});
        this.monthlySummaryCell5.Name = StringResolver(149950);
        this.monthlySummaryCell5.TextTrimming = StringTrimming.EllipsisCharacter;
        this.monthlySummaryCell5.Weight = ScaledValueProvider(1439);
        // 
        // monthlySummaryCell6
        // 
        this.monthlySummaryCell6.CanGrow = false;
        this.monthlySummaryCell6.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding(StringResolver(103539), StringResolver(104427), StringResolver(179042))});
        this.monthlySummaryCell6.Name = StringResolver(175208);
        this.monthlySummaryCell6.TextTrimming = StringTrimming.EllipsisCharacter;
        this.monthlySummaryCell6.Weight = ScaledValueProvider(1440);
        // 
        // monthlySummaryCell7
        // 
        this.monthlySummaryCell7.CanGrow = false;
        // Reuses the field expression bound in the weekly header block's row 1 cell 5, so this
        // column shows that field per row.
        this.monthlySummaryCell7.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding(StringResolver(103539), StringResolver(104427), StringResolver(119312))});
        this.monthlySummaryCell7.Name = StringResolver(175350);
        this.monthlySummaryCell7.StylePriority.UseTextAlignment = false;
        this.monthlySummaryCell7.TextAlignment = (TextAlignment)IntConstantProvider(89);
        this.monthlySummaryCell7.TextFormatString = StringResolver(119224);
        this.monthlySummaryCell7.TextTrimming = StringTrimming.EllipsisCharacter;
        this.monthlySummaryCell7.Weight = ScaledValueProvider(1441);
        // 
        // monthlySummaryCell8
        // 
        this.monthlySummaryCell8.CanGrow = false;
        // periodCell6 binds the same expression, and the captions above both columns use the same
        // text id. The period list thus repeats this column.
        this.monthlySummaryCell8.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding(StringResolver(103539), StringResolver(104427), StringResolver(142050))});
        this.monthlySummaryCell8.Name = StringResolver(175961);
        this.monthlySummaryCell8.StylePriority.UseTextAlignment = false;
        this.monthlySummaryCell8.TextAlignment = (TextAlignment)IntConstantProvider(89);
        this.monthlySummaryCell8.TextFormatString = StringResolver(119224);
        this.monthlySummaryCell8.TextTrimming = StringTrimming.EllipsisCharacter;
        this.monthlySummaryCell8.Weight = ScaledValueProvider(1442);
        // 
        // monthlySummaryCell9
        // 
        this.monthlySummaryCell9.CanGrow = false;
        this.monthlySummaryCell9.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding(StringResolver(103539), StringResolver(104427), StringResolver(139463))});
        this.monthlySummaryCell9.Name = StringResolver(176039);
        this.monthlySummaryCell9.StylePriority.UseTextAlignment = false;
        this.monthlySummaryCell9.TextAlignment = (TextAlignment)IntConstantProvider(89);
        this.monthlySummaryCell9.TextFormatString = StringResolver(119224);
        this.monthlySummaryCell9.TextTrimming = StringTrimming.EllipsisCharacter;
        this.monthlySummaryCell9.Weight = ScaledValueProvider(1443);
        // 
        // monthlySummaryCell10
        // 
        this.monthlySummaryCell10.CanGrow = false;
        // Column 10 uses the same format string as the page info, not the numeric one used by
        // columns 7–9. overviewTotalCell10 binds the same expression with the same format.
        this.monthlySummaryCell10.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding(StringResolver(103539), StringResolver(104427), StringResolver(176101))});
        this.monthlySummaryCell10.Name = StringResolver(172500);
        this.monthlySummaryCell10.TextFormatString = StringResolver(103492);
        this.monthlySummaryCell10.TextTrimming = StringTrimming.EllipsisCharacter;
        this.monthlySummaryCell10.Weight = ScaledValueProvider(1444);
        // 
        // weeklyReportHeader
        // 
        this.weeklyReportHeader.Controls.AddRange(new XRControl[] {
            this.weeklySubtitleLabel,
            this.monthlyDataTable,
            this.weeklyTitleLabel});
        // The header band holds the section title, a subtitle and the column caption table. Its
        // height constant is shared with overviewReportHeader.
        this.weeklyReportHeader.HeightF = FloatConstantProvider(11);
        this.weeklyReportHeader.Name = StringResolver(172073);
        // 
        // weeklySubtitleLabel
        // 
        this.weeklySubtitleLabel.Font = new DXFont(StringResolver(103842), FloatConstantProvider(123), DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] {
            new DXFontAdditionalProperty(StringResolver(103887), ((byte)(0)))});
        this.weeklySubtitleLabel.LocationFloat = new PointFloat(FloatConstantProvider(1680), FloatConstantProvider(1681));
        this.weeklySubtitleLabel.Multiline = true;
        this.weeklySubtitleLabel.Name = StringResolver(172137);
        this.weeklySubtitleLabel.Padding = new PaddingInfo(2, 2, 0, 0, FloatConstantProvider(4));
        this.weeklySubtitleLabel.SizeF = new SizeF(FloatConstantProvider(1682), FloatConstantProvider(122));
        this.weeklySubtitleLabel.StylePriority.UseFont = false;
        this.weeklySubtitleLabel.StylePriority.UseTextAlignment = false;
        this.weeklySubtitleLabel.Text = StringResolver(172223);
        // The subtitle sits to the right of the title. It shares position, size and font with
        // overviewSubtitleLabel.
        this.weeklySubtitleLabel.TextAlignment = (TextAlignment)IntConstantProvider(63);
        // 
        // monthlyDataTable
        // 
        this.monthlyDataTable.LocationFloat = new PointFloat(FloatConstantProvider(3), FloatConstantProvider(2));
        this.monthlyDataTable.Name = StringResolver(168425);
        // Caption and row tables pass the same padding and dpi constant, so text insets match
        // between each caption and the values under it.
        this.monthlyDataTable.Padding = new PaddingInfo(2, 2, 0, 0, FloatConstantProvider(8));
        this.monthlyDataTable.Rows.AddRange(new XRTableRow[] {
            this.monthlyDataRow1});
        // The column captions use the header stylesheet entry by name. That name must equal
        // weeklyHeaderStyle.Name.
        this.monthlyDataTable.SizeF = new SizeF(FloatConstantProvider(16), FloatConstantProvider(122));
        this.monthlyDataTable.StyleName = StringResolver(167985);
        // 
        // monthlyDataRow1
        // 
        this.monthlyDataRow1.Cells.AddRange(new XRTableCell[] {
            this.monthlyDataRow1Cell1,
            this.monthlyDataRow1Cell2,
            this.monthlyDataRow1Cell3,
            this.monthlyDataRow1Cell4,
            this.monthlyDataRow1Cell5,
            this.monthlyDataRow1Cell6,
            this.monthlyDataRow1Cell7,
            this.monthlyDataRow1Cell8,
            this.monthlyDataRow1Cell9,
            this.monthlyDataRow1Cell10});
        this.monthlyDataRow1.Name = StringResolver(167970);
        this.monthlyDataRow1.Weight = ScaledValueProvider(9);
        // 
        // monthlyDataRow1Cell1
        // 
        this.monthlyDataRow1Cell1.Multiline = true;
        this.monthlyDataRow1Cell1.Name = StringResolver(168901);
        // Caption texts are shared with the overview, period and closing caption tables through
        // the same string ids, so a change to one caption changes all of them.
        this.monthlyDataRow1Cell1.Text = StringResolver(168460);
        // Caption weights 1, 2, 4, 6, 7 and 10 differ from the data row weights at those
        // positions, so caption and data columns may not line up exactly.
        this.monthlyDataRow1Cell1.Weight = ScaledValueProvider(1445);
        // 
        // monthlyDataRow1Cell2
        // 
        this.monthlyDataRow1Cell2.Multiline = true;
        this.monthlyDataRow1Cell2.Name = StringResolver(169667);
        this.monthlyDataRow1Cell2.Text = StringResolver(166165);
        this.monthlyDataRow1Cell2.Weight = ScaledValueProvider(1446);
        // 
        // monthlyDataRow1Cell3
        // 
        this.monthlyDataRow1Cell3.Multiline = true;
        this.monthlyDataRow1Cell3.Name = StringResolver(166146);
        this.monthlyDataRow1Cell3.Text = StringResolver(166187);
        this.monthlyDataRow1Cell3.Weight = ScaledValueProvider(1436);
        // 
        // monthlyDataRow1Cell4
        // 
        this.monthlyDataRow1Cell4.Multiline = true;
        this.monthlyDataRow1Cell4.Name = StringResolver(166271);
        // Captions 4, 7, 9 and 10 of this row have no counterpart in the period caption table.
        // That table keeps only captions 1, 2, 3, 5, 6 and 8 and adds one of its own, mirroring
        // the columns periodRow binds.
        this.monthlyDataRow1Cell4.Text = StringResolver(166322);
        this.monthlyDataRow1Cell4.Weight = ScaledValueProvider(1447);
        // 
        // monthlyDataRow1Cell5
        // 
        this.monthlyDataRow1Cell5.Multiline = true;
        this.monthlyDataRow1Cell5.Name = StringResolver(166353);
        this.monthlyDataRow1Cell5.Text = StringResolver(166395);
        this.monthlyDataRow1Cell5.Weight = ScaledValueProvider(1439);
        // 
        // monthlyDataRow1Cell6
        // 
        this.monthlyDataRow1Cell6.Multiline = true;
        this.monthlyDataRow1Cell6.Name = StringResolver(166368);
        this.monthlyDataRow1Cell6.Text = StringResolver(165949);
        this.monthlyDataRow1Cell6.Weight = ScaledValueProvider(1448);
        // 
        // monthlyDataRow1Cell7
        // 
        this.monthlyDataRow1Cell7.Multiline = true;
        this.monthlyDataRow1Cell7.Name = StringResolver(166675);
        this.monthlyDataRow1Cell7.Text = StringResolver(166703);
        this.monthlyDataRow1Cell7.Weight = ScaledValueProvider(1449);
        // 
        // monthlyDataRow1Cell8
        // 
        this.monthlyDataRow1Cell8.Multiline = true;
        this.monthlyDataRow1Cell8.Name = StringResolver(166424);
        this.monthlyDataRow1Cell8.Text = StringResolver(166486);
        this.monthlyDataRow1Cell8.Weight = ScaledValueProvider(1442);
        // 
        // monthlyDataRow1Cell9
        // 
        this.monthlyDataRow1Cell9.Multiline = true;
        this.monthlyDataRow1Cell9.Name = StringResolver(192395);
        this.monthlyDataRow1Cell9.Text = StringResolver(192424);
        this.monthlyDataRow1Cell9.Weight = ScaledValueProvider(1443);
        // 
        // monthlyDataRow1Cell10
        // 
        this.monthlyDataRow1Cell10.Multiline = true;
        this.monthlyDataRow1Cell10.Name = StringResolver(192016);
        this.monthlyDataRow1Cell10.Text = StringResolver(192046);
        this.monthlyDataRow1Cell10.Weight = ScaledValueProvider(1450);
        // 
        // weeklyTitleLabel
        // 
        this.weeklyTitleLabel.Font = new DXFont(StringResolver(103842), FloatConstantProvider(19), DXFontStyle.Bold, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] {
            new DXFontAdditionalProperty(StringResolver(103887), ((byte)(0)))});
        this.weeklyTitleLabel.LocationFloat = new PointFloat(FloatConstantProvider(3), FloatConstantProvider(3));
        this.weeklyTitleLabel.Multiline = true;
        this.weeklyTitleLabel.Name = StringResolver(192179);
        this.weeklyTitleLabel.Padding = new PaddingInfo(2, 2, 0, 0, FloatConstantProvider(4));
        // The section titles of both statistics headers share the same size and font constants. A
        // longer title text needs the size changed in both.
        this.weeklyTitleLabel.SizeF = new SizeF(FloatConstantProvider(466), FloatConstantProvider(2));
        this.weeklyTitleLabel.StylePriority.UseFont = false;
        this.weeklyTitleLabel.StylePriority.UseTextAlignment = false;
        // The section title reuses the text of the weekly block's row 1 cell 4 caption.
        this.weeklyTitleLabel.Text = StringResolver(119775);
        this.weeklyTitleLabel.TextAlignment = (TextAlignment)IntConstantProvider(63);
        // 
        // weeklyReportFooter
        // 
        this.weeklyReportFooter.Controls.AddRange(new XRControl[] {
            this.yearlyDataTable});
        // The footer holds a single empty row that draws only the top border from the footer
        // style, as a closing rule under the list.
        this.weeklyReportFooter.HeightF = FloatConstantProvider(12);
        this.weeklyReportFooter.Name = StringResolver(188716);
        // 
        // yearlyDataTable
        // 
        this.yearlyDataTable.LocationFloat = new PointFloat(FloatConstantProvider(3), FloatConstantProvider(3));
        this.yearlyDataTable.Name = StringResolver(188790);
        this.yearlyDataTable.Padding = new PaddingInfo(2, 2, 0, 0, FloatConstantProvider(8));
        this.yearlyDataTable.Rows.AddRange(new XRTableRow[] {
            this.yearlyDataRow});
        // All four footer tables share this height constant, which differs from the height
        // constant of the row and caption tables.
        this.yearlyDataTable.SizeF = new SizeF(FloatConstantProvider(16), FloatConstantProvider(116));
        // Uses the footer stylesheet entry, which must equal monthlyFooterStyle.Name.
        this.yearlyDataTable.StyleName = StringResolver(188828);
        // 
        // yearlyDataRow
        // 
        this.yearlyDataRow.Cells.AddRange(new XRTableCell[] {
            this.yearlyDataCell1,
            this.yearlyDataCell2,
            this.yearlyDataCell3,
            this.yearlyDataCell4,
            this.yearlyDataCell5,
            this.yearlyDataCell6,
            this.yearlyDataCell7,
            this.yearlyDataCell8,
            this.yearlyDataCell9,
            this.yearlyDataCell10});
        this.yearlyDataRow.Name = StringResolver(188888);
        this.yearlyDataRow.Weight = ScaledValueProvider(9);
        // 
        // yearlyDataCell1
        // 
        this.yearlyDataCell1.Multiline = true;
        this.yearlyDataCell1.Name = StringResolver(188454);
        // The footer cells have no text. Their weights mirror footerCell1–10, so both footers are
        // drawn the same.
        this.yearlyDataCell1.Weight = ScaledValueProvider(1436);
        // 
        // yearlyDataCell2
        // 
        this.yearlyDataCell2.Multiline = true;
        this.yearlyDataCell2.Name = StringResolver(188532);
        this.yearlyDataCell2.Weight = ScaledValueProvider(1437);
        // 
        // yearlyDataCell3
        // 
        this.yearlyDataCell3.Multiline = true;
        this.yearlyDataCell3.Name = StringResolver(188556);
        // From column 3 to 6 the footer weights match neither the caption nor the data weights.
        // The footer style draws only a top border and the cells get no text, so the differing
        // cell edges draw nothing.
        this.yearlyDataCell3.Weight = ScaledValueProvider(1451);
        // 
        // yearlyDataCell4
        // 
        this.yearlyDataCell4.Multiline = true;
        this.yearlyDataCell4.Name = StringResolver(188577);
        this.yearlyDataCell4.Weight = ScaledValueProvider(1452);
        // 
        // yearlyDataCell5
        // 
        this.yearlyDataCell5.Multiline = true;
        this.yearlyDataCell5.Name = StringResolver(188635);
        this.yearlyDataCell5.Weight = ScaledValueProvider(1453);
        // 
        // yearlyDataCell6
        // 
        this.yearlyDataCell6.Multiline = true;
        this.yearlyDataCell6.Name = StringResolver(189201);
        this.yearlyDataCell6.Weight = ScaledValueProvider(1454);
        // 
        // yearlyDataCell7
        // 
        this.yearlyDataCell7.Multiline = true;
        this.yearlyDataCell7.Name = StringResolver(189217);
        this.yearlyDataCell7.Weight = ScaledValueProvider(1441);
        // 
        // yearlyDataCell8
        // 
        this.yearlyDataCell8.Multiline = true;
        this.yearlyDataCell8.Name = StringResolver(189293);
        this.yearlyDataCell8.Weight = ScaledValueProvider(1442);
        // 
        // yearlyDataCell9
        // 
        this.yearlyDataCell9.Multiline = true;
        this.yearlyDataCell9.Name = StringResolver(189348);
        this.yearlyDataCell9.Weight = ScaledValueProvider(1443);
        // 
        // yearlyDataCell10
        // 
        this.yearlyDataCell10.Multiline = true;
        this.yearlyDataCell10.Name = StringResolver(189406);
        this.yearlyDataCell10.Weight = ScaledValueProvider(1455);
        // 
        // statisticsBindingSource
        // 
        this.statisticsBindingSource.DataSource = typeof(Jaldevo.Tramper.ViewModel.Balancing.BalancingDailyStatisticsVM);
        // 
        // overviewDetailReport
        // 
        this.overviewDetailReport.Bands.AddRange(new Band[] {
            this.overviewDetailBand,
            this.overviewReportHeader,
            this.overviewReportFooter});
        // Shares the weekly list's layout and data source but reads a different collection, and
        // prints after it because of Level = 1.
        this.overviewDetailReport.DataMember = StringResolver(188944);
        // Uses the same data source as weeklyDetailReport. The two lists differ in DataMember, the
        // handlers on columns 1–4, the fields of columns 7–9 and the captions of columns 7–10.
        this.overviewDetailReport.DataSource = this.statisticsBindingSource;
        this.overviewDetailReport.Level = 1;
        this.overviewDetailReport.Name = StringResolver(188966);
        // 
        // overviewDetailBand
        // 
        this.overviewDetailBand.Controls.AddRange(new XRControl[] {
            this.overviewTotalTable});
        this.overviewDetailBand.HeightF = FloatConstantProvider(122);
        this.overviewDetailBand.Name = StringResolver(188999);
        // 
        // overviewTotalTable
        // 
        this.overviewTotalTable.EvenStyleName = StringResolver(131195);
        this.overviewTotalTable.Font = new DXFont(StringResolver(103842), FloatConstantProvider(123), DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] {
            new DXFontAdditionalProperty(StringResolver(103887), ((byte)(0)))});
        this.overviewTotalTable.LocationFloat = new PointFloat(FloatConstantProvider(3), FloatConstantProvider(3));
        this.overviewTotalTable.Name = StringResolver(189143);
        this.overviewTotalTable.OddStyleName = StringResolver(131263);
        this.overviewTotalTable.Padding = new PaddingInfo(2, 2, 0, 0, FloatConstantProvider(8));
        this.overviewTotalTable.Rows.AddRange(new XRTableRow[] {
            this.overviewTotalRow});
        this.overviewTotalTable.SizeF = new SizeF(FloatConstantProvider(16), FloatConstantProvider(122));
        this.overviewTotalTable.StylePriority.UseFont = false;
        // 
        // overviewTotalRow
        // 
        this.overviewTotalRow.Cells.AddRange(new XRTableCell[] {
            this.overviewTotalCell1,
            this.overviewTotalCell2,
            this.overviewTotalCell3,
            this.overviewTotalCell4,
            this.overviewTotalCell5,
            this.overviewTotalCell6,
            this.overviewTotalCell7,
            this.overviewTotalCell8,
            this.overviewTotalCell9,
            this.overviewTotalCell10});
        this.overviewTotalRow.Name = StringResolver(189180);
        this.overviewTotalRow.Weight = ScaledValueProvider(9);
        // 
        // overviewTotalCell1
        // 
        this.overviewTotalCell1.CanGrow = false;
        this.overviewTotalCell1.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding(StringResolver(103539), StringResolver(104427), StringResolver(131989))});
        this.overviewTotalCell1.Name = StringResolver(189890);
        this.overviewTotalCell1.TextTrimming = StringTrimming.EllipsisCharacter;
        this.overviewTotalCell1.Weight = ScaledValueProvider(1436);
        // The overview rows mirror the weekly rows column for column, but their handlers are the
        // monthly variants.
        this.overviewTotalCell1.BeforePrint += new BeforePrintEventHandler(this.FormatMonthlyCell);
        // 
        // overviewTotalCell2
        // 
        this.overviewTotalCell2.CanGrow = false;
        this.overviewTotalCell2.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding(StringResolver(103539), StringResolver(104427), StringResolver(132010))});
        this.overviewTotalCell2.Name = StringResolver(190243);
        this.overviewTotalCell2.TextTrimming = StringTrimming.EllipsisCharacter;
        this.overviewTotalCell2.Weight = ScaledValueProvider(1437);
        this.overviewTotalCell2.BeforePrint += new BeforePrintEventHandler(this.FormatMonthlyTotalCell);
        // 
        // overviewTotalCell3
        // 
        this.overviewTotalCell3.CanGrow = false;
        this.overviewTotalCell3.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding(StringResolver(103539), StringResolver(104427), StringResolver(155768))});
        this.overviewTotalCell3.Name = StringResolver(190461);
        this.overviewTotalCell3.TextTrimming = StringTrimming.EllipsisCharacter;
        this.overviewTotalCell3.Weight = ScaledValueProvider(1436);
        this.overviewTotalCell3.BeforePrint += new BeforePrintEventHandler(this.FormatMonthlyAverageCell);
        // 
        // overviewTotalCell4
        // 
        this.overviewTotalCell4.CanGrow = false;
        this.overviewTotalCell4.Name = StringResolver(190053);
        this.overviewTotalCell4.TextFormatString = StringResolver(103492);
        this.overviewTotalCell4.TextTrimming = StringTrimming.EllipsisCharacter;
        this.overviewTotalCell4.Weight = ScaledValueProvider(1438);
        // Like monthlySummaryCell4, this cell has no binding and shows only what its handler sets.
        this.overviewTotalCell4.BeforePrint += new BeforePrintEventHandler(this.OnFirstBandCellBeforePrint);
        // 
        // overviewTotalCell5
        // 
        this.overviewTotalCell5.CanGrow = false;
        this.overviewTotalCell5.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding(StringResolver(103539), StringResolver(104427), StringResolver(149909))});
        this.overviewTotalCell5.Name = StringResolver(186869);
        this.overviewTotalCell5.TextTrimming = StringTrimming.EllipsisCharacter;
        this.overviewTotalCell5.Weight = ScaledValueProvider(1439);
        // 
        // overviewTotalCell6
        // 
        this.overviewTotalCell6.CanGrow = false;
        this.overviewTotalCell6.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding(StringResolver(103539), StringResolver(104427), StringResolver(179042))});
        this.overviewTotalCell6.Name = StringResolver(186458);
        this.overviewTotalCell6.TextTrimming = StringTrimming.EllipsisCharacter;
        this.overviewTotalCell6.Weight = ScaledValueProvider(1440);
        // 
        // overviewTotalCell7
        // 
        this.overviewTotalCell7.CanGrow = false;
        // Columns 7–9 bind different fields than the weekly list's columns 7–9, although both use
        // the same number format.
        this.overviewTotalCell7.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding(StringResolver(103539), StringResolver(104427), StringResolver(141628))});
        this.overviewTotalCell7.Name = StringResolver(186512);
        this.overviewTotalCell7.StylePriority.UseTextAlignment = false;
        this.overviewTotalCell7.TextAlignment = (TextAlignment)IntConstantProvider(89);
        this.overviewTotalCell7.TextFormatString = StringResolver(119224);
        this.overviewTotalCell7.TextTrimming = StringTrimming.EllipsisCharacter;
        this.overviewTotalCell7.Weight = ScaledValueProvider(1441);
        // 
        // overviewTotalCell8
        // 
        this.overviewTotalCell8.CanGrow = false;
        this.overviewTotalCell8.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding(StringResolver(103539), StringResolver(104427), StringResolver(143332))});
        this.overviewTotalCell8.Name = StringResolver(187309);
        this.overviewTotalCell8.StylePriority.UseTextAlignment = false;
        this.overviewTotalCell8.TextAlignment = (TextAlignment)IntConstantProvider(89);
        this.overviewTotalCell8.TextFormatString = StringResolver(119224);
        this.overviewTotalCell8.TextTrimming = StringTrimming.EllipsisCharacter;
        this.overviewTotalCell8.Weight = ScaledValueProvider(1442);
        // 
        // overviewTotalCell9
        // 
        this.overviewTotalCell9.CanGrow = false;
        this.overviewTotalCell9.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding(StringResolver(103539), StringResolver(104427), StringResolver(135240))});
        this.overviewTotalCell9.Name = StringResolver(186917);
        this.overviewTotalCell9.StylePriority.UseTextAlignment = false;
        this.overviewTotalCell9.TextAlignment = (TextAlignment)IntConstantProvider(89);
        this.overviewTotalCell9.TextFormatString = StringResolver(119224);
        this.overviewTotalCell9.TextTrimming = StringTrimming.EllipsisCharacter;
        this.overviewTotalCell9.Weight = ScaledValueProvider(1443);
        // 
        // overviewTotalCell10
        // 
        this.overviewTotalCell10.CanGrow = false;
        this.overviewTotalCell10.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding(StringResolver(103539), StringResolver(104427), StringResolver(176101))});
        // Column 10 binds the same expression and format as monthlySummaryCell10, but the caption
        // above it, overviewDataCell10, has its own text.
        this.overviewTotalCell10.Name = StringResolver(187682);
        this.overviewTotalCell10.TextFormatString = StringResolver(103492);
        this.overviewTotalCell10.TextTrimming = StringTrimming.EllipsisCharacter;
        this.overviewTotalCell10.Weight = ScaledValueProvider(1444);
        // 
        // overviewReportHeader
        // 
        this.overviewReportHeader.Controls.AddRange(new XRControl[] {
            this.overviewDataTable,
            this.overviewSubtitleLabel,
            this.overviewTitleLabel});
        this.overviewReportHeader.HeightF = FloatConstantProvider(11);
        this.overviewReportHeader.Name = StringResolver(187816);
        // 
        // overviewDataTable
        // 
        this.overviewDataTable.LocationFloat = new PointFloat(FloatConstantProvider(3), FloatConstantProvider(2));
        this.overviewDataTable.Name = StringResolver(187409);
        this.overviewDataTable.Padding = new PaddingInfo(2, 2, 0, 0, FloatConstantProvider(8));
        this.overviewDataTable.Rows.AddRange(new XRTableRow[] {
            this.overviewDataRow});
        this.overviewDataTable.SizeF = new SizeF(FloatConstantProvider(16), FloatConstantProvider(122));
        this.overviewDataTable.StyleName = StringResolver(167985);
        // 
        // overviewDataRow
        // 
        this.overviewDataRow.Cells.AddRange(new XRTableCell[] {
            this.overviewDataCell1,
            this.overviewDataCell2,
            this.overviewDataCell3,
            this.overviewDataCell4,
            this.overviewDataCell5,
            this.overviewDataCell6,
            this.overviewDataCell7,
            this.overviewDataCell8,
            this.overviewDataCell9,
            this.overviewDataCell10});
        this.overviewDataRow.Name = StringResolver(187425);
        this.overviewDataRow.Weight = ScaledValueProvider(9);
        // 
        // overviewDataCell1
        // 
        this.overviewDataCell1.Multiline = true;
        this.overviewDataCell1.Name = StringResolver(188278);
        this.overviewDataCell1.Text = StringResolver(168460);
        // The caption weights repeat those of monthlyDataRow1 position for position, so both
        // caption rows split the width identically.
        this.overviewDataCell1.Weight = ScaledValueProvider(1445);
        // 
        // overviewDataCell2
        // 
        this.overviewDataCell2.Multiline = true;
        this.overviewDataCell2.Name = StringResolver(188405);
        this.overviewDataCell2.Text = StringResolver(166165);
        this.overviewDataCell2.Weight = ScaledValueProvider(1446);
        // 
        // overviewDataCell3
        // 
        this.overviewDataCell3.Multiline = true;
        this.overviewDataCell3.Name = StringResolver(187951);
        this.overviewDataCell3.Text = StringResolver(166187);
        this.overviewDataCell3.Weight = ScaledValueProvider(1436);
        // 
        // overviewDataCell4
        // 
        this.overviewDataCell4.Multiline = true;
        this.overviewDataCell4.Name = StringResolver(188033);
        this.overviewDataCell4.Text = StringResolver(166322);
        this.overviewDataCell4.Weight = ScaledValueProvider(1447);
        // 
        // overviewDataCell5
        // 
        this.overviewDataCell5.Multiline = true;
        this.overviewDataCell5.Name = StringResolver(188120);
        this.overviewDataCell5.Text = StringResolver(166395);
        this.overviewDataCell5.Weight = ScaledValueProvider(1439);
        // 
        // overviewDataCell6
        // 
        this.overviewDataCell6.Multiline = true;
        this.overviewDataCell6.Name = StringResolver(188137);
        this.overviewDataCell6.Text = StringResolver(165949);
        this.overviewDataCell6.Weight = ScaledValueProvider(1448);
        // 
        // overviewDataCell7
        // 
        this.overviewDataCell7.Multiline = true;
        // From here on the captions differ from the weekly caption table. Columns 7–10 have their
        // own texts.
        this.overviewDataCell7.Name = StringResolver(184629);
        this.overviewDataCell7.Text = StringResolver(184611);
        this.overviewDataCell7.Weight = ScaledValueProvider(1449);
        // 
        // overviewDataCell8
        // 
        this.overviewDataCell8.Multiline = true;
        this.overviewDataCell8.Name = StringResolver(184749);
        // closingCell6 reuses this caption text, and totalsCell6 binds the same expression as
        // overviewTotalCell8. The closing list thus repeats this overview column.
        this.overviewDataCell8.Text = StringResolver(184348);
        this.overviewDataCell8.Weight = ScaledValueProvider(1442);
        // 
        // overviewDataCell9
        // 
        this.overviewDataCell9.Multiline = true;
        this.overviewDataCell9.Name = StringResolver(184380);
        this.overviewDataCell9.Text = StringResolver(184412);
        this.overviewDataCell9.Weight = ScaledValueProvider(1443);
        // 
        // overviewDataCell10
        // 
        this.overviewDataCell10.Multiline = true;
        this.overviewDataCell10.Name = StringResolver(184434);
        this.overviewDataCell10.Text = StringResolver(184468);
        this.overviewDataCell10.Weight = ScaledValueProvider(1450);
        // 
        // overviewSubtitleLabel
        // 
        this.overviewSubtitleLabel.Font = new DXFont(StringResolver(103842), FloatConstantProvider(123), DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] {
            new DXFontAdditionalProperty(StringResolver(103887), ((byte)(0)))});
        this.overviewSubtitleLabel.LocationFloat = new PointFloat(FloatConstantProvider(1680), FloatConstantProvider(1681));
        this.overviewSubtitleLabel.Multiline = true;
        this.overviewSubtitleLabel.Name = StringResolver(185241);
        this.overviewSubtitleLabel.Padding = new PaddingInfo(2, 2, 0, 0, FloatConstantProvider(4));
        this.overviewSubtitleLabel.SizeF = new SizeF(FloatConstantProvider(1682), FloatConstantProvider(122));
        this.overviewSubtitleLabel.StylePriority.UseFont = false;
        this.overviewSubtitleLabel.StylePriority.UseTextAlignment = false;
        this.overviewSubtitleLabel.Text = StringResolver(185281);
        this.overviewSubtitleLabel.TextAlignment = (TextAlignment)IntConstantProvider(63);
        // 
        // overviewTitleLabel
        // 
        this.overviewTitleLabel.Font = new DXFont(StringResolver(103842), FloatConstantProvider(19), DXFontStyle.Bold, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] {
            new DXFontAdditionalProperty(StringResolver(103887), ((byte)(0)))});
        this.overviewTitleLabel.LocationFloat = new PointFloat(FloatConstantProvider(3), FloatConstantProvider(3));
        this.overviewTitleLabel.Multiline = true;
        this.overviewTitleLabel.Name = StringResolver(184893);
        this.overviewTitleLabel.Padding = new PaddingInfo(2, 2, 0, 0, FloatConstantProvider(4));
        this.overviewTitleLabel.SizeF = new SizeF(FloatConstantProvider(466), FloatConstantProvider(2));
        this.overviewTitleLabel.StylePriority.UseFont = false;
        this.overviewTitleLabel.StylePriority.UseTextAlignment = false;
        // The overview title reuses the text of the weekly block's row 1 cell 7 caption.
        this.overviewTitleLabel.Text = StringResolver(115715);
        this.overviewTitleLabel.TextAlignment = (TextAlignment)IntConstantProvider(63);
        // 
        // overviewReportFooter
        // 
        this.overviewReportFooter.Controls.AddRange(new XRControl[] {
            this.footerTable});
        this.overviewReportFooter.HeightF = FloatConstantProvider(12);
        this.overviewReportFooter.Name = StringResolver(184952);
        // 
        // footerTable
        // 
        this.footerTable.LocationFloat = new PointFloat(FloatConstantProvider(3), FloatConstantProvider(3));
        this.footerTable.Name = StringResolver(184961);
        this.footerTable.Padding = new PaddingInfo(2, 2, 0, 0, FloatConstantProvider(8));
        this.footerTable.Rows.AddRange(new XRTableRow[] {
            this.footerRow});
        this.footerTable.SizeF = new SizeF(FloatConstantProvider(16), FloatConstantProvider(116));
        this.footerTable.StyleName = StringResolver(188828);
        // 
        // footerRow
        // 
        this.footerRow.Cells.AddRange(new XRTableCell[] {
            this.footerCell1,
            this.footerCell2,
            this.footerCell3,
            this.footerCell4,
            this.footerCell5,
            this.footerCell6,
            this.footerCell7,
            this.footerCell8,
            this.footerCell9,
            this.footerCell10});
        this.footerRow.Name = StringResolver(185033);
        this.footerRow.Weight = ScaledValueProvider(9);
        // 
        // footerCell1
        // 
        this.footerCell1.Multiline = true;
        this.footerCell1.Name = StringResolver(185722);
        this.footerCell1.Weight = ScaledValueProvider(1436);
        // 
        // footerCell2
        // 
        this.footerCell2.Multiline = true;
        this.footerCell2.Name = StringResolver(185739);
        this.footerCell2.Weight = ScaledValueProvider(1437);
        // 
        // footerCell3
        // 
        this.footerCell3.Multiline = true;
        this.footerCell3.Name = StringResolver(185823);
        this.footerCell3.Weight = ScaledValueProvider(1451);
        // 
        // footerCell4
        // 
        this.footerCell4.Multiline = true;
        this.footerCell4.Name = StringResolver(185855);
        this.footerCell4.Weight = ScaledValueProvider(1452);
        // 
        // footerCell5
        // 
        this.footerCell5.Multiline = true;
        this.footerCell5.Name = StringResolver(185520);
        this.footerCell5.Weight = ScaledValueProvider(1453);
        // 
        // footerCell6
        // 
        this.footerCell6.Multiline = true;
        this.footerCell6.Name = StringResolver(186202);
        this.footerCell6.Weight = ScaledValueProvider(1454);
        // 
        // footerCell7
        // 
        this.footerCell7.Multiline = true;
        this.footerCell7.Name = StringResolver(186224);
        this.footerCell7.Weight = ScaledValueProvider(1441);
        // 
        // footerCell8
        // 
        this.footerCell8.Multiline = true;
        this.footerCell8.Name = StringResolver(185930);
        this.footerCell8.Weight = ScaledValueProvider(1442);
        // 
        // footerCell9
        // 
        this.footerCell9.Multiline = true;
        this.footerCell9.Name = StringResolver(186078);
        this.footerCell9.Weight = ScaledValueProvider(1443);
        // 
        // footerCell10
        // 
        this.footerCell10.Multiline = true;
        this.footerCell10.Name = StringResolver(182536);
        this.footerCell10.Weight = ScaledValueProvider(1455);
        // 
        // summaryDetailReport
        // 
        this.summaryDetailReport.Bands.AddRange(new Band[] {
            this.summaryDetailBand,
            this.periodDetailReport,
            this.closingDetailReport});
        this.summaryDetailReport.Level = 1;
        this.summaryDetailReport.Name = StringResolver(182313);
        // 
        // summaryDetailBand
        // 
        this.summaryDetailBand.Controls.AddRange(new XRControl[] {
            this.summaryTable});
        // The band height is smaller than the summary table's height. The band keeps its controls,
        // so the layout relies on the band growing to fit the table.
        this.summaryDetailBand.HeightF = FloatConstantProvider(1);
        this.summaryDetailBand.Name = StringResolver(182448);
        // 
        // summaryTable
        // 
        this.summaryTable.LocationFloat = new PointFloat(FloatConstantProvider(3), FloatConstantProvider(3));
        this.summaryTable.Name = StringResolver(183143);
        this.summaryTable.Padding = new PaddingInfo(2, 2, 0, 0, FloatConstantProvider(4));
        this.summaryTable.Rows.AddRange(new XRTableRow[] {
            this.summaryRow1,
            this.summaryRow2});
        // The summary table has its own width constant, not the one shared by the list tables.
        this.summaryTable.SizeF = new SizeF(FloatConstantProvider(1683), FloatConstantProvider(14));
        this.summaryTable.StylePriority.UsePadding = false;
        // 
        // summaryRow1
        // 
        this.summaryRow1.Cells.AddRange(new XRTableCell[] {
            this.summaryRow1Cell1,
            this.summaryRow1Cell2});
        this.summaryRow1.Name = StringResolver(183175);
        this.summaryRow1.Weight = ScaledValueProvider(161);
        // 
        // summaryRow1Cell1
        // 
        this.summaryRow1Cell1.Borders = BorderSide.Left | BorderSide.Top;
        this.summaryRow1Cell1.Font = new DXFont(StringResolver(103842), FloatConstantProvider(28), DXFontStyle.Bold);
        this.summaryRow1Cell1.Multiline = true;
        this.summaryRow1Cell1.Name = StringResolver(183238);
        this.summaryRow1Cell1.StylePriority.UseBorders = false;
        this.summaryRow1Cell1.StylePriority.UseFont = false;
        this.summaryRow1Cell1.StylePriority.UseTextAlignment = false;
        this.summaryRow1Cell1.Text = StringResolver(183269);
        // Caption and value weights are the same in both rows, so the values stay in one column.
        this.summaryRow1Cell1.Weight = ScaledValueProvider(1456);
        // 
        // summaryRow1Cell2
        // 
        this.summaryRow1Cell2.Borders = BorderSide.Top | BorderSide.Right;
        this.summaryRow1Cell2.CanGrow = false;
        // The two summary values bind expressions that no other control in the report uses.
        this.summaryRow1Cell2.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding(StringResolver(103539), StringResolver(104427), StringResolver(182838))});
        this.summaryRow1Cell2.Name = StringResolver(182868);
        this.summaryRow1Cell2.StylePriority.UseBorders = false;
        this.summaryRow1Cell2.StylePriority.UseTextAlignment = false;
        this.summaryRow1Cell2.TextAlignment = (TextAlignment)IntConstantProvider(89);
        // Both summary values use the numeric format string and the alignment constant of the
        // weekly block's value cells.
        this.summaryRow1Cell2.TextFormatString = StringResolver(119224);
        this.summaryRow1Cell2.TextTrimming = StringTrimming.EllipsisCharacter;
        this.summaryRow1Cell2.Weight = ScaledValueProvider(1457);
        // 
        // summaryRow2
        // 
        this.summaryRow2.Cells.AddRange(new XRTableCell[] {
            this.summaryRow2Cell1,
            this.summaryRow2Cell2});
        this.summaryRow2.Name = StringResolver(182891);
        this.summaryRow2.Weight = ScaledValueProvider(1424);
        // 
        // summaryRow2Cell1
        // 
        this.summaryRow2Cell1.Borders = BorderSide.Left | BorderSide.Bottom;
        this.summaryRow2Cell1.Font = new DXFont(StringResolver(103842), FloatConstantProvider(28), DXFontStyle.Bold);
        this.summaryRow2Cell1.Multiline = true;
        this.summaryRow2Cell1.Name = StringResolver(182936);
        this.summaryRow2Cell1.StylePriority.UseBorders = false;
        this.summaryRow2Cell1.StylePriority.UseFont = false;
        this.summaryRow2Cell1.StylePriority.UseTextAlignment = false;
        this.summaryRow2Cell1.Text = StringResolver(182964);
        this.summaryRow2Cell1.Weight = ScaledValueProvider(1456);
        // 
        // summaryRow2Cell2
        // 
        this.summaryRow2Cell2.Borders = (BorderSide)IntConstantProvider(93);
        this.summaryRow2Cell2.CanGrow = false;
        this.summaryRow2Cell2.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding(StringResolver(103539), StringResolver(104427), StringResolver(183751))});
        this.summaryRow2Cell2.Name = StringResolver(183780);
        this.summaryRow2Cell2.StylePriority.UseBorders = false;
        this.summaryRow2Cell2.StylePriority.UseTextAlignment = false;
        this.summaryRow2Cell2.TextAlignment = (TextAlignment)IntConstantProvider(89);
        this.summaryRow2Cell2.TextFormatString = StringResolver(119224);
        this.summaryRow2Cell2.TextTrimming = StringTrimming.EllipsisCharacter;
        this.summaryRow2Cell2.Weight = ScaledValueProvider(1457);
        // 
        // periodDetailReport
        // 
        this.periodDetailReport.Bands.AddRange(new Band[] {
            this.periodDetailBand,
            this.detailTotalReportHeader,
            this.periodSummaryReportFooter});
        // The seven-column period list reads its own collection from the same data source.
        this.periodDetailReport.DataMember = StringResolver(183409);
        this.periodDetailReport.DataSource = this.statisticsBindingSource;
        this.periodDetailReport.Level = 0;
        this.periodDetailReport.Name = StringResolver(183443);
        // 
        // periodDetailBand
        // 
        this.periodDetailBand.Controls.AddRange(new XRControl[] {
            this.periodTable});
        this.periodDetailBand.HeightF = FloatConstantProvider(122);
        this.periodDetailBand.Name = StringResolver(183424);
        // 
        // periodTable
        // 
        this.periodTable.EvenStyleName = StringResolver(131195);
        this.periodTable.Font = new DXFont(StringResolver(103842), FloatConstantProvider(123), DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] {
            new DXFontAdditionalProperty(StringResolver(103887), ((byte)(0)))});
        this.periodTable.LocationFloat = new PointFloat(FloatConstantProvider(3), FloatConstantProvider(3));
        this.periodTable.Name = StringResolver(184073);
        this.periodTable.OddStyleName = StringResolver(131263);
        this.periodTable.Padding = new PaddingInfo(2, 2, 0, 0, FloatConstantProvider(8));
        this.periodTable.Rows.AddRange(new XRTableRow[] {
            this.periodRow});
        this.periodTable.SizeF = new SizeF(FloatConstantProvider(16), FloatConstantProvider(122));
        this.periodTable.StylePriority.UseFont = false;
        // 
        // periodRow
        // 
        this.periodRow.Cells.AddRange(new XRTableCell[] {
            this.periodCell1,
            this.periodCell2,
            this.periodCell3,
            this.periodCell4,
            this.periodCell5,
            this.periodCell6,
            this.periodCell7});
        this.periodRow.Name = StringResolver(181236);
        this.periodRow.Weight = ScaledValueProvider(9);
        // 
        // periodCell1
        // 
        this.periodCell1.CanGrow = false;
        this.periodCell1.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding(StringResolver(103539), StringResolver(104427), StringResolver(131989))});
        this.periodCell1.Name = StringResolver(180744);
        this.periodCell1.TextTrimming = StringTrimming.EllipsisCharacter;
        // Columns 1 and 3 share a weight in this list, as they do in the weekly and closing row
        // tables.
        this.periodCell1.Weight = ScaledValueProvider(1458);
        // Columns 1–3 bind the same field expressions as the other lists' first three columns.
        // Their handlers are specific to this list.
        this.periodCell1.BeforePrint += new BeforePrintEventHandler(this.OnSecondBandDueDateBeforePrint);
        // 
        // periodCell2
        // 
        this.periodCell2.CanGrow = false;
        this.periodCell2.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding(StringResolver(103539), StringResolver(104427), StringResolver(132010))});
        this.periodCell2.Name = StringResolver(181653);
        this.periodCell2.TextTrimming = StringTrimming.EllipsisCharacter;
        this.periodCell2.Weight = ScaledValueProvider(1459);
        // OnSecondBandTypeBeforePrint is attached only here. totalsCell2 binds the same expression
        // but uses OnThirdBandTypeBeforePrint.
        this.periodCell2.BeforePrint += new BeforePrintEventHandler(this.OnSecondBandTypeBeforePrint);
        // 
        // periodCell3
        // 
        this.periodCell3.CanGrow = false;
        this.periodCell3.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding(StringResolver(103539), StringResolver(104427), StringResolver(155768))});
        this.periodCell3.Name = StringResolver(181703);
        this.periodCell3.TextTrimming = StringTrimming.EllipsisCharacter;
        this.periodCell3.Weight = ScaledValueProvider(1458);
        this.periodCell3.BeforePrint += new BeforePrintEventHandler(this.OnSecondBandWorkbookBeforePrint);
        // 
        // periodCell4
        // 
        this.periodCell4.CanGrow = false;
        this.periodCell4.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding(StringResolver(103539), StringResolver(104427), StringResolver(149909))});
        this.periodCell4.Name = StringResolver(181354);
        this.periodCell4.TextTrimming = StringTrimming.EllipsisCharacter;
        this.periodCell4.Weight = ScaledValueProvider(1460);
        // 
        // periodCell5
        // 
        this.periodCell5.CanGrow = false;
        this.periodCell5.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding(StringResolver(103539), StringResolver(104427), StringResolver(179042))});
        this.periodCell5.Name = StringResolver(182026);
        this.periodCell5.TextTrimming = StringTrimming.EllipsisCharacter;
        this.periodCell5.Weight = ScaledValueProvider(1461);
        // 
        // periodCell6
        // 
        this.periodCell6.CanGrow = false;
        this.periodCell6.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding(StringResolver(103539), StringResolver(104427), StringResolver(142050))});
        this.periodCell6.Name = StringResolver(182189);
        this.periodCell6.StylePriority.UseTextAlignment = false;
        this.periodCell6.TextAlignment = (TextAlignment)IntConstantProvider(89);
        this.periodCell6.TextFormatString = StringResolver(119224);
        this.periodCell6.TextTrimming = StringTrimming.EllipsisCharacter;
        this.periodCell6.Weight = ScaledValueProvider(1462);
        // 
        // periodCell7
        // 
        this.periodCell7.CanGrow = false;
        this.periodCell7.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding(StringResolver(103539), StringResolver(104427), StringResolver(211304))});
        this.periodCell7.Name = StringResolver(211386);
        // The last column shares the page-info format string. Its binding is also used by
        // totalsCell7.
        this.periodCell7.TextFormatString = StringResolver(103492);
        this.periodCell7.TextTrimming = StringTrimming.EllipsisCharacter;
        this.periodCell7.Weight = ScaledValueProvider(1463);
        // 
        // detailTotalReportHeader
        // 
        this.detailTotalReportHeader.Controls.AddRange(new XRControl[] {
            this.detailTotalTable,
            this.detailTotalTitleLabel,
            this.detailTotalSubtitleLabel});
        // This header is much taller than the weekly/overview headers: its caption table is placed
        // lower, under the two labels. periodReportHeader uses the same height and offsets.
        this.detailTotalReportHeader.HeightF = FloatConstantProvider(517);
        this.detailTotalReportHeader.Name = StringResolver(210987);
        // 
        // detailTotalTable
        // 
        this.detailTotalTable.LocationFloat = new PointFloat(FloatConstantProvider(3), FloatConstantProvider(578));
        this.detailTotalTable.Name = StringResolver(211022);
        this.detailTotalTable.Padding = new PaddingInfo(2, 2, 0, 0, FloatConstantProvider(8));
        this.detailTotalTable.Rows.AddRange(new XRTableRow[] {
            this.detailTotalRow});
        this.detailTotalTable.SizeF = new SizeF(FloatConstantProvider(16), FloatConstantProvider(122));
        this.detailTotalTable.StyleName = StringResolver(167985);
        // 
        // detailTotalRow
        // 
        this.detailTotalRow.Cells.AddRange(new XRTableCell[] {
            this.detailTotalCell1,
            this.detailTotalCell2,
            this.detailTotalCell3,
            this.detailTotalCell4,
            this.detailTotalCell5,
            this.detailTotalCell6,
            this.detailTotalCell7});
        this.detailTotalRow.Name = StringResolver(211153);
        this.detailTotalRow.Weight = ScaledValueProvider(9);
        // 
        // detailTotalCell1
        // 
        this.detailTotalCell1.Multiline = true;
        this.detailTotalCell1.Name = StringResolver(211740);
        this.detailTotalCell1.Text = StringResolver(168460);
        // None of the seven caption weights here equals a periodRow weight. Captions and values
        // line up only as far as the weight ratios happen to agree.
        this.detailTotalCell1.Weight = ScaledValueProvider(1464);
        // 
        // detailTotalCell2
        // 
        this.detailTotalCell2.Multiline = true;
        this.detailTotalCell2.Name = StringResolver(211921);
        this.detailTotalCell2.Text = StringResolver(166165);
        this.detailTotalCell2.Weight = ScaledValueProvider(1465);
        // 
        // detailTotalCell3
        // 
        this.detailTotalCell3.Multiline = true;
        this.detailTotalCell3.Name = StringResolver(211946);
        this.detailTotalCell3.Text = StringResolver(166187);
        this.detailTotalCell3.Weight = ScaledValueProvider(1466);
        // 
        // detailTotalCell4
        // 
        this.detailTotalCell4.Multiline = true;
        this.detailTotalCell4.Name = StringResolver(211489);
        this.detailTotalCell4.Text = StringResolver(166395);
        this.detailTotalCell4.Weight = ScaledValueProvider(1467);
        // 
        // detailTotalCell5
        // 
        this.detailTotalCell5.Multiline = true;
        this.detailTotalCell5.Name = StringResolver(211583);
        this.detailTotalCell5.Text = StringResolver(165949);
        this.detailTotalCell5.Weight = ScaledValueProvider(1468);
        // 
        // detailTotalCell6
        // 
        this.detailTotalCell6.Multiline = true;
        this.detailTotalCell6.Name = StringResolver(211697);
        this.detailTotalCell6.Text = StringResolver(166486);
        this.detailTotalCell6.Weight = ScaledValueProvider(1469);
        // 
        // detailTotalCell7
        // 
        this.detailTotalCell7.Multiline = true;
        this.detailTotalCell7.Name = StringResolver(212365);
        // The seventh caption text is shared with closingCell7, matching the shared binding of
        // periodCell7 and totalsCell7.
        this.detailTotalCell7.Text = StringResolver(211973);
        this.detailTotalCell7.Weight = ScaledValueProvider(1470);
        // 
        // detailTotalTitleLabel
        // 
        this.detailTotalTitleLabel.Font = new DXFont(StringResolver(103842), FloatConstantProvider(123), DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] {
            new DXFontAdditionalProperty(StringResolver(103887), ((byte)(0)))});
        // The label named as the title is the regular-font text to the right. The bold label at
        // the top-left is the one named as the subtitle, the reverse of the weekly and overview
        // headers.
        this.detailTotalTitleLabel.LocationFloat = new PointFloat(FloatConstantProvider(161), FloatConstantProvider(1681));
        this.detailTotalTitleLabel.Multiline = true;
        this.detailTotalTitleLabel.Name = StringResolver(212208);
        this.detailTotalTitleLabel.Padding = new PaddingInfo(2, 2, 0, 0, FloatConstantProvider(4));
        this.detailTotalTitleLabel.SizeF = new SizeF(FloatConstantProvider(1684), FloatConstantProvider(122));
        this.detailTotalTitleLabel.StylePriority.UseFont = false;
        this.detailTotalTitleLabel.StylePriority.UseTextAlignment = false;
        this.detailTotalTitleLabel.Text = StringResolver(212764);
        this.detailTotalTitleLabel.TextAlignment = (TextAlignment)IntConstantProvider(63);
        // 
        // detailTotalSubtitleLabel
        // 
        this.detailTotalSubtitleLabel.Font = new DXFont(StringResolver(103842), FloatConstantProvider(19), DXFontStyle.Bold, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] {
            new DXFontAdditionalProperty(StringResolver(103887), ((byte)(0)))});
        this.detailTotalSubtitleLabel.LocationFloat = new PointFloat(FloatConstantProvider(3), FloatConstantProvider(3));
        this.detailTotalSubtitleLabel.Multiline = true;
        this.detailTotalSubtitleLabel.Name = StringResolver(212909);
        this.detailTotalSubtitleLabel.Padding = new PaddingInfo(2, 2, 0, 0, FloatConstantProvider(4));
        // This label's width and detailTotalTitleLabel's X position come from the same constant,
        // so resize the two together. closingSubtitleLabel and closingTitleLabel repeat this
        // pairing.
        this.detailTotalSubtitleLabel.SizeF = new SizeF(FloatConstantProvider(161), FloatConstantProvider(2));
        this.detailTotalSubtitleLabel.StylePriority.UseFont = false;
        this.detailTotalSubtitleLabel.StylePriority.UseTextAlignment = false;
        this.detailTotalSubtitleLabel.Text = StringResolver(212493);
        this.detailTotalSubtitleLabel.TextAlignment = (TextAlignment)IntConstantProvider(63);
        // 
        // periodSummaryReportFooter
        // 
        this.periodSummaryReportFooter.Controls.AddRange(new XRControl[] {
            this.periodSummaryTable});
        this.periodSummaryReportFooter.HeightF = FloatConstantProvider(12);
        this.periodSummaryReportFooter.Name = StringResolver(212541);
        // 
        // periodSummaryTable
        // 
        this.periodSummaryTable.LocationFloat = new PointFloat(FloatConstantProvider(3), FloatConstantProvider(3));
        this.periodSummaryTable.Name = StringResolver(212557);
        this.periodSummaryTable.Padding = new PaddingInfo(2, 2, 0, 0, FloatConstantProvider(8));
        this.periodSummaryTable.Rows.AddRange(new XRTableRow[] {
            this.periodSummaryRow});
        // Row 1 of the period footer is empty and styled only by the footer style's top border.
        this.periodSummaryTable.SizeF = new SizeF(FloatConstantProvider(16), FloatConstantProvider(116));
        this.periodSummaryTable.StyleName = StringResolver(188828);
        // 
        // periodSummaryRow
        // 
        this.periodSummaryRow.Cells.AddRange(new XRTableCell[] {
            this.periodSummaryCell1,
            this.periodSummaryCell2,
            this.periodSummaryCell3,
            this.periodSummaryCell4,
            this.periodSummaryCell5,
            this.periodSummaryCell6,
            this.periodSummaryCell7});
        this.periodSummaryRow.Name = StringResolver(209800);
        this.periodSummaryRow.Weight = ScaledValueProvider(9);
        // 
        // periodSummaryCell1
        // 
        this.periodSummaryCell1.Multiline = true;
        this.periodSummaryCell1.Name = StringResolver(209913);
        // The period footer weights are repeated in grandTotalRow, so both footers draw
        // identically.
        this.periodSummaryCell1.Weight = ScaledValueProvider(1471);
        // 
        // periodSummaryCell2
        // 
        this.periodSummaryCell2.Multiline = true;
        this.periodSummaryCell2.Name = StringResolver(209585);
        this.periodSummaryCell2.Weight = ScaledValueProvider(1472);
        // 
        // periodSummaryCell3
        // 
        this.periodSummaryCell3.Multiline = true;
        this.periodSummaryCell3.Name = StringResolver(209656);
        this.periodSummaryCell3.Weight = ScaledValueProvider(1473);
        // 
        // periodSummaryCell4
        // 
        this.periodSummaryCell4.Multiline = true;
        this.periodSummaryCell4.Name = StringResolver(210229);
        this.periodSummaryCell4.Weight = ScaledValueProvider(1474);
        // 
        // periodSummaryCell5
        // 
        this.periodSummaryCell5.Multiline = true;
        this.periodSummaryCell5.Name = StringResolver(202831);
        this.periodSummaryCell5.Weight = ScaledValueProvider(1475);
        // 
        // periodSummaryCell6
        // 
        this.periodSummaryCell6.Multiline = true;
        this.periodSummaryCell6.Name = StringResolver(199626);
        this.periodSummaryCell6.Weight = ScaledValueProvider(1476);
        // 
        // periodSummaryCell7
        // 
        this.periodSummaryCell7.Multiline = true;
        this.periodSummaryCell7.Name = StringResolver(199257);
        this.periodSummaryCell7.Weight = ScaledValueProvider(1477);
        // 
        // closingDetailReport
        // 
        this.closingDetailReport.Bands.AddRange(new Band[] {
            this.closingDetailBand,
            this.periodReportHeader,
            this.closingReportFooter});
        // The closing list prints after the period list inside the summary section because of
        // Level = 1.
        this.closingDetailReport.DataMember = StringResolver(199839);
        // Same data source as the period list. The two differ in DataMember, the handlers on
        // columns 1–3 and the field bound in column 6.
        this.closingDetailReport.DataSource = this.statisticsBindingSource;
        this.closingDetailReport.Level = 1;
        this.closingDetailReport.Name = StringResolver(199843);
        // 
        // closingDetailBand
        // 
        this.closingDetailBand.Controls.AddRange(new XRControl[] {
            this.totalsTable});
        this.closingDetailBand.HeightF = FloatConstantProvider(122);
        this.closingDetailBand.Name = StringResolver(200493);
        // 
        // totalsTable
        // 
        this.totalsTable.EvenStyleName = StringResolver(131195);
        this.totalsTable.Font = new DXFont(StringResolver(103842), FloatConstantProvider(123), DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] {
            new DXFontAdditionalProperty(StringResolver(103887), ((byte)(0)))});
        this.totalsTable.LocationFloat = new PointFloat(FloatConstantProvider(3), FloatConstantProvider(3));
        this.totalsTable.Name = StringResolver(200275);
        this.totalsTable.OddStyleName = StringResolver(131263);
        this.totalsTable.Padding = new PaddingInfo(2, 2, 0, 0, FloatConstantProvider(8));
        this.totalsTable.Rows.AddRange(new XRTableRow[] {
            this.totalsRow});
        this.totalsTable.SizeF = new SizeF(FloatConstantProvider(16), FloatConstantProvider(122));
        this.totalsTable.StylePriority.UseFont = false;
        // 
        // totalsRow
        // 
        this.totalsRow.Cells.AddRange(new XRTableCell[] {
            this.totalsCell1,
            this.totalsCell2,
            this.totalsCell3,
            this.totalsCell4,
            this.totalsCell5,
            this.totalsCell6,
            this.totalsCell7});
        this.totalsRow.Name = StringResolver(196884);
        this.totalsRow.Weight = ScaledValueProvider(9);
        // 
        // totalsCell1
        // 
        this.totalsCell1.CanGrow = false;
        this.totalsCell1.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding(StringResolver(103539), StringResolver(104427), StringResolver(131989))});
        this.totalsCell1.Name = StringResolver(225649);
        this.totalsCell1.TextTrimming = StringTrimming.EllipsisCharacter;
        this.totalsCell1.Weight = ScaledValueProvider(1478);
        // The closing rows mirror the period rows' first three bindings, with third-band handlers.
        this.totalsCell1.BeforePrint += new BeforePrintEventHandler(this.OnThirdBandAccountBeforePrint);
        // 
        // totalsCell2
        // 
        this.totalsCell2.CanGrow = false;
        this.totalsCell2.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding(StringResolver(103539), StringResolver(104427), StringResolver(132010))});
        this.totalsCell2.Name = StringResolver(218914);
        this.totalsCell2.TextTrimming = StringTrimming.EllipsisCharacter;
        this.totalsCell2.Weight = ScaledValueProvider(1479);
        this.totalsCell2.BeforePrint += new BeforePrintEventHandler(this.OnThirdBandTypeBeforePrint);
        // 
        // totalsCell3
        // 
        this.totalsCell3.CanGrow = false;
        this.totalsCell3.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding(StringResolver(103539), StringResolver(104427), StringResolver(155768))});
        this.totalsCell3.Name = StringResolver(214446);
        this.totalsCell3.TextTrimming = StringTrimming.EllipsisCharacter;
        this.totalsCell3.Weight = ScaledValueProvider(1478);
        this.totalsCell3.BeforePrint += new BeforePrintEventHandler(this.OnThirdBandWorkbookBeforePrint);
        // 
        // totalsCell4
        // 
        this.totalsCell4.CanGrow = false;
        this.totalsCell4.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding(StringResolver(103539), StringResolver(104427), StringResolver(149909))});
        this.totalsCell4.Name = StringResolver(214146);
        this.totalsCell4.TextTrimming = StringTrimming.EllipsisCharacter;
        this.totalsCell4.Weight = ScaledValueProvider(1480);
        // 
        // totalsCell5
        // 
        this.totalsCell5.CanGrow = false;
        this.totalsCell5.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding(StringResolver(103539), StringResolver(104427), StringResolver(179042))});
        this.totalsCell5.Name = StringResolver(214879);
        this.totalsCell5.TextTrimming = StringTrimming.EllipsisCharacter;
        this.totalsCell5.Weight = ScaledValueProvider(1481);
        // 
        // totalsCell6
        // 
        this.totalsCell6.CanGrow = false;
        // Column 6 binds a different field than the period list's column 6.
        this.totalsCell6.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding(StringResolver(103539), StringResolver(104427), StringResolver(143332))});
        this.totalsCell6.Name = StringResolver(214564);
        this.totalsCell6.StylePriority.UseTextAlignment = false;
        this.totalsCell6.TextAlignment = (TextAlignment)IntConstantProvider(89);
        this.totalsCell6.TextFormatString = StringResolver(119224);
        this.totalsCell6.TextTrimming = StringTrimming.EllipsisCharacter;
        this.totalsCell6.Weight = ScaledValueProvider(1482);
        // 
        // totalsCell7
        // 
        this.totalsCell7.CanGrow = false;
        this.totalsCell7.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding(StringResolver(103539), StringResolver(104427), StringResolver(211304))});
        this.totalsCell7.Name = StringResolver(214684);
        this.totalsCell7.TextFormatString = StringResolver(103492);
        this.totalsCell7.TextTrimming = StringTrimming.EllipsisCharacter;
        this.totalsCell7.Weight = ScaledValueProvider(1483);
        // 
        // periodReportHeader
        // 
        this.periodReportHeader.Controls.AddRange(new XRControl[] {
            this.closingTable,
            this.closingTitleLabel,
            this.closingSubtitleLabel});
        // Same height and label/table placement as detailTotalReportHeader.
        this.periodReportHeader.HeightF = FloatConstantProvider(517);
        this.periodReportHeader.Name = StringResolver(214739);
        // 
        // closingTable
        // 
        this.closingTable.LocationFloat = new PointFloat(FloatConstantProvider(3), FloatConstantProvider(578));
        this.closingTable.Name = StringResolver(243801);
        this.closingTable.Padding = new PaddingInfo(2, 2, 0, 0, FloatConstantProvider(8));
        this.closingTable.Rows.AddRange(new XRTableRow[] {
            this.closingRow});
        this.closingTable.SizeF = new SizeF(FloatConstantProvider(16), FloatConstantProvider(122));
        this.closingTable.StyleName = StringResolver(167985);
        // 
        // closingRow
        // 
        this.closingRow.Cells.AddRange(new XRTableCell[] {
            this.closingCell1,
            this.closingCell2,
            this.closingCell3,
            this.closingCell4,
            this.closingCell5,
            this.closingCell6,
            this.closingCell7});
        this.closingRow.Name = StringResolver(243938);
        this.closingRow.Weight = ScaledValueProvider(9);
        // 
        // closingCell1
        // 
        this.closingCell1.Multiline = true;
        this.closingCell1.Name = StringResolver(244557);
        this.closingCell1.Text = StringResolver(168460);
        // Closing captions 3–6 reuse the weights of totalsRow at those positions, while captions
        // 1, 2 and 7 have weights of their own.
        this.closingCell1.Weight = ScaledValueProvider(1484);
        // 
        // closingCell2
        // 
        this.closingCell2.Multiline = true;
        this.closingCell2.Name = StringResolver(244651);
        this.closingCell2.Text = StringResolver(166165);
        this.closingCell2.Weight = ScaledValueProvider(1485);
        // 
        // closingCell3
        // 
        this.closingCell3.Multiline = true;
        this.closingCell3.Name = StringResolver(244242);
        this.closingCell3.Text = StringResolver(166187);
        this.closingCell3.Weight = ScaledValueProvider(1478);
        // 
        // closingCell4
        // 
        this.closingCell4.Multiline = true;
        this.closingCell4.Name = StringResolver(244365);
        this.closingCell4.Text = StringResolver(166395);
        this.closingCell4.Weight = ScaledValueProvider(1480);
        // 
        // closingCell5
        // 
        this.closingCell5.Multiline = true;
        this.closingCell5.Name = StringResolver(244440);
        this.closingCell5.Text = StringResolver(165949);
        this.closingCell5.Weight = ScaledValueProvider(1481);
        // 
        // closingCell6
        // 
        this.closingCell6.Multiline = true;
        this.closingCell6.Name = StringResolver(244470);
        this.closingCell6.Text = StringResolver(184348);
        this.closingCell6.Weight = ScaledValueProvider(1482);
        // 
        // closingCell7
        // 
        this.closingCell7.Multiline = true;
        this.closingCell7.Name = StringResolver(244927);
        this.closingCell7.Text = StringResolver(211973);
        this.closingCell7.Weight = ScaledValueProvider(1486);
        // 
        // closingTitleLabel
        // 
        this.closingTitleLabel.Font = new DXFont(StringResolver(103842), FloatConstantProvider(123), DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] {
            new DXFontAdditionalProperty(StringResolver(103887), ((byte)(0)))});
        this.closingTitleLabel.LocationFloat = new PointFloat(FloatConstantProvider(161), FloatConstantProvider(1681));
        this.closingTitleLabel.Multiline = true;
        // Mirrors detailTotalTitleLabel in font, position and size; only the text differs.
        this.closingTitleLabel.Name = StringResolver(245617);
        this.closingTitleLabel.Padding = new PaddingInfo(2, 2, 0, 0, FloatConstantProvider(4));
        this.closingTitleLabel.SizeF = new SizeF(FloatConstantProvider(1684), FloatConstantProvider(122));
        this.closingTitleLabel.StylePriority.UseFont = false;
        this.closingTitleLabel.StylePriority.UseTextAlignment = false;
        this.closingTitleLabel.Text = StringResolver(243059);
        this.closingTitleLabel.TextAlignment = (TextAlignment)IntConstantProvider(63);
        // 
        // closingSubtitleLabel
        // 
        this.closingSubtitleLabel.Font = new DXFont(StringResolver(103842), FloatConstantProvider(19), DXFontStyle.Bold, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] {
            new DXFontAdditionalProperty(StringResolver(103887), ((byte)(0)))});
        this.closingSubtitleLabel.LocationFloat = new PointFloat(FloatConstantProvider(3), FloatConstantProvider(3));
        this.closingSubtitleLabel.Multiline = true;
        this.closingSubtitleLabel.Name = StringResolver(243154);
        this.closingSubtitleLabel.Padding = new PaddingInfo(2, 2, 0, 0, FloatConstantProvider(4));
        this.closingSubtitleLabel.SizeF = new SizeF(FloatConstantProvider(161), FloatConstantProvider(2));
        this.closingSubtitleLabel.StylePriority.UseFont = false;
        this.closingSubtitleLabel.StylePriority.UseTextAlignment = false;
        this.closingSubtitleLabel.Text = StringResolver(243187);
        this.closingSubtitleLabel.TextAlignment = (TextAlignment)IntConstantProvider(63);
        // 
        // closingReportFooter
        // 
        this.closingReportFooter.Controls.AddRange(new XRControl[] {
            this.grandTotalTable});
        this.closingReportFooter.HeightF = FloatConstantProvider(12);
        this.closingReportFooter.Name = StringResolver(242696);
        // 
        // grandTotalTable
        // 
        this.grandTotalTable.LocationFloat = new PointFloat(FloatConstantProvider(3), FloatConstantProvider(3));
        this.grandTotalTable.Name = StringResolver(243694);
        this.grandTotalTable.Padding = new PaddingInfo(2, 2, 0, 0, FloatConstantProvider(8));
        this.grandTotalTable.Rows.AddRange(new XRTableRow[] {
            this.grandTotalRow});
        this.grandTotalTable.SizeF = new SizeF(FloatConstantProvider(16), FloatConstantProvider(116));
        this.grandTotalTable.StyleName = StringResolver(188828);
        // 
        // grandTotalRow
        // 
        this.grandTotalRow.Cells.AddRange(new XRTableCell[] {
            this.grandTotalCell1,
            this.grandTotalCell2,
            this.grandTotalCell3,
            this.grandTotalCell4,
            this.grandTotalCell7,
            this.grandTotalCell5,
            this.grandTotalCell6});
        // Cells are listed in print order, so grandTotalCell7 prints fifth. Each cell's weight
        // matches the periodSummaryRow cell in the same position, not the one with the same
        // number.
        this.grandTotalRow.Name = StringResolver(243358);
        this.grandTotalRow.Weight = ScaledValueProvider(9);
        // 
        // grandTotalCell1
        // 
        this.grandTotalCell1.Multiline = true;
        this.grandTotalCell1.Name = StringResolver(243338);
        this.grandTotalCell1.Weight = ScaledValueProvider(1471);
        // 
        // grandTotalCell2
        // 
        this.grandTotalCell2.Multiline = true;
        this.grandTotalCell2.Name = StringResolver(239941);
        this.grandTotalCell2.Weight = ScaledValueProvider(1472);
        // 
        // grandTotalCell3
        // 
        this.grandTotalCell3.Multiline = true;
        this.grandTotalCell3.Name = StringResolver(239982);
        this.grandTotalCell3.Weight = ScaledValueProvider(1473);
        // 
        // grandTotalCell4
        // 
        this.grandTotalCell4.Multiline = true;
        this.grandTotalCell4.Name = StringResolver(240056);
        this.grandTotalCell4.Weight = ScaledValueProvider(1474);
        // 
        // grandTotalCell7
        // 
        this.grandTotalCell7.Multiline = true;
        this.grandTotalCell7.Name = StringResolver(240088);
        this.grandTotalCell7.Weight = ScaledValueProvider(1475);
        // 
        // grandTotalCell5
        // 
        this.grandTotalCell5.Multiline = true;
        this.grandTotalCell5.Name = StringResolver(239650);
        this.grandTotalCell5.Weight = ScaledValueProvider(1476);
        // 
        // grandTotalCell6
        // 
        this.grandTotalCell6.Multiline = true;
        this.grandTotalCell6.Name = StringResolver(239692);
        this.grandTotalCell6.Weight = ScaledValueProvider(1477);
        // 
        // parameter1
        // 
        this.parameter1.AllowNull = true;
        // Each parameter sets AllowNull just above, so it may be left without a value. Description
        // is the label shown in the parameter panel, while Name is what expressions use to refer
        // to the parameter.
        this.parameter1.Description = StringResolver(239736);
        this.parameter1.Name = StringResolver(240436);
        // 
        // parameter2
        // 
        this.parameter2.AllowNull = true;
        this.parameter2.Description = StringResolver(240480);
        this.parameter2.Name = StringResolver(240582);
        // 
        // parameter3
        // 
        this.parameter3.AllowNull = true;
        this.parameter3.Description = StringResolver(240162);
        this.parameter3.Name = StringResolver(240236);
        // 
        // parameter4
        // 
        this.parameter4.AllowNull = true;
        this.parameter4.Description = StringResolver(240265);
        this.parameter4.Name = StringResolver(240300);
        // 
        // parameter5
        // 
        this.parameter5.AllowNull = true;
        // Parameters 5 and 6 reuse the captions of the first two daily rows as their descriptions.
        this.parameter5.Description = StringResolver(98863);
        this.parameter5.Name = StringResolver(240957);
        // 
        // parameter6
        // 
        this.parameter6.AllowNull = true;
        this.parameter6.Description = StringResolver(99000);
        this.parameter6.Name = StringResolver(240990);
        // 
        // parameter7
        // 
        this.parameter7.AllowNull = true;
        this.parameter7.Description = StringResolver(241094);
        this.parameter7.Name = StringResolver(241176);
        // Only this parameter gets an initial value.
        this.parameter7.ValueInfo = StringResolver(241215);
        // 
        // weeklyHeaderStyle
        // 
        this.weeklyHeaderStyle.BackColor = Color.FromArgb(IntConstantProvider(119), IntConstantProvider(119), IntConstantProvider(119));
        // The fill above passes the same constant for red, green and blue, so the caption
        // background is an achromatic shade. The Top|Bottom borders give every caption row a rule
        // above and below.
        this.weeklyHeaderStyle.Borders = BorderSide.Top | BorderSide.Bottom;
        this.weeklyHeaderStyle.Font = new DXFont(StringResolver(103842), FloatConstantProvider(123), DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] {
            new DXFontAdditionalProperty(StringResolver(103887), ((byte)(0)))});
        // Changing this name breaks the link from every caption table that refers to it.
        this.weeklyHeaderStyle.Name = StringResolver(167985);
        this.weeklyHeaderStyle.TextAlignment = (TextAlignment)IntConstantProvider(32);
        // 
        // evenRowStyle
        // 
        this.evenRowStyle.Font = new DXFont(StringResolver(103842), FloatConstantProvider(123), DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] {
            new DXFontAdditionalProperty(StringResolver(103887), ((byte)(0)))});
        // Even rows keep the default background. Only odd rows get a fill, which produces the
        // banding.
        this.evenRowStyle.Name = StringResolver(131195);
        // 
        // oddRowStyle
        // 
        this.oddRowStyle.BackColor = InstanceHolder1022.HighlightBackColor();
        // The odd-row fill is read from HighlightBackColor() once, while this layout is built.
        // Color is a value type, so the style keeps that copy.
        this.oddRowStyle.Font = new DXFont(StringResolver(103842), FloatConstantProvider(123), DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] {
            new DXFontAdditionalProperty(StringResolver(103887), ((byte)(0)))});
        this.oddRowStyle.Name = StringResolver(131263);
        // 
        // monthlyFooterStyle
        // 
        this.monthlyFooterStyle.Borders = BorderSide.Top;
        // Draws only a top border. Used by the empty footer tables as a closing rule.
        this.monthlyFooterStyle.Name = StringResolver(188828);
        // 
        // BalancingDailyStatisticsReport
        // 
        this.Bands.AddRange(new Band[] {
            this.topMarginBand,
            this.bottomMarginBand,
            this.detailBand,
            this.mainDetailReport});
        // Storing the data source in ComponentStorage keeps it serialised with the report layout.
        this.ComponentStorage.AddRange(new System.ComponentModel.IComponent[] {
            this.statisticsBindingSource});
        // The report and all four lists share statisticsBindingSource, whose DataSource was set to
        // the BalancingDailyStatisticsVM type rather than to an instance. That type gives the
        // member schema against which binding expressions and DataMember names are resolved.
        this.DataSource = this.statisticsBindingSource;
        this.Font = new DXFont(StringResolver(103842), FloatConstantProvider(9), DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] {
            new DXFontAdditionalProperty(StringResolver(103887), ((byte)(0)))});
        this.Landscape = true;
        // The margins are equal on all sides and match the margin band heights above.
        this.Margins = new DXMargins(FloatConstantProvider(15), FloatConstantProvider(15), FloatConstantProvider(15), FloatConstantProvider(15));
        // With Landscape set, the explicit page height and width must describe the
        // landscape-oriented A4 sheet.
        this.PageHeight = IntConstantProvider(92);
        this.PageWidth = IntConstantProvider(91);
        this.PaperKind = System.Drawing.Printing.PaperKind.A4;
        // The order in this list is the order of the parameters in the parameter panel, not their
        // field order.
        this.Parameters.AddRange(new Parameter[] {
            this.parameter5,
            this.parameter6,
            this.parameter7,
            this.parameter1,
            this.parameter2,
            this.parameter3,
            this.parameter4});
        // Styles are looked up by name from this sheet; a table whose StyleName has no entry here
        // gets no styling.
        this.StyleSheet.AddRange(new XRControlStyle[] {
            this.weeklyHeaderStyle,
            this.evenRowStyle,
            this.oddRowStyle,
            this.monthlyFooterStyle});
        // The report-wide alignment is the fallback for controls that set no alignment of their
        // own and take none from a style.
        this.TextAlignment = (TextAlignment)IntConstantProvider(33);
        // After this line, EndInit closes the initialisation windows opened by the BeginInit calls
        // near the top, in the same order, with the report's own EndInit last.
        this.Version = StringResolver(235481);
        ((System.ComponentModel.ISupportInitialize)(this.headerTable)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dailyDataTable)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.weeklyDataTable)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.monthlySummaryTable)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.monthlyDataTable)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.yearlyDataTable)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.statisticsBindingSource)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.overviewTotalTable)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.overviewDataTable)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.footerTable)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.summaryTable)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.periodTable)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.detailTotalTable)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.periodSummaryTable)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.totalsTable)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.closingTable)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.grandTotalTable)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
    }
}
