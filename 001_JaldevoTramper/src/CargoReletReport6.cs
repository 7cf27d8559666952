/*
 * Builds a printable cargo relet letter from a CargoReletVM as a DevExpress XtraReport whose
 * bands, tables, cells, lines, labels and parameters are held as fields. The constructor first
 * lays out the controls through InitializeComponent, then hands the view model to the object data
 * source, captures the address and contact display options, works out the company name with a
 * fallback to the global operating company, and writes the caption line. Two handlers then adjust
 * single controls as they are prepared: one replaces a port value with its full name text, and the
 * other converts a double amount by the current currency unit-cost view type and re-formats the
 * control's text. OptionSettings.Manager is the shared settings source that both the constructor
 * and the amount handler read.
 */
using System.ComponentModel;
using DevExpress.XtraReports.UI;
using Jaldevo.App.Report;
using Jaldevo.Tramper.Controls.Estimation;
using Jaldevo.Tramper.Types;

/// <summary>
/// Cargo Relet Letter Report.
/// </summary>
public partial class CargoReletReport6 : DevExpress.XtraReports.UI.XtraReport, Jaldevo.App.Report.IReport
{
	/// <summary>
	/// Copy of OptionManager.Report.IncludeAddresses taken once in the constructor; BindPortText
	/// passes it to GetFullNameText, so changing that report option after this report object exists
	/// does not change how its ports print.
	/// </summary>
	bool includeAddresses;
	/// <summary>
	/// Copy of OptionManager.Report.IncludeContacts, captured at the same moment as
	/// includeAddresses and passed to GetFullNameText as its second flag; it is likewise unaffected
	/// by later option changes.
	/// </summary>
	bool includeContacts;

	/// <summary>
	/// Starts at 1 from its initializer, and the constructor formats it into captionLabel while it
	/// still holds that 1, because nothing assigns it before the constructor body runs; setting it
	/// afterwards does not rewrite the caption text already built.
	/// </summary>
	public int SheetPage { get; set; } = 1;

	/// <summary>
	/// Company name which calling
	/// </summary>
	public string Company { get; set; }

	/// <summary>
	/// Cargo Relet Letter
	/// </summary>
	private Jaldevo.Tramper.ViewModel.Estimation.CargoReletVM cargoReletModel;

	/// <summary>
	/// Option manager
	/// </summary>
	OptionSettings OptionManager => OptionSettings.Manager;

