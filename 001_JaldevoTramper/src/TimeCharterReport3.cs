/*
 * Declares the state and layout members of a DevExpress XtraReport that also implements IReport. A
 * few plain fields (two bool flags, a TimeZoneData, a TimeCharterVM and a string) sit beside a
 * long set of report objects: control styles, margin, header, footer and detail bands, nested
 * DetailReportBands, tables built from rows and cells, labels, lines, a page-info control, report
 * Parameters, and BindingSource and ObjectDataSource objects. In XtraReports these objects nest.
 * Cells go in rows, rows in tables, controls in bands, and bands in the report or in a
 * DetailReportBand. Only declarations appear, so every field starts as null or false.
 */
#region

using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.DataAccess.ObjectBinding;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using Jaldevo.App.Report;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.ViewModel.Operation;

#endregion

public partial class TimeCharterReport3 : XtraReport, IReport {
    /// <summary>
    /// Two flags. As bool fields they read false until some code assigns them.
    /// </summary>
    private bool ShowFirstPortCode;
    private bool ShowSecondPortCode;
    /// <summary>
    /// A TimeZoneData reference, null until assigned.
    /// </summary>
    private TimeZoneData timeZone;
    /// <summary>
    /// View model of type TimeCharterVM, null until assigned, so a member access on it before
    /// assignment throws a NullReferenceException.
    /// </summary>
    private TimeCharterVM charterViewModel;
    /// <summary>
    /// String identifier whose default is null, not an empty string, so a comparison or length
    /// check must allow for null.
    /// </summary>
    private string notificationId;
    /// <summary>
    /// Typed as IContainer, which extends IDisposable. A System.ComponentModel.Container disposes
    /// every component added to it when it is itself disposed.
    /// </summary>
    private IContainer components;
    /// <summary>
    /// XRControlStyle objects hold appearance settings such as font, colors, borders and padding.
    /// Controls pick up a style by name from the report's StyleSheet, so editing one style changes
    /// every control that refers to it, and a style left out of the StyleSheet is not found by
    /// name.
    /// </summary>
    private XRControlStyle Title;
    private XRControlStyle captionStyle;
    private XRControlStyle dataFieldStyle;
    private XRControlStyle pageInfoStyle;
    private XRControlStyle labelStyle;
    /// <summary>
    /// Margin bands print in the top and bottom page margin area on every page, regardless of how
    /// many data rows there are.
    /// </summary>
    private TopMarginBand topMargin;
    private BottomMarginBand bottomMargin;
    private XRLabel captionLabel;
    /// <summary>
    /// A DetailBand prints once for each row of the data source of the report level that owns it,
    /// and a report level holds a single detail band. With three data rows it prints three times.
    /// With no rows it does not print at all.
    /// </summary>
    private DetailBand topDetail;
    private XRLabel sellerLabel;
    private XRLabel buyerLabel;
    private XRLabel dateLabel;
    private XRLabel portLabel;
    /// <summary>
    /// WinForms BindingSource objects. A report or DetailReportBand that uses one reads its rows
    /// through the DataSource and DataMember it is given, so changing either one changes which rows
    /// drive the detail band of that level.
    /// </summary>
    private BindingSource bindingSource;
    /// <summary>
    /// A DetailReportBand is a nested report level with its own DataSource, DataMember and bands.
    /// When its member is a collection or relation of the parent row, it repeats for every parent
    /// row. For example, a member holding 3 rows prints its detail band 3 times under each parent
    /// row.
    /// </summary>
    private DetailReportBand mainDetailReport;
    private DetailBand subDetail;
    private BindingSource subBindingSource;
    private XRLabel subLabel1;
    private XRLabel subLabel2;
    private XRLabel subLabel3;
    private XRLabel subLabel4;
    private DetailReportBand CharterParty;
    private DetailBand charterPartyDetail;
    private DetailReportBand termsDetailReport;
    private DetailBand termsDetail;
    private DetailReportBand ResultSection;
    private DetailBand Detail;
    private XRLine separatorLine;
    private XRLabel noteLabel;
    /// <summary>
    /// Parameter values are supplied before the document is created, either by code or through the
    /// parameters panel. Expressions refer to a parameter by its Name property (written as ?name),
    /// not by this field's identifier, so renaming the field alone does not affect expressions.
    /// </summary>
    private Parameter vesselParameter;
    private Parameter periodParameter;
    private DetailReportBand cargoDetailReport;
    private DetailBand cargoDetail;
    /// <summary>
    /// In an XRTable, the cells of a row are laid out left to right in the order of the row's Cells
    /// collection and together fill the table's width.
    /// </summary>
    private XRTable cargoTable;
    private XRTableRow cargoHeaderRow;
    private XRTableCell cargoCell1;
    private XRTableCell cargoCell2;
    private XRTableCell cargoCell3;
    private XRTableCell cargoCell4;
    private XRTableCell cargoCell5;
    private XRTableCell cargoCell6;
    private XRTableCell cargoCell7;
    private XRTableCell cargoCell8;
    private XRTableCell cargoCell9;
    private XRTableCell cargoCell10;
    /// <summary>
    /// Its type is ReportHeaderBand, which prints once at the start of the report level that owns
    /// it, not at the top of each page.
    /// </summary>
    private ReportHeaderBand pageHeader;
    private XRTable headerTable;
    private XRTableRow headerRow;
    private XRTableCell headerCell1;
    private XRTableCell headerCell2;
    private XRTableCell headerCell3;
    private XRTableCell headerCell4;
    private XRTableCell headerCell5;
    private XRTableCell headerCell6;
    private XRTableCell headerCell7;
    private XRTableCell headerCell8;
    private XRLabel titleLabel;
    /// <summary>
    /// XRPageInfo renders the value chosen by its PageInfo setting, such as a page number, a page
    /// count or the current date. The value is worked out while the document is built.
    /// </summary>
    private XRPageInfo pageInfo;
    private XRLabel companyNameLabel;
    private XRLabel companyAddressLabel;
    /// <summary>
    /// Date, amount, unit and currency parameters. A Parameter's Value is typed as object and
    /// follows the parameter's Type setting, so code that reads it must cast to that type. A cast
    /// to the wrong type throws InvalidCastException.
    /// </summary>
    private Parameter startDateParameter;
    private Parameter endDateParameter;
    private Parameter rateParameter;
    private Parameter quantityParameter;
    private Parameter TimeUnitParameter;
    private Parameter currencyParameter;
    private XRControlStyle boldStyle;
    private XRControlStyle italicStyle;
    private XRControlStyle underlineStyle;
    private XRLabel totalLabel;
    private XRLabel remarkLabel;
    private Parameter languageParameter;
    private XRLabel sectionLabel;
    /// <summary>
    /// A table's row count comes from its Rows collection, not from data. Wherever it is placed,
    /// each printed copy shows the same rows; inside a detail band, it is repeated once per data
    /// row.
    /// </summary>
    private XRTable feesTable;
    private XRTableRow feesHeaderRow;
    private XRTableCell feesHeaderCell1;
    private XRTableCell feesHeaderCell2;
    private XRTableRow feesRow1;
    private XRTableCell feesRow1Cell1;
    private XRTableCell feesRow1Cell2;
    private XRTableRow feesRow2;
    private XRTableCell feesRow2Cell1;
    private XRTableCell feesRow2Cell2;
    private XRTableRow feesRow3;
    private XRTableCell feesRow3Cell1;
    private XRTableCell feesRow3Cell2;
    private XRTableRow feesRow4;
    private XRTableCell feesRow4Cell1;
    private XRTableCell feesRow4Cell2;
    private XRTableRow feesRow5;
    private XRTableCell feesRow5Cell1;
    private XRTableCell feesRow5Cell2;
    private XRTableRow feesRow6;
    private XRTableCell feesRow6Cell1;
    private XRTableCell feesRow6Cell2;
    private XRTableRow feesRow7;
    private XRTableCell feesRow7Cell1;
    private XRTableCell feesRow7Cell2;
    private XRTableRow feesRow8;
    private XRTableCell feesRow8Cell1;
    private XRTableCell feesRow8Cell2;
    private XRTableRow feesRow9;
    private XRTableCell feesRow9Cell1;
    private XRTableCell feesRow9Cell2;
    /// <summary>
    /// XRLine draws a straight line within its bounds. Its direction, width and style come from its
    /// own properties, not from data.
    /// </summary>
    private XRLine feesSeparatorLine1;
    private XRLine feesSeparatorLine2;
    private XRLine feesSeparatorLine3;
    private XRLabel feesFooterLabel;
    /// <summary>
    /// A DetailReportBand field whose name matches the DevExpress DetailBand type. Inside this
    /// class, the simple name DetailBand used in an expression refers to this field, for example
    /// DetailBand.Visible.
    /// </summary>
    private DetailReportBand DetailBand;
    /// <summary>
    /// Here DetailBand still names the DevExpress type, because C# resolves a name in a type
    /// position, including after new, among types only and never to a field.
    /// </summary>
    private DetailBand voyageDetail;
    private XRLabel voyageValueLabel01;
    private XRLabel voyageValueLabel02;
    private XRLabel voyageValueLabel03;
    private XRLabel voyageValueLabel04;
    private XRLabel voyageValueLabel05;
    private XRLabel voyageValueLabel06;
    private XRLabel voyageValueLabel07;
    private XRLabel voyageValueLabel08;
    private XRLabel voyageValueLabel09;
    private XRLabel voyageValueLabel10;
    private XRLabel voyageValueLabel11;
    private XRLabel voyageValueLabel12;
    private XRLabel voyageValueLabel13;
    private XRLabel voyageValueLabel14;
    private XRLabel voyageValueLabel15;
    private XRLabel voyageValueLabel16;
    private XRLabel voyageValueLabel17;
    private XRLabel voyageValueLabel18;
    private XRLabel voyageValueLabel19;
    private XRLabel voyageValueLabel20;
    private XRLabel voyageValueLabel21;
    private XRLabel voyageValueLabel22;
    private XRLabel voyageValueLabel23;
    private XRLabel voyageValueLabel24;
    private XRLabel voyageValueLabel25;
    private XRTableCell voyageCell1;
    private XRTableCell voyageCell2;
    private XRLabel voyageNote01;
    private XRLabel voyageNote02;
    private XRLabel voyageNote03;
    private XRLabel voyageNote04;
    private XRLabel voyageNote05;
    private XRLabel voyageNote06;
    private XRLabel voyageNote07;
    private XRLabel voyageNote08;
    private XRLabel voyageNote09;
    private XRLabel voyageNote10;
    private XRLabel voyageNote11;
    private XRLabel voyageNote12;
    /// <summary>
    /// A ReportFooterBand prints once after the last detail row of its report level, not at the
    /// bottom of each page. An XtraReport or a DetailReportBand accepts only one ReportFooterBand,
    /// so pageFooter, reportFooter and bunkerFooter can all be in use only if each sits in a
    /// different level.
    /// </summary>
    private ReportFooterBand pageFooter;
    private XRLine footerLine;
    private XRLabel footerLabel1;
    private XRLabel footerLabel2;
    private XRLabel footerLabel3;
    private ReportFooterBand reportFooter;
    private XRTable summaryTable;
    private XRTableRow summaryRow;
    private XRTableCell summaryCell1;
    private XRTableCell summaryCell2;
    private XRTableCell summaryCell3;
    private XRTableCell summaryCell4;
    private XRTableCell summaryCell5;
    private XRTableCell summaryCell6;
    private XRTableCell summaryCell7;
    private XRTableCell summaryCell8;
    private XRTableCell summaryCell9;
    private XRTableCell summaryCell10;
    private XRTableCell summaryCell11;
    /// <summary>
    /// An ObjectDataSource from DevExpress object binding exposes the public members of an object
    /// or type as a data schema. Its DataSource chooses the object and its DataMember chooses which
    /// member's rows are read, so a null DataSource yields no rows.
    /// </summary>
    private ObjectDataSource reportDataSource;
    private XRLabel summaryLabel1;
    private XRLabel summaryLabel2;
    private XRLine summaryLine;
    private XRLabel summaryLabel3;
    private XRLabel summaryLabel4;
    private XRTable bunkerTable;
    private XRTableRow bunkerHeaderRow;
    private XRTableCell bunkerHeaderCell1;
    private XRTableCell bunkerHeaderCell2;
    private XRTableRow bunkerRow1;
    private XRTableCell bunkerRow1Cell1;
    private XRTableCell bunkerRow1Cell2;
    private XRTableRow bunkerRow2;
    private XRTableCell bunkerRow2Cell1;
    private XRTableCell bunkerRow2Cell2;
    private XRTableRow bunkerRow3;
    private XRTableCell bunkerRow3Cell1;
    private XRTableCell bunkerRow3Cell2;
    private XRTableRow bunkerRow4;
    private XRTableCell bunkerRow4Cell1;
    private XRTableCell bunkerRow4Cell2;
    private XRTableRow bunkerRow5;
    private XRTableCell bunkerRow5Cell1;
    private XRTableCell bunkerRow5Cell2;
    private XRTableRow bunkerRow6;
    private XRTableCell bunkerRow6Cell1;
    private XRTableCell bunkerRow6Cell2;
    private XRTableRow bunkerRow7;
    private XRTableCell bunkerRow7Cell1;
    private XRTableCell bunkerRow7Cell2;
    private XRTableRow bunkerRow8;
    private XRTableCell bunkerRow8Cell1;
    private XRTableCell bunkerRow8Cell2;
    private XRTableRow bunkerRow9;
    private XRTableCell bunkerRow9Cell1;
    private XRTableCell bunkerRow9Cell2;
    /// <summary>
    /// The third ReportFooterBand field. The one-footer-per-level rule described for pageFooter
    /// applies to it as well.
    /// </summary>
    private ReportFooterBand bunkerFooter;
    private XRLabel bunkerLabel01;
    private XRLabel bunkerLabel02;
    private XRLabel bunkerLabel03;
    private XRLabel bunkerLabel04;
    private XRLabel bunkerLabel05;
    private XRLabel bunkerLabel06;
    private XRLabel bunkerLabel07;
    private XRLabel bunkerLabel08;
    private XRLabel bunkerLabel09;
    private XRLabel bunkerLabel10;
    private XRLabel bunkerLabel11;
    private XRLabel bunkerLabel12;
    private XRLabel bunkerLabel13;
    private XRLabel bunkerLabel14;
    private XRLabel bunkerLabel15;
    /// <summary>
    /// A nested level for address data, with its own detail band. Whatever tables and labels are
    /// placed in that band repeat once for each row of the level's own data member.
    /// </summary>
    private DetailReportBand addressDetailReport;
    private DetailBand addressDetail;
    private XRLabel addressLine1Label;
    private XRLabel addressLine2Label;
    private XRLine addressSeparatorLine;
    private XRTable addressTable;
    private XRTableRow addressHeaderRow;
    private XRTableCell addressHeaderCell1;
    private XRTableCell addressHeaderCell2;
    private XRTableCell addressHeaderCell3;
    private XRTableCell addressHeaderCell4;
    private XRTableCell addressHeaderCell5;
    private XRTableCell addressHeaderCell6;
    private XRTableCell addressHeaderCell7;
    private XRTableRow addressRow1;
    private XRTableCell addressRow1Cell1;
    private XRTableCell addressRow1Cell2;
    private XRTableCell addressRow1Cell3;
    private XRTableCell addressRow1Cell4;
    private XRTableCell addressRow1Cell5;
    private XRTableCell addressRow1Cell6;
    private XRTableCell addressRow1Cell7;
    private XRTableRow addressRow2;
    private XRTableCell addressRow2Cell1;
    private XRTableCell addressRow2Cell2;
    private XRTableCell addressRow2Cell3;
    private XRTableCell addressRow2Cell4;
    private XRTableCell addressRow2Cell5;
    private XRTableCell addressRow2Cell6;
    private XRTableCell addressRow2Cell7;
    private XRTableRow addressRow3;
    private XRTableCell addressRow3Cell1;
    private XRTableCell addressRow3Cell2;
    private XRTableCell addressRow3Cell3;
    private XRTableCell addressRow3Cell4;
    private XRTableCell addressRow3Cell5;
    private XRTableCell addressRow3Cell6;
    private XRTableCell addressRow3Cell7;
    private XRLabel addressNoteLabel1;
    private XRLabel addressNoteLabel2;
    private XRTable contactTable;
    private XRTableRow contactHeaderRow;
    private XRTableCell contactHeaderCell1;
    private XRTableCell contactHeaderCell2;
    private XRTableCell contactHeaderCell3;
    private XRTableCell contactHeaderCell4;
    private XRTableCell contactHeaderCell5;
    private XRTableCell contactHeaderCell6;
    private XRTableRow contactRow1;
    private XRTableCell contactRow1Cell1;
    private XRTableCell contactRow1Cell2;
    private XRTableCell contactRow1Cell3;
    private XRTableCell contactRow1Cell4;
    private XRTableCell contactRow1Cell5;
    private XRTableCell contactRow1Cell6;
    private XRTableRow contactRow2;
    private XRTableCell contactRow2Cell1;
    private XRTableCell contactRow2Cell2;
    private XRTableCell contactRow2Cell3;
    private XRTableCell contactRow2Cell4;
    private XRTableCell contactRow2Cell5;
    private XRTableCell contactRow2Cell6;
    private XRTableRow contactRow3;
    private XRTableCell contactRow3Cell1;
    private XRTableCell contactRow3Cell2;
    private XRTableCell contactRow3Cell3;
    private XRTableCell contactRow3Cell4;
    private XRTableCell contactRow3Cell5;
    private XRTableCell contactRow3Cell6;
    private XRLabel contactLabel;
    private XRTable remarksTable;
    private XRTableRow remarksRow1;
    private XRTableCell remarksRow1Cell1;
    private XRTableCell remarksRow1Cell2;
    private XRTableRow remarksRow2;
    private XRTableCell remarksRow2Cell1;
    private XRTableCell remarksRow2Cell2;
    private XRTableRow remarksRow3;
    private XRTableCell remarksRow3Cell1;
    private XRTableCell remarksRow3Cell2;
    private XRTableRow remarksRow4;
    private XRTableCell remarksRow4Cell1;
    private XRTableCell remarksRow4Cell2;
    private XRTableRow remarksRow5;
    private XRTableCell remarksRow5Cell1;
    private XRTableCell remarksRow5Cell2;
    private XRTableRow remarksRow6;
    private XRTableCell remarksRow6Cell1;
    private XRTableCell remarksRow6Cell2;
    private XRTableRow remarksRow7;
    private XRTableCell remarksRow7Cell1;
    private XRTableCell remarksRow7Cell2;
    private XRTableRow remarksRow8;
    private XRTableCell remarksRow8Cell1;
    private XRTableCell remarksRow8Cell2;
    private XRTableRow remarksRow9;
    private XRTableCell remarksRow9Cell1;
    private XRTableCell remarksRow9Cell2;
    private XRTableRow remarksRow10;
    private XRTableCell remarksRow10Cell1;
    private XRTableCell remarksRow10Cell2;
    /// <summary>
    /// Like every Parameter field, it is usable in expressions, filters and bindings only after
    /// being added to the report's Parameters collection.
    /// </summary>
    private Parameter remarksParameter;
    private XRTable signatureTable;
    private XRTableRow signatureRow1;
    private XRTableCell signatureRow1Cell1;
    private XRTableCell signatureRow1Cell2;
    private XRTableCell signatureRow1Cell3;
    private XRTableCell signatureRow1Cell4;
    private XRTableRow signatureRow2;
    private XRTableCell signatureRow2Cell1;
    private XRTableCell signatureRow2Cell2;
    private XRTableCell signatureRow2Cell3;
    private XRTableCell signatureRow2Cell4;
    private XRTableRow signatureRow3;
    private XRTableCell signatureRow3Cell1;
    private XRTableCell signatureRow3Cell2;
    private XRTableCell signatureRow3Cell3;
    private XRTableCell signatureRow3Cell4;
    private XRTableRow signatureRow4;
    private XRTableCell signatureRow4Cell1;
    private XRTableCell signatureRow4Cell2;
    private XRTableCell signatureRow4Cell3;
    private XRTableCell signatureRow4Cell4;
    private XRTableRow signatureRow5;
    private XRTableCell signatureRow5Cell1;
    private XRTableCell signatureRow5Cell2;
    private XRTableCell signatureRow5Cell3;
    private XRTableCell signatureRow5Cell4;
    private XRTableRow signatureRow6;
    private XRTableCell signatureRow6Cell1;
    private XRTableCell signatureRow6Cell2;
    private XRTableCell signatureRow6Cell3;
    private XRTableCell signatureRow6Cell4;
    private XRLabel signatureLabel1;
    private XRLabel signatureLabel2;
    private XRLabel signatureLabel3;
    private XRLabel signatureLabel4;
    private XRLabel signatureLabel5;
    private XRLabel signatureLabel6;
    private XRLabel signatureLabel7;
    private XRTable stampTable;
    private XRTableRow stampRow1;
    private XRTableCell stampRow1Cell1;
    private XRTableCell stampRow1Cell2;
    private XRTableCell stampRow1Cell3;
    private XRTableRow stampRow2;
    private XRTableCell stampRow2Cell1;
    private XRTableCell stampRow2Cell2;
    private XRTableCell stampRow2Cell3;
    /// <summary>
    /// Rate, balance, totals, commission and deduction tables. A cell in any of them can be bound
    /// to data through an expression or can hold a summary. The cell then takes its text from data
    /// while the document is built, not from its static Text property.
    /// </summary>
    private XRTable ratesTable;
    private XRTableRow ratesRow1;
    private XRTableCell ratesRow1Cell1;
    private XRTableCell ratesRow1Cell2;
    private XRTableCell ratesRow1Cell3;
    private XRTableCell ratesRow1Cell4;
    private XRTableCell ratesRow1Cell5;
    private XRTableRow ratesRow2;
    private XRTableCell ratesRow2Cell1;
    private XRTableCell ratesRow2Cell2;
    private XRTableCell ratesRow2Cell3;
    private XRTableCell ratesRow2Cell4;
    private XRTableCell ratesRow2Cell5;
    private XRTable ratesSummaryTable;
    private XRTableRow ratesSummaryRow1;
    private XRTableCell ratesSummaryRow1Cell1;
    private XRTableCell ratesSummaryRow1Cell2;
    private XRTableCell ratesSummaryRow1Cell3;
    private XRTableCell ratesSummaryRow1Cell4;
    private XRTableCell ratesSummaryRow1Cell5;
    private XRTableRow ratesSummaryRow2;
    private XRTableCell ratesSummaryRow2Cell1;
    private XRTableCell ratesSummaryRow2Cell2;
    private XRTableCell ratesSummaryRow2Cell3;
    private XRTableCell ratesSummaryRow2Cell4;
    private XRTableCell ratesSummaryRow2Cell5;
    private XRTable balanceTable;
    private XRTableRow balanceRow1;
    private XRTableCell balanceRow1Cell1;
    private XRTableCell balanceRow1Cell2;
    private XRTableCell balanceRow1Cell3;
    private XRTableCell balanceRow1Cell4;
    private XRTableRow balanceRow2;
    private XRTableCell balanceRow2Cell1;
    private XRTableCell balanceRow2Cell2;
    private XRTableCell balanceRow2Cell3;
    private XRTableCell balanceRow2Cell4;
    private XRTable totalsTable;
    private XRTableRow totalsRow1;
    private XRTableCell totalsRow1Cell1;
    private XRTableCell totalsRow1Cell2;
    private XRTableCell totalsRow1Cell3;
    private XRTableCell totalsRow1Cell4;
    private XRTableRow totalsRow2;
    private XRTableCell totalsRow2Cell1;
    private XRTableCell totalsRow2Cell2;
    private XRTableCell totalsRow2Cell3;
    private XRTableCell totalsRow2Cell4;
    private XRTable commissionTable;
    private XRTableRow commissionRow1;
    private XRTableCell commissionRow1Cell1;
    private XRTableCell commissionRow1Cell2;
    private XRTableCell commissionRow1Cell3;
    private XRTableRow commissionRow2;
    private XRTableCell commissionRow2Cell1;
    private XRTableCell commissionRow2Cell2;
    private XRTableCell commissionRow2Cell3;
    private XRTable deductionTable;
    private XRTableRow deductionRow1;
    private XRTableCell deductionRow1Cell1;
    private XRTableCell deductionRow1Cell2;
    private XRTableCell deductionRow1Cell3;
    private XRTableCell deductionRow1Cell4;
    private XRTableCell deductionRow1Cell5;
    private XRTableRow deductionRow2;
    private XRTableCell deductionRow2Cell1;
    private XRTableCell deductionRow2Cell2;
    private XRTableCell deductionRow2Cell3;
    private XRTableCell deductionRow2Cell4;
    private XRTableCell deductionRow2Cell5;
    /// <summary>
    /// Numbered parameters are told apart only by their Name property in expressions. With ?name, a
    /// name that matches no parameter in the collection fails when the expression is checked.
    /// </summary>
    private Parameter deductionParameter1;
    private Parameter deductionParameter2;
    private Parameter deductionParameter3;
    private XRTableCell deductionCell1;
    private XRTableCell deductionCell2;
    private Parameter additionalParameter;
    private XRLine laytimeLine;
    private XRLabel laytimeLabel1;
    private XRLabel laytimeLabel2;
    private XRLabel laytimeLabel3;
    private XRLabel laytimeLabel4;
    private Parameter laytimeParameter1;
    private Parameter laytimeParameter2;
    /// <summary>
    /// Laytime, demurrage and despatch data each have their own DetailReportBand. Each one can
    /// therefore bind a different data member and is printed separately, and one that has no rows
    /// prints no detail for that level.
    /// </summary>
    private DetailReportBand laytimeDetailReport;
    private DetailBand laytimeDetail;
    private DetailReportBand demurrageDetailReport;
    private DetailBand demurrageDetail;
    private XRLabel demurrageLabel1;
    private XRLabel demurrageLabel2;
    private XRLabel demurrageLabel3;
    private XRLabel demurrageLabel4;
    private XRLabel demurrageLabel5;
    private DetailReportBand despatchDetailReport;
    private DetailBand despatchDetail;
    /// <summary>
    /// A second ReportHeaderBand field. A report level accepts only one, so sectionHeader and
    /// pageHeader have to belong to different levels when both are used.
    /// </summary>
    private ReportHeaderBand sectionHeader;
    /// <summary>
    /// A GroupFooterBand prints after each group of rows formed by the group fields of a
    /// GroupHeaderBand in the same level. If there are four groups, it prints four times.
    /// </summary>
    private GroupFooterBand groupFooter;
    /// <summary>
    /// Header, data and footer tables for the grouped section, each declared with twelve cells.
    /// Header text stays the same on every print. Data cells bound through expressions change with
    /// each row. Footer cells can carry a summary such as a group Sum, which resets at each new
    /// group.
    /// </summary>
    private XRTable groupTable;
    private XRTableRow groupHeaderRow;
    private XRTableCell groupHeaderCell1;
    private XRTableCell groupHeaderCell2;
    private XRTableCell groupHeaderCell3;
    private XRTableCell groupHeaderCell4;
    private XRTableCell groupHeaderCell5;
    private XRTableCell groupHeaderCell6;
    private XRTableCell groupHeaderCell7;
    private XRTableCell groupHeaderCell8;
    private XRTableCell groupHeaderCell9;
    private XRTableCell groupHeaderCell10;
    private XRTableCell groupHeaderCell11;
    private XRTableCell groupHeaderCell12;
    private XRTable groupDataTable;
    private XRTableRow groupDataRow;
    private XRTableCell groupDataCell1;
    private XRTableCell groupDataCell2;
    private XRTableCell groupDataCell3;
    private XRTableCell groupDataCell4;
    private XRTableCell groupDataCell5;
    private XRTableCell groupDataCell6;
    private XRTableCell groupDataCell7;
    private XRTableCell groupDataCell8;
    private XRTableCell groupDataCell9;
    private XRTableCell groupDataCell10;
    private XRTableCell groupDataCell11;
    private XRTableCell groupDataCell12;
    private XRTable groupFooterTable;
    private XRTableRow groupFooterRow;
    private XRTableCell groupFooterCell1;
    private XRTableCell groupFooterCell2;
    private XRTableCell groupFooterCell3;
    private XRTableCell groupFooterCell4;
    private XRTableCell groupFooterCell5;
    private XRTableCell groupFooterCell6;
    private XRTableCell groupFooterCell7;
    private XRTableCell groupFooterCell8;
    private XRTableCell groupFooterCell9;
    private XRTableCell groupFooterCell10;
    private XRTableCell groupFooterCell11;
    private XRTableCell groupFooterCell12;
    private Parameter groupParameter1;
    private Parameter groupParameter2;
    private XRTable subtotalTable;
    private XRTableRow subtotalRow1;
    private XRTableCell subtotalRow1Cell1;
    private XRTableCell subtotalRow1Cell2;
    private XRTableCell subtotalRow1Cell3;
    private XRTableRow subtotalRow2;
    private XRTableCell subtotalRow2Cell1;
    private XRTableCell FirstPortCell;
    private XRTableCell subtotalRow2Cell3;
    private XRTableRow subtotalRow3;
    private XRTableCell subtotalRow3Cell1;
    private XRTableCell SecondPortCell;
    private XRTableCell subtotalRow3Cell3;
    /// <summary>
    /// A row made of a single cell, which fills the whole table width.
    /// </summary>
    private XRTable footerTable;
    private XRTableRow footerRow1;
    private XRTableCell footerCell1;
    private XRTableRow footerRow2;
    private XRTableCell footerCell2;
    private XRTableRow footerRow3;
    private XRTableCell footerCell3;
    /// <summary>
    /// Rows in one XRTable can hold different numbers of cells, and each row still fills the table
    /// width. For example, a one-cell row spans the width, while a three-cell row divides that same
    /// width among its cells.
    /// </summary>
    private XRTable totalRowsTable;
    private XRTableRow totalRowsRow1;
    private XRTableCell totalRowsRow1Cell1;
    private XRTableRow totalRowsRow2;
    private XRTableCell totalRowsRow2Cell1;
    private XRTableCell totalRowsRow2Cell2;
    private XRTableCell totalRowsRow2Cell3;
    private XRTableRow totalRowsRow3;
    private XRTableCell totalRowsRow3Cell1;
    private XRTableCell totalRowsRow3Cell2;
    private XRTableCell totalRowsRow3Cell3;
    /// <summary>
    /// Notes table declared with a one-cell row followed by rows of five cells. The width rule
    /// described for totalRowsTable applies here too.
    /// </summary>
    private XRTable notesTable;
    private XRTableRow notesRow1;
    private XRTableCell notesRow1Cell1;
    private XRTableRow notesRow2;
    private XRTableCell notesRow2Cell1;
    private XRTableCell notesRow2Cell2;
    private XRTableCell notesRow2Cell3;
    private XRTableCell notesRow2Cell4;
    private XRTableCell notesRow2Cell5;
    private XRTableRow notesRow3;
    private XRTableCell notesRow3Cell1;
    private XRTableCell notesRow3Cell2;
    private XRTableCell notesRow3Cell3;
    private XRTableCell notesRow3Cell4;
    private XRTableCell notesRow3Cell5;
    /// <summary>
    /// The last two parameters. Their values, like those of every Parameter, are read when the
    /// document is created, so a value changed afterwards shows only after the document is created
    /// again.
    /// </summary>
    private Parameter notesParameter1;
    private Parameter notesParameter2;
}
