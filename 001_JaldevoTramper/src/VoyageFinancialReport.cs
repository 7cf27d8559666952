/*
 * Declares the state of a DevExpress XtraReports report that also implements IReport: a VoyageVM
 * list, a flag, two strings, a component container, two binding sources, and many band, label,
 * table, row, cell, style and parameter fields forming its layout. No field has an initializer, so
 * each reference starts null and hasVoyages starts false until assigned. XtraReports prints bands
 * by their kind, not by field order: margin bands on each page, a report header once before its
 * owner's rows, a detail band once per data row, and the report footer after all rows. Which
 * container holds a control comes from that container's collection, not from field names.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using Jaldevo.App.Report;
using Jaldevo.Tramper.ViewModel.Operation;

public partial class VoyageFinancialReport : XtraReport, IReport
{
    /// <summary>
    /// With no initializer this list is null rather than empty. A foreach over it, or reading
    /// Count, before assignment throws NullReferenceException, while an assigned empty list simply
    /// yields no items.
    /// </summary>
    private List<VoyageVM> _lstVoyage;
    /// <summary>
    /// Defaults to false and is a field apart from _lstVoyage, so it matches that list's contents
    /// only when assigned from them.
    /// </summary>
    private bool hasVoyages;
    /// <summary>
    /// Both reportTitle and company default to null, not an empty string. Calling a string method
    /// on either before assignment throws, while + concatenation treats null as empty.
    /// </summary>
    private string reportTitle;
    private string company;
    /// <summary>
    /// Disposing an IContainer disposes each component added to it, which ties their lifetimes
    /// together. While this field is still null, calling Dispose on it throws.
    /// </summary>
    private IContainer components;
    /// <summary>
    /// XtraReports places the top and bottom margin bands in the page margins on every page. Their
    /// heights are tied to the report's top and bottom margins, so resizing one changes the margin.
    /// </summary>
    private TopMarginBand topMargin;
    private BottomMarginBand bottomMargin;
    /// <summary>
    /// A report prints its own detail band once per data-source row, once in all when it has no
    /// data source, and not at all when its data source is empty.
    /// </summary>
    private DetailBand detail;
    private XRLabel detailLabel;
    /// <summary>
    /// A DetailReportBand walks its own DataSource and DataMember separately from the main report's
    /// rows, printing its detail band once per row of that data. With zero rows that detail band
    /// does not print.
    /// </summary>
    private DetailReportBand voyageReport;
    private DetailBand voyageDetail;
    /// <summary>
    /// A BindingSource forwards list changes to bound consumers through ListChanged, and assigning
    /// a new DataSource raises a reset. Consumers bound through it therefore pick up the new list
    /// without being rebound.
    /// </summary>
    private BindingSource reportBindingSource;
    private BindingSource voyageVMsBindingSource;
    private DetailReportBand BusinessType;
    /// <summary>
    /// Twelve DetailBand fields are declared against eleven DetailReportBand fields plus the report
    /// itself. This matches the XtraReports rule that the report and each detail report band hold
    /// at most one detail band.
    /// </summary>
    private DetailBand businessTypeDetail;
    private DetailReportBand durationReport;
    private DetailBand durationDetail;
    /// <summary>
    /// An XRTable stacks its rows top to bottom and lays each row's cells left to right across the
    /// full table width. The cells of a row share its height, so one cell that is allowed to grow
    /// can grow the whole row.
    /// </summary>
    private XRTable durationTable;
    private XRTableRow durationTableRow;
    private XRTableCell durationTableCell1;
    private XRTableCell durationTableCell2;
    /// <summary>
    /// durationSubTable is an XRTable field of its own. An XRTableCell can hold other controls,
    /// including a table, but whether this table is nested depends on which Controls collection it
    /// is added to.
    /// </summary>
    private XRTable durationSubTable;
    private XRTableRow durationSubTableRow;
    private XRTableCell durationSubTableCell1;
    private XRTableCell durationSubTableCell2;
    /// <summary>
    /// An XRLine draws one line in the direction its LineDirection property sets and binds no data.
    /// </summary>
    private XRLine durationLine;
    private XRTable durationTotalTable;
    private XRTableRow durationTotalTableRow;
    private XRTableCell durationTotalTableCell1;
    private XRTableCell durationTotalTableCell2;
    private XRTableCell durationTotalTableCell3;
    private DetailReportBand TotalDuration;
    private DetailBand totalDurationDetail;
    private XRLabel totalDurationLabel;
    /// <summary>
    /// durationBar, revenueValue, expenseValue, charterBaseValue and profitValue all share this
    /// GradientBarControl type, so a change to the type reaches all five bars.
    /// </summary>
    private GradientBarControl durationBar;
    /// <summary>
    /// This and the fourteen other Parameter fields are written with the full
    /// DevExpress.XtraReports.Parameters name because only DevExpress.XtraReports.UI is among the
    /// usings. Importing that namespace would allow the short name.
    /// </summary>
    private DevExpress.XtraReports.Parameters.Parameter periodStartParameter;
    /// <summary>
    /// An XtraReports parameter holds one Value of the type its Type property names. Report
    /// expressions read it as a question mark followed by the parameter's Name, such as
    /// ?charterBaseParameter when Name matches the field.
    /// </summary>
    private DevExpress.XtraReports.Parameters.Parameter charterBaseParameter;
    private DevExpress.XtraReports.Parameters.Parameter profitParameter;
    private DevExpress.XtraReports.Parameters.Parameter expenseParameter;
    private XRLabel headerLabel1;
    private XRLabel headerLabel2;
    private XRLabel headerLabel3;
    private XRLabel headerLabel4;
    private XRLabel headerLabel5;
    private XRLabel headerLabel6;
    private XRLabel headerLabel7;
    private XRLabel headerLabel8;
    /// <summary>
    /// An XRPageInfo prints what its PageInfo setting selects. With the number-of-total setting and
    /// a format string such as Page {0} of {1}, the third of five pages shows Page 3 of 5.
    /// </summary>
    private XRPageInfo pageInfo;
    /// <summary>
    /// A ReportHeaderBand prints once before the first row of the report or detail report band that
    /// owns it, and each owner takes at most one. Eight header fields are declared here against
    /// twelve possible owners.
    /// </summary>
    private ReportHeaderBand voyageHeader;
    private XRTable voyageHeaderTable;
    private XRTableRow voyageHeaderTableRow;
    private XRTableCell voyageHeaderTableCell1;
    private XRTableCell voyageHeaderTableCell2;
    private XRTableCell voyageHeaderTableCell3;
    private ReportHeaderBand revenueHeader;
    private XRTable revenueHeaderTable;
    private XRTableRow revenueHeaderTableRow;
    private XRTableCell revenueHeaderTableCell1;
    private XRTableCell revenueHeaderTableCell2;
    private ReportHeaderBand expenseHeader;
    private XRLabel expenseLabel1;
    private XRLabel expenseLabel2;
    private DevExpress.XtraReports.Parameters.Parameter amountFormatParameter;
    private DetailReportBand TotalRevenue;
    private DetailBand revenueDetail;
    private GradientBarControl revenueValue;
    private XRLabel revenueLabel1;
    private XRLabel revenueLabel2;
    private ReportHeaderBand revenueSummaryHeader;
    private XRLabel revenueSummaryLabel;
    private DetailReportBand TotalExpense;
    private DetailBand expenseDetail;
    private ReportHeaderBand expenseSummaryHeader;
    private XRLabel expenseSummaryLabel1;
    private XRLabel expenseSummaryLabel2;
    private XRLabel expenseSummaryLabel3;
    private GradientBarControl expenseValue;
    private DetailReportBand CharterBase;
    private DetailBand charterBaseDetail;
    private GradientBarControl charterBaseValue;
    private XRLabel charterBaseLabel1;
    private XRLabel charterBaseLabel2;
    private ReportHeaderBand charterBaseHeader;
    private XRLabel charterBaseHeaderLabel;
    private DetailReportBand Profit;
    private DetailBand profitDetail;
    private XRLabel profitLabel1;
    private XRLabel profitLabel2;
    private GradientBarControl profitValue;
    private ReportHeaderBand profitHeader;
    private XRLabel profitHeaderLabel;
    private DevExpress.XtraReports.Parameters.Parameter includeTPParameter;
    /// <summary>
    /// The report footer prints once after the last row of the whole report. With PrintAtBottom on,
    /// it is pushed to the bottom of the last page rather than following the rows.
    /// </summary>
    private ReportFooterBand reportFooter;
    private XRLine footerLine;
    private DevExpress.XtraReports.Parameters.Parameter userNameParameter;
    /// <summary>
    /// An XRControlStyle applies to each control whose StyleName names it, so editing this one
    /// style changes every such control at once.
    /// </summary>
    private XRControlStyle userNameStyle;
    private XRLabel footerLabel1;
    private XRLabel footerLabel2;
    private XRLabel footerLabel3;
    private XRLabel footerLabel4;
    private XRLabel footerLabel5;
    /// <summary>
    /// Fields for two rows are declared for each footer table from footerTable to sixthFooterTable.
    /// Their cell counts per row are three, five, five, four, four and three, in that order.
    /// </summary>
    private XRTable footerTable;
    private XRTableRow footerTableRow1;
    private XRTableCell footerTableRow1Cell1;
    private XRTableCell footerTableRow1Cell2;
    private XRTableCell footerTableRow1Cell3;
    private XRTableRow footerTableRow2;
    private XRTableCell footerTableRow2Cell1;
    private XRTableCell footerTableRow2Cell2;
    private XRTableCell footerTableRow2Cell3;
    private XRTable secondFooterTable;
    private XRTableRow secondFooterTableRow1;
    private XRTableCell secondFooterTableRow1Cell1;
    private XRTableCell secondFooterTableRow1Cell2;
    private XRTableCell secondFooterTableRow1Cell3;
    private XRTableCell secondFooterTableRow1Cell4;
    private XRTableCell secondFooterTableRow1Cell5;
    private XRTableRow secondFooterTableRow2;
    private XRTableCell secondFooterTableRow2Cell1;
    private XRTableCell secondFooterTableRow2Cell2;
    private XRTableCell secondFooterTableRow2Cell3;
    private XRTableCell secondFooterTableRow2Cell4;
    private XRTableCell secondFooterTableRow2Cell5;
    private XRTable thirdFooterTable;
    private XRTableRow thirdFooterTableRow1;
    private XRTableCell thirdFooterTableRow1Cell1;
    private XRTableCell thirdFooterTableRow1Cell2;
    private XRTableCell thirdFooterTableRow1Cell3;
    private XRTableCell thirdFooterTableRow1Cell4;
    private XRTableCell thirdFooterTableRow1Cell5;
    private XRTableRow thirdFooterTableRow2;
    private XRTableCell thirdFooterTableRow2Cell1;
    private XRTableCell thirdFooterTableRow2Cell2;
    private XRTableCell thirdFooterTableRow2Cell3;
    private XRTableCell thirdFooterTableRow2Cell4;
    private XRTableCell thirdFooterTableRow2Cell5;
    private XRTable fourthFooterTable;
    private XRTableRow fourthFooterTableRow1;
    private XRTableCell fourthFooterTableRow1Cell1;
    private XRTableCell fourthFooterTableRow1Cell2;
    private XRTableCell fourthFooterTableRow1Cell3;
    private XRTableCell fourthFooterTableRow1Cell4;
    private XRTableRow fourthFooterTableRow2;
    private XRTableCell fourthFooterTableRow2Cell1;
    private XRTableCell fourthFooterTableRow2Cell2;
    private XRTableCell fourthFooterTableRow2Cell3;
    private XRTableCell fourthFooterTableRow2Cell4;
    private XRTable fifthFooterTable;
    private XRTableRow fifthFooterTableRow1;
    private XRTableCell fifthFooterTableRow1Cell1;
    private XRTableCell fifthFooterTableRow1Cell2;
    private XRTableCell fifthFooterTableRow1Cell3;
    private XRTableCell fifthFooterTableRow1Cell4;
    private XRTableRow fifthFooterTableRow2;
    private XRTableCell fifthFooterTableRow2Cell1;
    private XRTableCell fifthFooterTableRow2Cell2;
    private XRTableCell fifthFooterTableRow2Cell3;
    private XRTableCell fifthFooterTableRow2Cell4;
    private XRTable sixthFooterTable;
    private XRTableRow sixthFooterTableRow1;
    private XRTableCell sixthFooterTableRow1Cell1;
    private XRTableCell sixthFooterTableRow1Cell2;
    private XRTableCell sixthFooterTableRow1Cell3;
    private XRTableRow sixthFooterTableRow2;
    private XRTableCell sixthFooterTableRow2Cell1;
    private XRTableCell sixthFooterTableRow2Cell2;
    private XRTableCell sixthFooterTableRow2Cell3;
    private DevExpress.XtraReports.Parameters.Parameter footerParameter;
    private DetailReportBand Remark;
    private DetailBand remarkDetail;
    private XRLabel remarkLabel1;
    private XRLabel remarkLabel2;
    /// <summary>
    /// Fields for two rows of five cells each are declared for remarkTable, the same shape as the
    /// second and third footer tables.
    /// </summary>
    private XRTable remarkTable;
    private XRTableRow remarkTableRow1;
    private XRTableCell remarkTableRow1Cell1;
    private XRTableCell remarkTableRow1Cell2;
    private XRTableCell remarkTableRow1Cell3;
    private XRTableCell remarkTableRow1Cell4;
    private XRTableCell remarkTableRow1Cell5;
    private XRTableRow remarkTableRow2;
    private XRTableCell remarkTableRow2Cell1;
    private XRTableCell remarkTableRow2Cell2;
    private XRTableCell remarkTableRow2Cell3;
    private XRTableCell remarkTableRow2Cell4;
    private XRTableCell remarkTableRow2Cell5;
    private DevExpress.XtraReports.Parameters.Parameter managerParameter;
    private DevExpress.XtraReports.Parameters.Parameter periodEndParameter;
    private DevExpress.XtraReports.Parameters.Parameter charterPartyParameter;
    private DevExpress.XtraReports.Parameters.Parameter reportDateParameter;
    private XRLabel chartTitleLabel;
    private DetailReportBand Chart;
    private DetailBand chartDetail;
    private DevExpress.XtraReports.Parameters.Parameter chartFilterParameter;
    private DevExpress.XtraReports.Parameters.Parameter chartSortParameter;
    private DevExpress.XtraReports.Parameters.Parameter chartLimitParameter;
    private DetailReportBand Table;
    private DetailBand tableDetail;
    private XRLabel tableNoteLabel;
    private ReportHeaderBand tableHeader;
    private XRLabel tableHeaderLabel;
    /// <summary>
    /// tableHeaderTableRow1 has one cell declared and Row2 has nine. If both rows sit in
    /// tableHeaderTable, that single cell spans the full width above all nine.
    /// </summary>
    private XRTable tableHeaderTable;
    private XRTableRow tableHeaderTableRow1;
    private XRTableCell tableHeaderTableRow1Cell1;
    private XRTableRow tableHeaderTableRow2;
    private XRTableCell tableHeaderTableRow2Cell1;
    private XRTableCell tableHeaderTableRow2Cell2;
    private XRTableCell tableHeaderTableRow2Cell3;
    private XRTableCell tableHeaderTableRow2Cell4;
    private XRTableCell tableHeaderTableRow2Cell5;
    private XRTableCell tableHeaderTableRow2Cell6;
    private XRTableCell tableHeaderTableRow2Cell7;
    private XRTableCell tableHeaderTableRow2Cell8;
    private XRTableCell tableHeaderTableRow2Cell9;
    private XRTable tableBodyTable;
    /// <summary>
    /// Rows in one XRTable may hold different numbers of cells, and each row's cells still fill the
    /// whole table width. Cell edges therefore line up across rows only where widths are set to
    /// match. In a 960-unit table, twelve equal cells are 80 wide and eight equal cells are 120
    /// wide, so their shared edges fall only at 240, 480 and 720.
    /// </summary>
    private XRTableRow tableBodyTableRow1;
    private XRTableCell tableBodyTableRow1Cell1;
    /// <summary>
    /// From here some row fields carry descriptive names while their cells keep the numeric scheme.
    /// In declaration order, headerRow precedes the Row2 cells, cargoRow Row3, bunkerRow Row4,
    /// freightRow Row6, demurrageRow Row7, commissionRow Row10, addressCommissionRow Row11,
    /// netCommissionRow Row12, hireRow Row16, deductionRow Row18, agencyRow Row23, brokerRow Row24,
    /// insuranceRow Row25 and otherRow Row29.
    /// </summary>
    private XRTableRow headerRow;
    private XRTableCell tableBodyTableRow2Cell1;
    private XRTableCell tableBodyTableRow2Cell2;
    private XRTableCell tableBodyTableRow2Cell3;
    private XRTableCell tableBodyTableRow2Cell4;
    private XRTableCell tableBodyTableRow2Cell5;
    private XRTableCell tableBodyTableRow2Cell6;
    private XRTableCell tableBodyTableRow2Cell7;
    private XRTableCell tableBodyTableRow2Cell8;
    private XRTableCell tableBodyTableRow2Cell9;
    private XRTableCell tableBodyTableRow2Cell10;
    private XRTableCell tableBodyTableRow2Cell11;
    private XRTableCell tableBodyTableRow2Cell12;
    private XRTableRow cargoRow;
    private XRTableCell tableBodyTableRow3Cell1;
    private XRTableCell tableBodyTableRow3Cell2;
    private XRTableCell tableBodyTableRow3Cell3;
    private XRTableCell tableBodyTableRow3Cell4;
    private XRTableCell tableBodyTableRow3Cell5;
    private XRTableCell tableBodyTableRow3Cell6;
    private XRTableCell tableBodyTableRow3Cell7;
    private XRTableCell tableBodyTableRow3Cell8;
    private XRTableRow bunkerRow;
    private XRTableCell tableBodyTableRow4Cell1;
    private XRTableCell tableBodyTableRow4Cell2;
    private XRTableCell tableBodyTableRow4Cell3;
    private XRTableCell tableBodyTableRow4Cell4;
    private XRTableCell tableBodyTableRow4Cell5;
    private XRTableCell tableBodyTableRow4Cell6;
    private XRTableCell tableBodyTableRow4Cell7;
    private XRTableCell tableBodyTableRow4Cell8;
    /// <summary>
    /// Rows 3 to 5 each have eight cells declared, while freightRow's Row6 and demurrageRow's Row7
    /// have nine.
    /// </summary>
    private XRTableRow tableBodyTableRow5;
    private XRTableCell tableBodyTableRow5Cell1;
    private XRTableCell tableBodyTableRow5Cell2;
    private XRTableCell tableBodyTableRow5Cell3;
    private XRTableCell tableBodyTableRow5Cell4;
    private XRTableCell tableBodyTableRow5Cell5;
    private XRTableCell tableBodyTableRow5Cell6;
    private XRTableCell tableBodyTableRow5Cell7;
    private XRTableCell tableBodyTableRow5Cell8;
    private XRTableRow freightRow;
    private XRTableCell tableBodyTableRow6Cell1;
    private XRTableCell tableBodyTableRow6Cell2;
    private XRTableCell tableBodyTableRow6Cell3;
    private XRTableCell tableBodyTableRow6Cell4;
    private XRTableCell tableBodyTableRow6Cell5;
    private XRTableCell tableBodyTableRow6Cell6;
    private XRTableCell tableBodyTableRow6Cell7;
    private XRTableCell tableBodyTableRow6Cell8;
    private XRTableCell tableBodyTableRow6Cell9;
    private XRTableRow demurrageRow;
    private XRTableCell tableBodyTableRow7Cell1;
    private XRTableCell tableBodyTableRow7Cell2;
    private XRTableCell tableBodyTableRow7Cell3;
    private XRTableCell tableBodyTableRow7Cell4;
    private XRTableCell tableBodyTableRow7Cell5;
    private XRTableCell tableBodyTableRow7Cell6;
    private XRTableCell tableBodyTableRow7Cell7;
    private XRTableCell tableBodyTableRow7Cell8;
    private XRTableCell tableBodyTableRow7Cell9;
    private XRTableRow tableBodyTableRow8;
    private XRTableCell tableBodyTableRow8Cell1;
    private XRTableCell tableBodyTableRow8Cell2;
    private XRTableCell tableBodyTableRow8Cell3;
    private XRTableCell tableBodyTableRow8Cell4;
    private XRTableCell tableBodyTableRow8Cell5;
    private XRTableCell tableBodyTableRow8Cell6;
    private XRTableCell tableBodyTableRow8Cell7;
    private XRTableCell tableBodyTableRow8Cell8;
    private XRTableCell tableBodyTableRow8Cell9;
    /// <summary>
    /// Row9, Row14, Row28 and Row31 are the rows with six cells declared, the fewest among these
    /// body rows apart from Row1's one.
    /// </summary>
    private XRTableRow tableBodyTableRow9;
    private XRTableCell tableBodyTableRow9Cell1;
    private XRTableCell tableBodyTableRow9Cell2;
    private XRTableCell tableBodyTableRow9Cell3;
    private XRTableCell tableBodyTableRow9Cell4;
    private XRTableCell tableBodyTableRow9Cell5;
    private XRTableCell tableBodyTableRow9Cell6;
    /// <summary>
    /// commissionRow's Row10 and Row15 are the only body rows with seven cells declared.
    /// </summary>
    private XRTableRow commissionRow;
    private XRTableCell tableBodyTableRow10Cell1;
    private XRTableCell tableBodyTableRow10Cell2;
    private XRTableCell tableBodyTableRow10Cell3;
    private XRTableCell tableBodyTableRow10Cell4;
    private XRTableCell tableBodyTableRow10Cell5;
    private XRTableCell tableBodyTableRow10Cell6;
    private XRTableCell tableBodyTableRow10Cell7;
    private XRTableRow addressCommissionRow;
    private XRTableCell tableBodyTableRow11Cell1;
    private XRTableCell tableBodyTableRow11Cell2;
    private XRTableCell tableBodyTableRow11Cell3;
    private XRTableCell tableBodyTableRow11Cell4;
    private XRTableCell tableBodyTableRow11Cell5;
    private XRTableCell tableBodyTableRow11Cell6;
    private XRTableCell tableBodyTableRow11Cell7;
    private XRTableCell tableBodyTableRow11Cell8;
    private XRTableRow netCommissionRow;
    private XRTableCell tableBodyTableRow12Cell1;
    private XRTableCell tableBodyTableRow12Cell2;
    private XRTableCell tableBodyTableRow12Cell3;
    private XRTableCell tableBodyTableRow12Cell4;
    private XRTableCell tableBodyTableRow12Cell5;
    private XRTableCell tableBodyTableRow12Cell6;
    private XRTableCell tableBodyTableRow12Cell7;
    private XRTableCell tableBodyTableRow12Cell8;
    /// <summary>
    /// Row13, Row27, Row29 and Row30, like Row6 to Row8, have nine cells declared.
    /// </summary>
    private XRTableRow tableBodyTableRow13;
    private XRTableCell tableBodyTableRow13Cell1;
    private XRTableCell tableBodyTableRow13Cell2;
    private XRTableCell tableBodyTableRow13Cell3;
    private XRTableCell tableBodyTableRow13Cell4;
    private XRTableCell tableBodyTableRow13Cell5;
    private XRTableCell tableBodyTableRow13Cell6;
    private XRTableCell tableBodyTableRow13Cell7;
    private XRTableCell tableBodyTableRow13Cell8;
    private XRTableCell tableBodyTableRow13Cell9;
    private XRTableRow tableBodyTableRow14;
    private XRTableCell tableBodyTableRow14Cell1;
    private XRTableCell tableBodyTableRow14Cell2;
    private XRTableCell tableBodyTableRow14Cell3;
    private XRTableCell tableBodyTableRow14Cell4;
    private XRTableCell tableBodyTableRow14Cell5;
    private XRTableCell tableBodyTableRow14Cell6;
    private XRTableRow tableBodyTableRow15;
    private XRTableCell tableBodyTableRow15Cell1;
    private XRTableCell tableBodyTableRow15Cell2;
    private XRTableCell tableBodyTableRow15Cell3;
    private XRTableCell tableBodyTableRow15Cell4;
    private XRTableCell tableBodyTableRow15Cell5;
    private XRTableCell tableBodyTableRow15Cell6;
    private XRTableCell tableBodyTableRow15Cell7;
    /// <summary>
    /// Rows 16 through 26 each have eight cells declared. Equal counts alone do not align columns,
    /// since each cell's width is set on that cell.
    /// </summary>
    private XRTableRow hireRow;
    private XRTableCell tableBodyTableRow16Cell1;
    private XRTableCell tableBodyTableRow16Cell2;
    private XRTableCell tableBodyTableRow16Cell3;
    private XRTableCell tableBodyTableRow16Cell4;
    private XRTableCell tableBodyTableRow16Cell5;
    private XRTableCell tableBodyTableRow16Cell6;
    private XRTableCell tableBodyTableRow16Cell7;
    private XRTableCell tableBodyTableRow16Cell8;
    private XRTableRow tableBodyTableRow17;
    private XRTableCell tableBodyTableRow17Cell1;
    private XRTableCell tableBodyTableRow17Cell2;
    private XRTableCell tableBodyTableRow17Cell3;
    private XRTableCell tableBodyTableRow17Cell4;
    private XRTableCell tableBodyTableRow17Cell5;
    private XRTableCell tableBodyTableRow17Cell6;
    private XRTableCell tableBodyTableRow17Cell7;
    private XRTableCell tableBodyTableRow17Cell8;
    private XRTableRow deductionRow;
    private XRTableCell tableBodyTableRow18Cell1;
    private XRTableCell tableBodyTableRow18Cell2;
    private XRTableCell tableBodyTableRow18Cell3;
    private XRTableCell tableBodyTableRow18Cell4;
    private XRTableCell tableBodyTableRow18Cell5;
    private XRTableCell tableBodyTableRow18Cell6;
    private XRTableCell tableBodyTableRow18Cell7;
    private XRTableCell tableBodyTableRow18Cell8;
    private XRTableRow tableBodyTableRow19;
    private XRTableCell tableBodyTableRow19Cell1;
    private XRTableCell tableBodyTableRow19Cell2;
    private XRTableCell tableBodyTableRow19Cell3;
    private XRTableCell tableBodyTableRow19Cell4;
    private XRTableCell tableBodyTableRow19Cell5;
    private XRTableCell tableBodyTableRow19Cell6;
    private XRTableCell tableBodyTableRow19Cell7;
    private XRTableCell tableBodyTableRow19Cell8;
    private XRTableRow tableBodyTableRow20;
    private XRTableCell tableBodyTableRow20Cell1;
    private XRTableCell tableBodyTableRow20Cell2;
    private XRTableCell tableBodyTableRow20Cell3;
    private XRTableCell tableBodyTableRow20Cell4;
    private XRTableCell tableBodyTableRow20Cell5;
    private XRTableCell tableBodyTableRow20Cell6;
    private XRTableCell tableBodyTableRow20Cell7;
    private XRTableCell tableBodyTableRow20Cell8;
    private XRTableRow tableBodyTableRow21;
    private XRTableCell tableBodyTableRow21Cell1;
    private XRTableCell tableBodyTableRow21Cell2;
    private XRTableCell tableBodyTableRow21Cell3;
    private XRTableCell tableBodyTableRow21Cell4;
    private XRTableCell tableBodyTableRow21Cell5;
    private XRTableCell tableBodyTableRow21Cell6;
    private XRTableCell tableBodyTableRow21Cell7;
    private XRTableCell tableBodyTableRow21Cell8;
    private XRTableRow tableBodyTableRow22;
    private XRTableCell tableBodyTableRow22Cell1;
    private XRTableCell tableBodyTableRow22Cell2;
    private XRTableCell tableBodyTableRow22Cell3;
    private XRTableCell tableBodyTableRow22Cell4;
    private XRTableCell tableBodyTableRow22Cell5;
    private XRTableCell tableBodyTableRow22Cell6;
    private XRTableCell tableBodyTableRow22Cell7;
    private XRTableCell tableBodyTableRow22Cell8;
    private XRTableRow agencyRow;
    private XRTableCell tableBodyTableRow23Cell1;
    private XRTableCell tableBodyTableRow23Cell2;
    private XRTableCell tableBodyTableRow23Cell3;
    private XRTableCell tableBodyTableRow23Cell4;
    private XRTableCell tableBodyTableRow23Cell5;
    private XRTableCell tableBodyTableRow23Cell6;
    private XRTableCell tableBodyTableRow23Cell7;
    private XRTableCell tableBodyTableRow23Cell8;
    private XRTableRow brokerRow;
    private XRTableCell tableBodyTableRow24Cell1;
    private XRTableCell tableBodyTableRow24Cell2;
    private XRTableCell tableBodyTableRow24Cell3;
    private XRTableCell tableBodyTableRow24Cell4;
    private XRTableCell tableBodyTableRow24Cell5;
    private XRTableCell tableBodyTableRow24Cell6;
    private XRTableCell tableBodyTableRow24Cell7;
    private XRTableCell tableBodyTableRow24Cell8;
    private XRTableRow insuranceRow;
    private XRTableCell tableBodyTableRow25Cell1;
    private XRTableCell tableBodyTableRow25Cell2;
    private XRTableCell tableBodyTableRow25Cell3;
    private XRTableCell tableBodyTableRow25Cell4;
    private XRTableCell tableBodyTableRow25Cell5;
    private XRTableCell tableBodyTableRow25Cell6;
    private XRTableCell tableBodyTableRow25Cell7;
    private XRTableCell tableBodyTableRow25Cell8;
    private XRTableRow tableBodyTableRow26;
    private XRTableCell tableBodyTableRow26Cell1;
    private XRTableCell tableBodyTableRow26Cell2;
    private XRTableCell tableBodyTableRow26Cell3;
    private XRTableCell tableBodyTableRow26Cell4;
    private XRTableCell tableBodyTableRow26Cell5;
    private XRTableCell tableBodyTableRow26Cell6;
    private XRTableCell tableBodyTableRow26Cell7;
    private XRTableCell tableBodyTableRow26Cell8;
    private XRTableRow tableBodyTableRow27;
    private XRTableCell tableBodyTableRow27Cell1;
    private XRTableCell tableBodyTableRow27Cell2;
    private XRTableCell tableBodyTableRow27Cell3;
    private XRTableCell tableBodyTableRow27Cell4;
    private XRTableCell tableBodyTableRow27Cell5;
    private XRTableCell tableBodyTableRow27Cell6;
    private XRTableCell tableBodyTableRow27Cell7;
    private XRTableCell tableBodyTableRow27Cell8;
    private XRTableCell tableBodyTableRow27Cell9;
    private XRTableRow tableBodyTableRow28;
    private XRTableCell tableBodyTableRow28Cell1;
    private XRTableCell tableBodyTableRow28Cell2;
    private XRTableCell tableBodyTableRow28Cell3;
    private XRTableCell tableBodyTableRow28Cell4;
    private XRTableCell tableBodyTableRow28Cell5;
    private XRTableCell tableBodyTableRow28Cell6;
    private XRTableRow otherRow;
    private XRTableCell tableBodyTableRow29Cell1;
    private XRTableCell tableBodyTableRow29Cell2;
    private XRTableCell tableBodyTableRow29Cell3;
    private XRTableCell tableBodyTableRow29Cell4;
    private XRTableCell tableBodyTableRow29Cell5;
    private XRTableCell tableBodyTableRow29Cell6;
    private XRTableCell tableBodyTableRow29Cell7;
    private XRTableCell tableBodyTableRow29Cell8;
    private XRTableCell tableBodyTableRow29Cell9;
    private XRTableRow tableBodyTableRow30;
    private XRTableCell tableBodyTableRow30Cell1;
    private XRTableCell tableBodyTableRow30Cell2;
    private XRTableCell tableBodyTableRow30Cell3;
    private XRTableCell tableBodyTableRow30Cell4;
    private XRTableCell tableBodyTableRow30Cell5;
    private XRTableCell tableBodyTableRow30Cell6;
    private XRTableCell tableBodyTableRow30Cell7;
    private XRTableCell tableBodyTableRow30Cell8;
    private XRTableCell tableBodyTableRow30Cell9;
    private XRTableRow tableBodyTableRow31;
    private XRTableCell tableBodyTableRow31Cell1;
    private XRTableCell tableBodyTableRow31Cell2;
    private XRTableCell tableBodyTableRow31Cell3;
    private XRTableCell tableBodyTableRow31Cell4;
    private XRTableCell tableBodyTableRow31Cell5;
    private XRTableCell tableBodyTableRow31Cell6;
    /// <summary>
    /// Ten cells are declared for Row32, the most after headerRow's twelve.
    /// </summary>
    private XRTableRow tableBodyTableRow32;
    private XRTableCell tableBodyTableRow32Cell1;
    private XRTableCell tableBodyTableRow32Cell2;
    private XRTableCell tableBodyTableRow32Cell3;
    private XRTableCell tableBodyTableRow32Cell4;
    private XRTableCell tableBodyTableRow32Cell5;
    private XRTableCell tableBodyTableRow32Cell6;
    private XRTableCell tableBodyTableRow32Cell7;
    private XRTableCell tableBodyTableRow32Cell8;
    private XRTableCell tableBodyTableRow32Cell9;
    private XRTableCell tableBodyTableRow32Cell10;
    /// <summary>
    /// A table prints its rows in the order of its Rows collection, not in field declaration order.
    /// Moving a field such as this last one therefore changes nothing on the page.
    /// </summary>
    private XRTableRow tableBodyTableRow33;
    private XRTableCell tableBodyTableRow33Cell1;
    private XRTableCell tableBodyTableRow33Cell2;
    private XRTableCell tableBodyTableRow33Cell3;
    private XRTableCell tableBodyTableRow33Cell4;
    private XRTableCell tableBodyTableRow33Cell5;
    private XRTableCell tableBodyTableRow33Cell6;
    private XRTableCell tableBodyTableRow33Cell7;
    private XRTableCell tableBodyTableRow33Cell8;
}