	/// <summary>
	/// The control fields from here down have no initializers of their own; the constructor reads
	/// objectDataSource and captionLabel only after calling InitializeComponent, and before that
	/// call they would still hold null.
	/// </summary>
	private System.ComponentModel.IContainer components;
	private DevExpress.XtraReports.UI.TopMarginBand topMargin;
	private DevExpress.XtraReports.UI.BottomMarginBand bottomMargin;
	private DevExpress.XtraReports.UI.DetailBand Detail;
	private DevExpress.XtraReports.UI.DetailReportBand CargoSection;
	private DevExpress.XtraReports.UI.DetailBand CargoItems;
	private DevExpress.XtraReports.UI.DetailReportBand cargoDetailSection;
	private DevExpress.XtraReports.UI.DetailBand cargoDetailBand;
	private DevExpress.XtraReports.UI.DetailReportBand cargoNotesSection;
	private DevExpress.XtraReports.UI.DetailBand cargoNotesBand;
	private DevExpress.XtraReports.UI.XRLabel cargoLabel1;
	private DevExpress.XtraReports.UI.XRLabel cargoLabel2;
	private DevExpress.XtraReports.UI.XRLabel cargoLabel3;
	private DevExpress.XtraReports.UI.XRLabel cargoLabel4;
	private DevExpress.XtraReports.UI.XRTable cargoHeaderTable;
	private DevExpress.XtraReports.UI.XRTableRow cargoHeaderRow1;
	private DevExpress.XtraReports.UI.XRTableCell cargoHeaderCell1;
	private DevExpress.XtraReports.UI.XRTableCell cargoHeaderCell2;
	private DevExpress.XtraReports.UI.XRTableCell cargoHeaderCell3;
	private DevExpress.XtraReports.UI.XRTableCell cargoHeaderCell4;
	private DevExpress.XtraReports.UI.XRTableRow cargoHeaderRow2;
	private DevExpress.XtraReports.UI.XRTableCell cargoHeaderCell5;
	private DevExpress.XtraReports.UI.XRTableCell cargoHeaderCell6;
	private DevExpress.XtraReports.UI.XRTableCell cargoHeaderCell7;
	private DevExpress.XtraReports.UI.XRTableCell cargoHeaderCell8;
	private DevExpress.XtraReports.UI.XRTable cargoItemsTable;
	private DevExpress.XtraReports.UI.XRTableRow cargoItemsRow1;
	private DevExpress.XtraReports.UI.XRTableCell cargoItemsCell1;
	private DevExpress.XtraReports.UI.XRTableCell cargoItemsCell2;
	private DevExpress.XtraReports.UI.XRTableCell cargoItemsCell3;
	private DevExpress.XtraReports.UI.XRTableCell cargoItemsCell4;
	private DevExpress.XtraReports.UI.XRTableRow cargoItemsRow2;
	private DevExpress.XtraReports.UI.XRTableCell cargoItemsCell5;
	private DevExpress.XtraReports.UI.XRTableCell cargoItemsCell6;
	private DevExpress.XtraReports.UI.XRTableCell cargoItemsCell7;
	private DevExpress.XtraReports.UI.XRTableCell cargoItemsCell8;
	private DevExpress.XtraReports.UI.XRTable cargoTotalsTable;
	private DevExpress.XtraReports.UI.XRTableRow cargoTotalsRow1;
	private DevExpress.XtraReports.UI.XRTableCell cargoTotalsCell1;
	private DevExpress.XtraReports.UI.XRTableCell cargoTotalsCell2;
	private DevExpress.XtraReports.UI.XRTableCell cargoTotalsCell3;
	private DevExpress.XtraReports.UI.XRTableCell cargoTotalsCell4;
	private DevExpress.XtraReports.UI.XRTableCell cargoTotalsCell5;
	private DevExpress.XtraReports.UI.XRTableRow cargoTotalsRow2;
	private DevExpress.XtraReports.UI.XRTableCell cargoTotalsCell6;
	private DevExpress.XtraReports.UI.XRTableCell cargoTotalsCell7;
	private DevExpress.XtraReports.UI.XRTableCell cargoTotalsCell8;
	private DevExpress.XtraReports.UI.XRTableCell cargoTotalsCell9;
	private DevExpress.XtraReports.UI.XRTableCell cargoTotalsCell10;
	private DevExpress.XtraReports.UI.XRTable cargoFooterTable;
	private DevExpress.XtraReports.UI.XRTableRow cargoFooterRow1;
	private DevExpress.XtraReports.UI.XRTableCell cargoFooterCell1;
	private DevExpress.XtraReports.UI.XRTableCell cargoFooterCell2;
	private DevExpress.XtraReports.UI.XRTableCell cargoFooterCell3;
	private DevExpress.XtraReports.UI.XRTableCell cargoFooterCell4;
	private DevExpress.XtraReports.UI.XRTableCell cargoFooterCell5;
	private DevExpress.XtraReports.UI.XRTableRow cargoFooterRow2;
	private DevExpress.XtraReports.UI.XRTableCell cargoFooterCell6;
	private DevExpress.XtraReports.UI.XRTableCell cargoFooterCell7;
	private DevExpress.XtraReports.UI.XRTableCell cargoFooterCell8;
	private DevExpress.XtraReports.UI.XRTableCell cargoFooterCell9;
	private DevExpress.XtraReports.UI.XRTableCell cargoFooterCell10;
	private DevExpress.XtraReports.UI.XRTable cargoSummaryTable;
	private DevExpress.XtraReports.UI.XRTableRow cargoSummaryRow1;
	private DevExpress.XtraReports.UI.XRTableCell cargoSummaryCell1;
	private DevExpress.XtraReports.UI.XRTableCell cargoSummaryCell2;
	private DevExpress.XtraReports.UI.XRTableCell cargoSummaryCell3;
	private DevExpress.XtraReports.UI.XRTableRow cargoSummaryRow2;
	private DevExpress.XtraReports.UI.XRTableCell cargoSummaryCell4;
	private DevExpress.XtraReports.UI.XRTableCell cargoSummaryCell5;
	private DevExpress.XtraReports.UI.XRTableCell cargoSummaryCell6;
	private DevExpress.XtraReports.UI.XRLabel cargoSummaryLabel1;
	private DevExpress.XtraReports.UI.XRLabel cargoSummaryLabel2;
	private DevExpress.XtraReports.UI.XRLabel cargoSummaryLabel3;
	private DevExpress.XtraReports.UI.XRLabel cargoSummaryLabel4;
	private DevExpress.XtraReports.UI.XRLabel cargoSummaryLabel5;
	private DevExpress.XtraReports.UI.XRLabel cargoSummaryLabel6;
	private DevExpress.XtraReports.UI.XRLabel cargoSummaryLabel7;
	private DevExpress.XtraReports.UI.XRLabel cargoSummaryLabel8;
	private DevExpress.XtraReports.UI.XRLabel cargoSummaryLabel9;
	private DevExpress.XtraReports.UI.XRPageInfo pageInfo;
	private DevExpress.XtraReports.UI.XRLabel pageLabel;
	private DevExpress.XtraReports.UI.XRTable pageHeaderTable;
	private DevExpress.XtraReports.UI.XRTableRow pageHeaderRow1;
	private DevExpress.XtraReports.UI.XRTableCell pageHeaderCell1;
	private DevExpress.XtraReports.UI.XRTableCell pageHeaderCell2;
	private DevExpress.XtraReports.UI.XRTableCell pageHeaderCell3;
	private DevExpress.XtraReports.UI.XRTableRow pageHeaderRow2;
	private DevExpress.XtraReports.UI.XRTableCell pageHeaderCell4;
	private DevExpress.XtraReports.UI.XRTableCell pageHeaderCell5;
	private DevExpress.XtraReports.UI.XRTableCell pageHeaderCell6;
	private DevExpress.XtraReports.UI.XRTable pageDetailTable;
	private DevExpress.XtraReports.UI.XRTableRow pageDetailRow1;
	private DevExpress.XtraReports.UI.XRTableCell pageDetailCell1;
	private DevExpress.XtraReports.UI.XRTableCell pageDetailCell2;
	private DevExpress.XtraReports.UI.XRTableCell pageDetailCell3;
	private DevExpress.XtraReports.UI.XRTableCell pageDetailCell4;
	private DevExpress.XtraReports.UI.XRTableCell pageDetailCell5;
	private DevExpress.XtraReports.UI.XRTableRow pageDetailRow2;
	private DevExpress.XtraReports.UI.XRTableCell pageDetailCell6;
	private DevExpress.XtraReports.UI.XRTableCell pageDetailCell7;
	private DevExpress.XtraReports.UI.XRTableCell pageDetailCell8;
	private DevExpress.XtraReports.UI.XRTableCell pageDetailCell9;
	private DevExpress.XtraReports.UI.XRTableCell pageDetailCell10;
	/// <summary>
	/// Receives the view model through FillReport at the start of construction, before the
	/// constructor copies anything else from that model.
	/// </summary>
	private DevExpress.DataAccess.ObjectBinding.ObjectDataSource objectDataSource;
	private DevExpress.XtraReports.UI.ReportHeaderBand reportHeader;
	private DevExpress.XtraReports.UI.ReportFooterBand reportFooter;
	private DevExpress.XtraReports.UI.XRTable reportTitleTable;
	private DevExpress.XtraReports.UI.XRTableRow reportTitleRow;
	private DevExpress.XtraReports.UI.XRTableCell reportTitleCell1;
	private DevExpress.XtraReports.UI.XRTableCell reportTitleCell2;
	private DevExpress.XtraReports.UI.XRTableCell reportTitleCell3;
	private DevExpress.XtraReports.UI.XRTableCell reportTitleCell4;
	private DevExpress.XtraReports.UI.XRTableCell reportTitleCell5;
	private DevExpress.XtraReports.UI.XRTableCell reportTitleCell6;
	private DevExpress.XtraReports.UI.XRTableCell reportTitleCell7;
	private DevExpress.XtraReports.UI.XRTableCell reportTitleCell8;
	private DevExpress.XtraReports.UI.XRTableCell reportTitleCell9;
	private DevExpress.XtraReports.UI.XRLabel reportTitleLabel;
	private DevExpress.XtraReports.UI.XRTable reportSubTable;
	private DevExpress.XtraReports.UI.XRTableRow reportSubRow;
	private DevExpress.XtraReports.UI.XRTableCell reportSubCell1;
	private DevExpress.XtraReports.UI.XRTableCell reportSubCell2;
	private DevExpress.XtraReports.UI.XRTableCell reportSubCell3;
	private DevExpress.XtraReports.UI.XRTableCell reportSubCell4;
	private DevExpress.XtraReports.UI.XRTableCell reportSubCell5;
	private DevExpress.XtraReports.UI.XRTableCell reportSubCell6;
	private DevExpress.XtraReports.UI.XRTableCell reportSubCell7;
	private DevExpress.XtraReports.UI.XRTableCell reportSubCell8;
	private DevExpress.XtraReports.UI.XRTableCell reportSubCell9;
	private DevExpress.XtraReports.UI.XRTableCell reportSubCell10;
	private DevExpress.XtraReports.UI.XRTable reportInfoTable;
	private DevExpress.XtraReports.UI.XRTableRow reportInfoRow;
	private DevExpress.XtraReports.UI.XRTableCell reportInfoCell1;
	private DevExpress.XtraReports.UI.XRTableCell reportInfoCell2;
	private DevExpress.XtraReports.UI.XRTableCell reportInfoCell3;
	private DevExpress.XtraReports.UI.XRTableCell reportInfoCell4;
	private DevExpress.XtraReports.UI.XRTableCell reportInfoCell5;
	private DevExpress.XtraReports.UI.XRTableCell reportInfoCell6;
	private DevExpress.XtraReports.UI.XRTableCell reportInfoCell7;
	private DevExpress.XtraReports.UI.XRTableCell reportInfoCell8;
	private DevExpress.XtraReports.UI.XRTableCell reportInfoCell9;
	private DevExpress.XtraReports.UI.XRTableCell reportInfoCell10;
	private DevExpress.XtraReports.UI.XRTable reportTotalTable;
	private DevExpress.XtraReports.UI.XRTableRow reportTotalRow;
	private DevExpress.XtraReports.UI.XRTableCell reportTotalCell1;
	private DevExpress.XtraReports.UI.XRTableCell reportTotalCell2;
	private DevExpress.XtraReports.UI.XRTableCell reportTotalCell3;
	private DevExpress.XtraReports.UI.XRTableCell reportTotalCell4;
	private DevExpress.XtraReports.UI.XRTableCell reportTotalCell5;
	private DevExpress.XtraReports.UI.XRTableCell reportTotalCell6;
	private DevExpress.XtraReports.UI.XRTableCell reportTotalCell7;
	private DevExpress.XtraReports.UI.XRTableCell reportTotalCell8;
	private DevExpress.XtraReports.UI.XRTableCell reportTotalCell9;
	private DevExpress.XtraReports.UI.XRTableCell reportTotalCell10;
	private DevExpress.XtraReports.UI.XRTable reportNoteTable;
	private DevExpress.XtraReports.UI.XRTableRow reportNoteRow;
	private DevExpress.XtraReports.UI.XRTableCell reportNoteCell1;
	private DevExpress.XtraReports.UI.XRTableCell reportNoteCell2;
	private DevExpress.XtraReports.UI.XRTableCell reportNoteCell3;
	private DevExpress.XtraReports.UI.XRTableCell reportNoteCell4;
	private DevExpress.XtraReports.UI.XRTableCell reportNoteCell5;
	private DevExpress.XtraReports.UI.XRTableCell reportNoteCell6;
	private DevExpress.XtraReports.UI.XRTableCell reportNoteCell7;
	private DevExpress.XtraReports.UI.XRTableCell reportNoteCell8;
	private DevExpress.XtraReports.UI.XRTableCell reportNoteCell9;
	private DevExpress.XtraReports.UI.XRTableCell reportNoteCell10;
	private DevExpress.XtraReports.UI.DetailReportBand ResultSection;
	private DevExpress.XtraReports.UI.DetailBand resultDetailBand;
	private DevExpress.XtraReports.UI.ReportHeaderBand resultHeader;
	private DevExpress.XtraReports.UI.ReportFooterBand resultFooter;
	private DevExpress.XtraReports.UI.XRLabel resultTitleLabel;
	private DevExpress.XtraReports.UI.XRTable resultTable;
	private DevExpress.XtraReports.UI.XRTableRow resultRow;
	private DevExpress.XtraReports.UI.XRTableCell resultCell1;
	private DevExpress.XtraReports.UI.XRTableCell resultCell2;
	private DevExpress.XtraReports.UI.XRTableCell resultCell3;
	private DevExpress.XtraReports.UI.XRTableCell resultCell4;
	private DevExpress.XtraReports.UI.XRTableCell resultCell5;
	private DevExpress.XtraReports.UI.XRTableCell resultCell6;
	private DevExpress.XtraReports.UI.XRTableCell resultCell7;
	private DevExpress.XtraReports.UI.XRTableCell resultCell8;
	private DevExpress.XtraReports.UI.XRTableCell resultCell9;
	private DevExpress.XtraReports.UI.XRTableCell resultCell10;
	private DevExpress.XtraReports.UI.XRLabel resultLabel1;
	private DevExpress.XtraReports.UI.XRLabel resultLabel2;
	private DevExpress.XtraReports.UI.XRLabel resultLabel3;
	private DevExpress.XtraReports.UI.XRLabel resultLabel4;
	private DevExpress.XtraReports.UI.XRLabel resultLabel5;
	private DevExpress.XtraReports.UI.XRLabel resultLabel6;
	private DevExpress.XtraReports.UI.XRLabel resultLabel7;
	private DevExpress.XtraReports.UI.XRLabel resultLabel8;
	private DevExpress.XtraReports.UI.XRLabel resultLabel9;
	private DevExpress.XtraReports.UI.XRLabel resultLabel10;
	private DevExpress.XtraReports.UI.XRTable resultDetailTable;
	private DevExpress.XtraReports.UI.XRTableRow resultDetailRow;
	private DevExpress.XtraReports.UI.XRTableCell resultDetailCell1;
	private DevExpress.XtraReports.UI.XRTableCell resultDetailCell2;
	private DevExpress.XtraReports.UI.XRTableCell resultDetailCell3;
	private DevExpress.XtraReports.UI.XRTableCell resultDetailCell4;
	private DevExpress.XtraReports.UI.XRTableCell resultDetailCell5;
	private DevExpress.XtraReports.UI.XRTableCell resultDetailCell6;
	private DevExpress.XtraReports.UI.XRTableCell resultDetailCell7;
	private DevExpress.XtraReports.UI.XRTableCell resultDetailCell8;
	private DevExpress.XtraReports.UI.XRTableCell resultDetailCell9;
	private DevExpress.XtraReports.UI.XRTableCell resultDetailCell10;
	private DevExpress.XtraReports.UI.XRTable resultSubTable;
	private DevExpress.XtraReports.UI.XRTableRow resultSubRow;
	private DevExpress.XtraReports.UI.XRTableCell resultSubCell1;
	private DevExpress.XtraReports.UI.XRTableCell resultSubCell2;
	private DevExpress.XtraReports.UI.XRTableCell resultSubCell3;
	private DevExpress.XtraReports.UI.XRTableCell resultSubCell4;
	private DevExpress.XtraReports.UI.XRTableCell resultSubCell5;
	private DevExpress.XtraReports.UI.XRTableCell resultSubCell6;
	private DevExpress.XtraReports.UI.XRTableCell resultSubCell7;
	private DevExpress.XtraReports.UI.XRTableCell resultSubCell8;
	private DevExpress.XtraReports.UI.XRTableCell resultSubCell9;
	private DevExpress.XtraReports.UI.XRTableCell resultSubCell10;
	private DevExpress.XtraReports.UI.ReportHeaderBand summaryHeader;
	private DevExpress.XtraReports.UI.XRLabel summaryLabel1;
	private DevExpress.XtraReports.UI.XRLabel summaryLabel2;
	private DevExpress.XtraReports.UI.XRLabel summaryLabel3;
	private DevExpress.XtraReports.UI.XRLabel summaryLabel4;
	private DevExpress.XtraReports.UI.XRLabel summaryLabel5;
	private DevExpress.XtraReports.UI.XRLabel summaryLabel6;
	private DevExpress.XtraReports.UI.XRLabel summaryLabel7;
	private DevExpress.XtraReports.UI.XRLabel summaryLabel8;
	private DevExpress.XtraReports.UI.XRLabel summaryLabel9;
	private DevExpress.XtraReports.UI.XRLabel summaryLabel10;
	private DevExpress.XtraReports.UI.XRLabel summaryLabel11;
	private DevExpress.XtraReports.UI.XRLabel summaryLabel12;
	private DevExpress.XtraReports.UI.XRLabel summaryLabel13;
	private DevExpress.XtraReports.UI.XRLabel summaryLabel14;
	private DevExpress.XtraReports.UI.ReportFooterBand summaryFooter;
	private DevExpress.XtraReports.UI.XRLabel summaryNoteLabel1;
	private DevExpress.XtraReports.UI.XRLabel summaryNoteLabel2;
	private DevExpress.XtraReports.UI.XRLine summaryLine1;
	private DevExpress.XtraReports.UI.XRLabel summaryLabel15;
	private DevExpress.XtraReports.UI.XRTable summaryTable;
	private DevExpress.XtraReports.UI.XRTableRow summaryRow1;
	private DevExpress.XtraReports.UI.XRTableCell summaryCell1;
	private DevExpress.XtraReports.UI.XRTableCell summaryCell2;
	private DevExpress.XtraReports.UI.XRTableRow summaryRow2;
	private DevExpress.XtraReports.UI.XRTableCell summaryCell3;
	private DevExpress.XtraReports.UI.XRTableCell summaryCell4;
	private DevExpress.XtraReports.UI.XRTableRow summaryRow3;
	private DevExpress.XtraReports.UI.XRTableCell summaryCell5;
	private DevExpress.XtraReports.UI.XRTableCell summaryCell6;
	private DevExpress.XtraReports.UI.XRTableRow summaryRow4;
	private DevExpress.XtraReports.UI.XRTableCell summaryCell7;
	private DevExpress.XtraReports.UI.XRTableCell summaryCell8;
	private DevExpress.XtraReports.UI.XRTableRow summaryRow5;
	private DevExpress.XtraReports.UI.XRTableCell summaryCell9;
	private DevExpress.XtraReports.UI.XRTableCell summaryCell10;
	private DevExpress.XtraReports.UI.XRTableRow summaryRow6;
	private DevExpress.XtraReports.UI.XRTableCell summaryCell11;
	private DevExpress.XtraReports.UI.XRTableCell summaryCell12;
	private DevExpress.XtraReports.UI.XRTableRow summaryRow7;
	private DevExpress.XtraReports.UI.XRTableCell summaryCell13;
	private DevExpress.XtraReports.UI.XRTableCell summaryCell14;
	private DevExpress.XtraReports.UI.XRLine summaryLine2;
	private DevExpress.XtraReports.UI.XRLine summaryLine3;
	private DevExpress.XtraReports.UI.XRTable signatureTable;
	private DevExpress.XtraReports.UI.XRTableRow signatureRow1;
	private DevExpress.XtraReports.UI.XRTableCell signatureCell1;
	private DevExpress.XtraReports.UI.XRTableCell signatureCell2;
	private DevExpress.XtraReports.UI.XRTableRow signatureRow2;
	private DevExpress.XtraReports.UI.XRTableCell signatureCell3;
	private DevExpress.XtraReports.UI.XRTableCell signatureCell4;
	private DevExpress.XtraReports.UI.XRTableRow signatureRow3;
	private DevExpress.XtraReports.UI.XRTableCell signatureCell5;
	private DevExpress.XtraReports.UI.XRTableCell signatureCell6;
	private DevExpress.XtraReports.UI.XRTableRow signatureRow4;
	private DevExpress.XtraReports.UI.XRTableCell signatureCell7;
	private DevExpress.XtraReports.UI.XRTableCell signatureCell8;
	private DevExpress.XtraReports.UI.XRTableRow signatureRow5;
	private DevExpress.XtraReports.UI.XRTableCell signatureCell9;
	private DevExpress.XtraReports.UI.XRTableCell signatureCell10;
	private DevExpress.XtraReports.UI.XRTableRow signatureRow6;
	private DevExpress.XtraReports.UI.XRTableCell signatureCell11;
	private DevExpress.XtraReports.UI.XRTableCell signatureCell12;
	private DevExpress.XtraReports.UI.XRTableRow signatureRow7;
	private DevExpress.XtraReports.UI.XRTableCell signatureCell13;
	private DevExpress.XtraReports.UI.XRTableCell signatureCell14;
	private DevExpress.XtraReports.UI.XRLabel signatureLabel;
	private DevExpress.XtraReports.UI.XRLine signatureLine1;
	private DevExpress.XtraReports.UI.XRLine signatureLine2;
	/// <summary>
	/// Its Text is set once at the end of the constructor to company, model name and sheet page,
	/// separated by single spaces.
	/// </summary>
	private DevExpress.XtraReports.UI.XRLabel captionLabel;
	private DevExpress.XtraReports.Parameters.Parameter reportParam1;
	private DevExpress.XtraReports.Parameters.Parameter reportParam2;
	private DevExpress.XtraReports.Parameters.Parameter reportParam3;
	private DevExpress.XtraReports.Parameters.Parameter reportParam4;
	private DevExpress.XtraReports.Parameters.Parameter reportParam5;
	private DevExpress.XtraReports.Parameters.Parameter reportParam6;
	private DevExpress.XtraReports.Parameters.Parameter reportParam7;
	private DevExpress.XtraReports.Parameters.Parameter reportParam8;
	private DevExpress.XtraReports.Parameters.Parameter reportParam9;
	private DevExpress.XtraReports.Parameters.Parameter reportParam10;
	private DevExpress.XtraReports.Parameters.Parameter reportParam11;
	private DevExpress.XtraReports.Parameters.Parameter reportParam12;
	private DevExpress.XtraReports.UI.XRTable appendixTable;
	private DevExpress.XtraReports.UI.XRTableRow appendixRow;
	private DevExpress.XtraReports.UI.XRTableCell appendixCell1;
	private DevExpress.XtraReports.UI.XRTableCell appendixCell2;
	private DevExpress.XtraReports.UI.XRTableCell appendixCell3;
	private DevExpress.XtraReports.UI.XRTableCell appendixCell4;
	private DevExpress.XtraReports.UI.XRTableCell appendixCell5;
	private DevExpress.XtraReports.UI.XRTableCell appendixCell6;
	private DevExpress.XtraReports.UI.XRTableCell appendixCell7;
	private DevExpress.XtraReports.UI.XRTableCell appendixCell8;
	private DevExpress.XtraReports.UI.XRTableCell appendixCell9;
	private DevExpress.XtraReports.UI.XRTableCell appendixCell10;
	private DevExpress.XtraReports.UI.XRLine appendixLine;
	private DevExpress.XtraReports.UI.XRTable clausesTable;
	private DevExpress.XtraReports.UI.XRTableRow clausesRow1;
	private DevExpress.XtraReports.UI.XRTableCell clausesCell1;
	private DevExpress.XtraReports.UI.XRTableCell clausesCell2;
	private DevExpress.XtraReports.UI.XRTableRow clausesRow2;
	private DevExpress.XtraReports.UI.XRTableCell clausesCell3;
	private DevExpress.XtraReports.UI.XRTableCell clausesCell4;
	private DevExpress.XtraReports.UI.XRTableRow clausesRow3;
	private DevExpress.XtraReports.UI.XRTableCell clausesCell5;
	private DevExpress.XtraReports.UI.XRTableCell clausesCell6;
	private DevExpress.XtraReports.UI.XRTableRow clausesRow4;
	private DevExpress.XtraReports.UI.XRTableCell clausesCell7;
	private DevExpress.XtraReports.UI.XRTableCell clausesCell8;
	private DevExpress.XtraReports.UI.XRTableRow clausesRow5;
	private DevExpress.XtraReports.UI.XRTableCell clausesCell9;
	private DevExpress.XtraReports.UI.XRTableCell clausesCell10;
	private DevExpress.XtraReports.UI.XRTableRow clausesRow6;
	private DevExpress.XtraReports.UI.XRTableCell clausesCell11;
	private DevExpress.XtraReports.UI.XRTableCell clausesCell12;
	private DevExpress.XtraReports.UI.XRTableRow clausesRow7;
	private DevExpress.XtraReports.UI.XRTableCell clausesCell13;
	private DevExpress.XtraReports.UI.XRTableCell clausesCell14;
	private DevExpress.XtraReports.UI.XRLabel clausesLabel;
	private DevExpress.XtraReports.UI.XRLine clausesLine1;
	private DevExpress.XtraReports.UI.XRLine clausesLine2;
	private DevExpress.XtraReports.UI.XRTable remarksTable;
	private DevExpress.XtraReports.UI.XRTableRow remarksRow1;
	private DevExpress.XtraReports.UI.XRTableCell remarksCell1;
	private DevExpress.XtraReports.UI.XRTableCell remarksCell2;
	private DevExpress.XtraReports.UI.XRTableRow remarksRow2;
	private DevExpress.XtraReports.UI.XRTableCell remarksCell3;
	private DevExpress.XtraReports.UI.XRTableCell remarksCell4;
	private DevExpress.XtraReports.UI.XRTableRow remarksRow3;
	private DevExpress.XtraReports.UI.XRTableCell remarksCell5;
	private DevExpress.XtraReports.UI.XRTableCell remarksCell6;
	private DevExpress.XtraReports.UI.XRTableRow remarksRow4;
	private DevExpress.XtraReports.UI.XRTableCell remarksCell7;
	private DevExpress.XtraReports.UI.XRTableCell remarksCell8;
	private DevExpress.XtraReports.UI.XRTableRow remarksRow5;
	private DevExpress.XtraReports.UI.XRTableCell remarksCell9;
	private DevExpress.XtraReports.UI.XRTableCell remarksCell10;
	private DevExpress.XtraReports.UI.XRTableRow remarksRow6;
	private DevExpress.XtraReports.UI.XRTableCell remarksCell11;
	private DevExpress.XtraReports.UI.XRTableCell remarksCell12;
	private DevExpress.XtraReports.UI.XRTableRow remarksRow7;
	private DevExpress.XtraReports.UI.XRTableCell remarksCell13;
	private DevExpress.XtraReports.UI.XRTableCell remarksCell14;
	private DevExpress.XtraReports.UI.XRLabel remarksLabel;
	private DevExpress.XtraReports.UI.XRLine remarksLine;
	private DevExpress.XtraReports.UI.XRControlStyle reportStyle;

	/// <summary>
	/// Requires item, item.Estimation and item.Estimation.OperatingCompany to be non-null, because
	/// the company name is read through that chain with plain member access and would throw
	/// NullReferenceException otherwise. The same item is handed to the data source and also kept
	/// in cargoReletModel.
	/// </summary>
	public CargoReletReport6(Jaldevo.Tramper.ViewModel.Estimation.CargoReletVM item)
	{
		// Must come first, because objectDataSource and captionLabel are read further down in this
		// constructor and would still be null before the layout is created.
		InitializeComponent();
		// Gives the view model to the data source as soon as the controls exist, so the bands have
		// their data before the options and caption are set.
		this.objectDataSource.FillReport(item);
		// Keeps a reference to the same view model that was passed to the data source, so both
		// refer to one object.
		this.cargoReletModel = item;
		// An empty or null name here is allowed; it is only the trigger for the fallback two lines
		// below.
		string company = item.Estimation.OperatingCompany.Name;
		// Read once now rather than on each port, so every port in this report uses the same
		// setting even if the option changes while the report is being prepared.
		includeAddresses = this.OptionManager.Report.IncludeAddresses;
		includeContacts = this.OptionManager.Report.IncludeContacts;
		// Uses the estimation's own operating company when its name has text, otherwise the global
		// one; for example, a name of "" or null gives the global operating company's name, while
		// "Alpha Shipping" is kept unchanged. The global fallback is not checked for empty, so
		// Company may still end up empty.
		Company = string.IsNullOrEmpty(company) ? this.OptionManager.Global.OperatingCompany.Name : company;
		// Yields three values joined by single spaces; with Company "Alpha Shipping", item.Name
		// "Voyage 12" and SheetPage still 1, the caption reads "Alpha Shipping Voyage 12 1". A
		// null Company or Name is formatted as an empty string, which leaves a double space.
		captionLabel.Text = string.Format("{0} {1} {2}", Company, item.Name, (object)SheetPage);
	}

	/// <summary>
	/// Has the (object, CancelEventArgs) shape of a control print event handler. It turns a port
	/// value held by the control into display text built with the address and contact flags
	/// captured at construction. The event arguments are never touched, so this handler never
	/// cancels printing of the control.
	/// </summary>
	private void BindPortText(object sender, System.ComponentModel.CancelEventArgs e)
	{
		// The as-cast gives null when the sender is not an XRControl, and the null-conditional on
		// the next line then makes the whole test false without throwing.
		DevExpress.XtraReports.UI.XRControl sd = sender as DevExpress.XtraReports.UI.XRControl;

		// Only a value that implements IPort gets rewritten; for null or any other type there is
		// no else branch, so the control keeps whatever text it already had.
		if (sd?.GetValue() is Jaldevo.Types.IPort p)
			sd.Text = p.GetFullNameText(includeAddresses, includeContacts);
	}

	/// <summary>
	/// Has the same handler shape as BindPortText. It converts a double amount on the control
	/// according to the currency unit-cost view type, then writes both the formatted text and the
	/// converted value back to that control. The event arguments are not used, so printing is never
	/// cancelled here.
	/// </summary>
	private void BindAmountCell(object sender, System.ComponentModel.CancelEventArgs e)
	{
		// Nullable because it holds the result of GetCurrencyUnitCostValue, which is then boxed
		// for string.Format and passed on to SetConvertedValue.
		double? val;
		DevExpress.XtraReports.UI.XRControl sender1 = sender as DevExpress.XtraReports.UI.XRControl;
		// The pattern matches only a boxed double; a null value, a boxed int or decimal, or a
		// sender that is not an XRControl fails the test and leaves the control's text and value
		// as they were.
		if (sender1?.GetValue() is double v)
		{
			// Unlike the address and contact flags, the view type is read from OptionManager on
			// every call, so each amount is converted with the display setting in force at that
			// moment.
			val = v.GetCurrencyUnitCostValue(this.OptionManager.Display.CurrencyUnitCostViewType);
			// Formats with the control's own TextFormatString, which must be non-null because
			// string.Format throws ArgumentNullException for a null format. For example, a
			// converted value of 1234.5 with format "{0:N2}" becomes "1,234.50" under a culture
			// that uses comma grouping.
			sender1.Text = string.Format(sender1.TextFormatString, (object)val);
			// Uses the same val that built the text, so the control's stored value and its printed
			// text come from one conversion and stay consistent with each other.
			sender1.SetConvertedValue(val);
		}
	}
}
