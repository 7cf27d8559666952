/*
 * Holds the state of a DevExpress report class that derives from XtraReport and implements
 * IReport. That state is a voyage view model, a company name, two row flags, and a large set of
 * bands, tables, rows, cells, labels, lines, styles, parameters and binding sources. The layout is
 * built from XtraReports band types: margin bands, a main detail band, and several nested
 * DetailReportBand sections, some of which carry their own header and footer bands. Options are
 * fetched from OptionManagerProvider.Instance each time they are read, and Company exposes the
 * stored company name through a plain getter and setter.
 */
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;
using Jaldevo.App.Report;
using Jaldevo.Tramper.ViewModel.Operation;

public partial class VoyageReport : XtraReport, IReport
{
	/// <summary>
	/// Starts as false, the default for a bool field, and stays false until assigned. HasResultRows
	/// below follows the same rule.
	/// </summary>
	private bool HasCargoRows;
	private bool HasResultRows;
	/// <summary>
	/// Voyage view model for the report. Being a reference field it is null until assigned, so any
	/// code that reads its members first has to handle the unassigned case.
	/// </summary>
	private VoyageVM voyage;
	/// <summary>
	/// Backing store for the Company property. It keeps exactly what was last assigned, including
	/// null, because the setter performs no checking or conversion.
	/// </summary>
	private string companyName;
	/// <summary>
	/// Component container in the usual Windows Forms designer pattern. It is null until something
	/// assigns it.
	/// </summary>
	private IContainer components;
	/// <summary>
	/// Named control styles. XtraReports controls refer to a style by its name through StyleName,
	/// so renaming a style means carrying the new name into those references.
	/// </summary>
	private XRControlStyle Title;
	private XRControlStyle StyleBold;
	private XRControlStyle StyleItalic;
	private XRControlStyle StyleRight;
	private XRControlStyle StyleTotal;
	/// <summary>
	/// Margin bands print their content within the top and bottom page margins on every page, not
	/// once per data row.
	/// </summary>
	private TopMarginBand TopMargin;
	private BottomMarginBand BottomMargin;
	private XRLabel TitleLabel;
	/// <summary>
	/// Main detail band. In XtraReports the report-level Detail band prints once for each row of
	/// the report's own data source, or exactly once when no data source is set.
	/// </summary>
	private DetailBand VoyageDetailBand;
	private XRLabel HeaderLabelA;
	private XRLabel HeaderLabelB;
	private XRLabel HeaderLabelC;
	private XRLabel HeaderLabelD;
	/// <summary>
	/// Windows Forms BindingSource. It wraps a list or object for data binding and tracks a current
	/// position, and it can serve as the DataSource of a report or of a DetailReportBand.
	/// </summary>
	private BindingSource CargoSource;
	/// <summary>
	/// Nested section. A DetailReportBand repeats its own DetailBand once for each row of its
	/// DataSource and DataMember, independently of how many times the parent detail band prints.
	/// For example, a data member with three rows gives three copies of that band.
	/// </summary>
	private DetailReportBand VoyageDetailReport;
	private DetailBand VoyageDetailBody;
	private XRTable VoyageDetailTable;
	private XRTableRow VoyageDetailRowA;
	private XRTableCell VoyageDetailCellA1;
	private XRTableCell VoyageDetailCellA2;
	private XRTableCell VoyageDetailCellA3;
	private XRTableRow VoyageDetailRowB;
	private XRTableCell VoyageDetailCellB1;
	private XRTableCell VoyageDetailCellB2;
	private XRTableCell VoyageDetailCellB3;
	private XRLabel VoyageDetailLabel;
	/// <summary>
	/// Second BindingSource. It is separate from CargoSource, so each one keeps its own list and
	/// current position.
	/// </summary>
	private BindingSource ResultSource;
	private XRLabel VoyageLabelA;
	private XRLabel VoyageLabelB;
	private XRLabel VoyageLabelC;
	private XRLabel VoyageLabelD;
	/// <summary>
	/// Tables are built from XRTableRow objects holding XRTableCell objects. Cell widths within a
	/// row are laid out to fill the table width, so changing one cell's width shifts its
	/// neighbours.
	/// </summary>
	private XRTable CargoSummaryTable;
	private XRTableRow CargoSummaryRowA;
	private XRTableCell CargoSummaryCellA1;
	private XRTableCell CargoSummaryCellA2;
	private XRTableCell CargoSummaryCellA3;
	private XRTableCell CargoSummaryCellA4;
	private XRTableRow CargoSummaryRowB;
	private XRTableCell CargoSummaryCellB1;
	private XRTableCell CargoSummaryCellB2;
	private XRTableCell CargoSummaryCellB3;
	private XRTableCell CargoSummaryCellB4;
	private XRTable CargoItemTable;
	private XRTableRow CargoItemRowA;
	private XRTableCell CargoItemCellA1;
	private XRTableCell CargoItemCellA2;
	private XRTableCell CargoItemCellA3;
	private XRTableCell CargoItemCellA4;
	private XRTableRow CargoItemRowB;
	private XRTableCell CargoItemCellB1;
	private XRTableCell CargoItemCellB2;
	private XRTableCell CargoItemCellB3;
	private XRTableCell CargoItemCellB4;
	private XRTable CargoTotalTable;
	private XRTableRow CargoTotalRowA;
	private XRTableCell CargoTotalCellA1;
	private XRTableCell CargoTotalCellA2;
	private XRTableCell CargoTotalCellA3;
	private XRTableCell CargoTotalCellA4;
	private XRTableCell CargoTotalCellA5;
	private XRTableRow CargoTotalRowB;
	private XRTableCell CargoTotalCellB1;
	private XRTableCell CargoTotalCellB2;
	private XRTableCell CargoTotalCellB3;
	private XRTableCell CargoTotalCellB4;
	private XRTableCell CargoTotalCellB5;
	private XRTable ExpenseTable;
	private XRTableRow ExpenseRowA;
	private XRTableCell ExpenseCellA1;
	private XRTableCell ExpenseCellA2;
	private XRTableCell ExpenseCellA3;
	private XRTableCell ExpenseCellA4;
	private XRTableCell ExpenseCellA5;
	private XRTableRow ExpenseRowB;
	private XRTableCell ExpenseCellB1;
	private XRTableCell ExpenseCellB2;
	private XRTableCell ExpenseCellB3;
	private XRTableCell ExpenseCellB4;
	private XRTableCell ExpenseCellB5;
	/// <summary>
	/// DetailReportBand sections can contain further DetailReportBands, which gives a second level
	/// of repetition inside each row of the outer one. For example, with two outer rows and four
	/// inner rows each, the inner band prints eight times in total.
	/// </summary>
	private DetailReportBand CargoSection;
	private DetailBand CargoDetailBand;
	private DetailReportBand CargoSubDetailReport;
	private DetailBand CargoSubDetailBand;
	/// <summary>
	/// A ReportHeaderBand inside a DetailReportBand prints once before that section's rows, not on
	/// every page.
	/// </summary>
	private ReportHeaderBand CargoReportHeader;
	private XRLabel CargoHeaderLabel;
	private XRTable CargoHeaderTable;
	private XRTableCell CargoHeaderCell1;
	private XRTableCell CargoHeaderCell2;
	private XRTableCell CargoHeaderCell3;
	private XRTableCell CargoHeaderCell4;
	private XRTableCell CargoHeaderCell5;
	private XRTableCell CargoHeaderCell6;
	private XRTableCell CargoHeaderCell7;
	private XRTableCell CargoHeaderCell8;
	private XRTableCell CargoHeaderCell9;
	private XRTableCell CargoHeaderCell10;
	private XRTable CargoFooterTable;
	private XRTableRow CargoFooterRow;
	private XRTableCell CargoFooterCell1;
	private XRTableCell CargoFooterCell2;
	private XRTableCell CargoFooterCell3;
	private XRTableCell CargoFooterCell4;
	private XRTableCell CargoFooterCell5;
	private XRTableCell CargoFooterCell6;
	private XRTableCell CargoFooterCell7;
	private XRTableCell CargoFooterCell8;
	private XRTableCell CargoFooterCell9;
	private XRTableCell CargoFooterCell10;
	private XRTableCell CargoFooterCell11;
	/// <summary>
	/// Another nested section. Like the others, it repeats its own detail band per row of whatever
	/// data it is bound to.
	/// </summary>
	private DetailReportBand ResultSection;
	private DetailBand Detail;
	/// <summary>
	/// XRLine controls draw rules between blocks of text. They carry no data binding of their own.
	/// </summary>
	private XRLine ResultRuleA;
	private XRLine ResultRuleB;
	private XRLine ResultRuleC;
	private XRTable ResultTable;
	private XRTableRow ResultRowA;
	private XRTableCell ResultCellA1;
	private XRTableCell ResultCellA2;
	private XRTableRow ResultRowB;
	private XRTableCell ResultCellB1;
	private XRTableCell ResultCellB2;
	private XRTableRow ResultRowC;
	private XRTableCell ResultCellC1;
	private XRTableCell ResultCellC2;
	private XRTableRow ResultRowD;
	private XRTableCell ResultCellD1;
	private XRTableCell ResultCellD2;
	private XRTableRow ResultRowE;
	private XRTableCell ResultCellE1;
	private XRTableCell ResultCellE2;
	private XRTableRow ResultRowF;
	private XRTableCell ResultCellF1;
	private XRTableCell ResultCellF2;
	private XRTableRow ResultRowG;
	private XRTableCell ResultCellG1;
	private XRTableCell ResultCellG2;
	private XRTableRow ResultRowH;
	private XRTableCell ResultCellH1;
	private XRTableCell ResultCellH2;
	private XRTableRow ResultRowI;
	private XRTableCell ResultCellI1;
	private XRTableCell ResultCellI2;
	private XRLine ResultRuleD;
	private XRLabel ResultLabelA;
	private XRLabel ResultLabelB;
	private XRLabel ResultLabelC;
	private XRLine ResultRuleE;
	/// <summary>
	/// Report parameters. Bound controls and expressions read their values when the document is
	/// created, so a value changed afterwards only shows up after the document is created again.
	/// </summary>
	private Parameter ParamCargoName;
	private Parameter ParamCargoCode;
	private XRTableRow ResultRowJ;
	/// <summary>
	/// A ReportFooterBand in a section prints once after that section's last row, which makes it
	/// the usual place for totals that summarise the whole section.
	/// </summary>
	private ReportFooterBand ResultFooter;
	private XRTable ResultFooterTable;
	private XRTableRow ResultFooterRowA;
	private XRTableCell ResultFooterCell1;
	private XRTableCell ResultFooterCell2;
	private XRTableCell ResultFooterCell3;
	private XRTableCell ResultFooterCell4;
	private XRTableCell ResultFooterCell5;
	private XRTableCell ResultFooterCell6;
	private XRTableCell ResultFooterCell7;
	private XRTableCell ResultFooterCell8;
	private XRTableCell ResultFooterCell9;
	private XRTableCell ResultFooterCell10;
	private XRTableCell ResultFooterCell11;
	/// <summary>
	/// Nested section that itself contains a sub-report band, giving two levels of repetition like
	/// the cargo section above.
	/// </summary>
	private DetailReportBand OwnerDetailReport;
	private DetailBand OwnerDetailBand;
	private DetailReportBand OwnerSubDetailReport;
	private DetailBand OwnerSubDetailBand;
	private XRTable OwnerTable;
	private XRTableRow OwnerRowA;
	private XRTableCell OwnerCellA1;
	private XRTableCell OwnerCellA2;
	private XRTableCell OwnerCellA3;
	private XRTableCell OwnerCellA4;
	private XRTableCell OwnerCellA5;
	private XRTableCell OwnerCellA6;
	private XRTableCell OwnerCellA7;
	private XRTableCell OwnerCellA8;
	private XRTableCell OwnerCellA9;
	private XRTableCell OwnerCellA10;
	private XRTableCell OwnerCellA11;
	private ReportHeaderBand OwnerReportHeader;
	private XRLabel OwnerHeaderLabel;
	private XRTable OwnerHeaderTable;
	private XRTableRow OwnerHeaderRow;
	private XRTableCell OwnerHeaderCell1;
	private XRTableCell OwnerHeaderCell2;
	private XRTableCell OwnerHeaderCell3;
	private XRTableCell OwnerHeaderCell4;
	private XRTableCell OwnerHeaderCell5;
	private XRTableCell OwnerHeaderCell6;
	private XRTableCell OwnerHeaderCell7;
	private XRTableCell OwnerHeaderCell8;
	private XRTableCell OwnerHeaderCell9;
	private XRTableCell OwnerHeaderCell10;
	private XRLabel OwnerCaptionLabel;
	/// <summary>
	/// Section footer band, printed once after the section's rows are done.
	/// </summary>
	private ReportFooterBand OwnerReportFooter;
	private XRTable OwnerFooterTable;
	private XRTableRow OwnerFooterRow;
	private XRTableCell OwnerFooterCell1;
	private XRTableCell OwnerFooterCell2;
	private XRTableCell OwnerFooterCell3;
	private XRTableCell OwnerFooterCell4;
	private XRTableCell OwnerFooterCell5;
	private XRTableCell OwnerFooterCell6;
	private XRTableCell OwnerFooterCell7;
	private XRTableCell OwnerFooterCell8;
	private XRTableCell OwnerFooterCell9;
	private XRTableCell OwnerFooterCell10;
	private XRTableCell OwnerFooterCell11;
	/// <summary>
	/// Nested section whose header and footer tables frame the repeated detail table.
	/// </summary>
	private DetailReportBand ExpenseDetailReport;
	private DetailBand ExpenseDetailBand;
	private XRTable ExpenseDetailTable;
	private XRTableRow ExpenseDetailRow;
	private XRTableCell ExpenseDetailCell1;
	private XRTableCell ExpenseDetailCell2;
	private XRTableCell ExpenseDetailCell3;
	private XRTableCell ExpenseDetailCell4;
	private XRTableCell ExpenseDetailCell5;
	private XRTableCell ExpenseDetailCell6;
	private XRTableCell ExpenseDetailCell7;
	private XRTableCell ExpenseDetailCell8;
	private XRTableCell ExpenseDetailCell9;
	private XRTableCell ExpenseDetailCell10;
	private ReportHeaderBand ExpenseReportHeader;
	private XRTable ExpenseHeaderTable;
	private XRTableRow ExpenseHeaderRow;
	private XRTableCell ExpenseHeaderCell1;
	private XRTableCell ExpenseHeaderCell2;
	private XRTableCell ExpenseHeaderCell3;
	private XRTableCell ExpenseHeaderCell4;
	private XRTableCell ExpenseHeaderCell5;
	private XRTableCell ExpenseHeaderCell6;
	private XRTableCell ExpenseHeaderCell7;
	private XRTableCell ExpenseHeaderCell8;
	private XRLabel ExpenseHeaderLabel;
	private ReportFooterBand ExpenseReportFooter;
	private XRTable ExpenseFooterTable;
	private XRTableRow ExpenseFooterRow;
	private XRTableCell ExpenseFooterCell1;
	private XRTableCell ExpenseFooterCell2;
	private XRTableCell ExpenseFooterCell3;
	private XRTableCell ExpenseFooterCell4;
	private XRTableCell ExpenseFooterCell5;
	private XRTableCell ExpenseFooterCell6;
	private XRTableCell ExpenseFooterCell7;
	private XRTableCell ExpenseFooterCell8;
	private XRTableCell ExpenseFooterCell9;
	private XRTableCell ExpenseFooterCell10;
	/// <summary>
	/// XRPageInfo renders page-related information, such as the page number or the current date,
	/// according to its PageInfo setting. It is evaluated separately for each printed page.
	/// </summary>
	private XRPageInfo PageInfo;
	private XRLabel FooterLabelA;
	private XRLabel FooterLabelB;
	/// <summary>
	/// Parameters for the main report values. Like the ones above, each is read at document
	/// creation.
	/// </summary>
	private Parameter ParamReportDate;
	private Parameter ParamVoyageNumber;
	private Parameter ParamVesselName;
	private Parameter ParamPortName;
	private Parameter ParamCurrency;
	/// <summary>
	/// Another two-level nested section, containing a sub-report band inside its detail band.
	/// </summary>
	private DetailReportBand LastDetailReport;
	private DetailBand LastDetailBand;
	private DetailReportBand LastSubDetailReport;
	private DetailBand LastSubDetailBand;
	private XRLine LastRule;
	private XRLabel LastLabelA;
	private XRLabel LastLabelB;
	private XRLabel LastLabelC;
	private XRLabel LastLabelD;
	private XRTable LastTable;
	private XRTableRow LastRowA;
	private XRTableCell LastCellA1;
	private XRTableCell LastCellA2;
	private XRTable LastSummaryTable;
	private XRTableRow LastSummaryRow;
	private XRTableCell LastSummaryCell1;
	private XRTableCell LastSummaryCell2;
	/// <summary>
	/// Parameter read like the others when the document is created.
	/// </summary>
	private Parameter ParamSignatory;
	/// <summary>
	/// More named styles, applied by name in the same way as the styles declared earlier.
	/// </summary>
	private XRControlStyle StyleGrid;
	private XRControlStyle StyleSubtotal;
	private XRControlStyle StyleCaption;
	private XRLabel SignatureLabelA;
	private XRLabel SignatureLabelB;
	/// <summary>
	/// Parameter read like the others when the document is created.
	/// </summary>
	private Parameter ParamApprover;
	private XRTable ApprovalTable;
	private XRTableRow ApprovalRowA;
	private XRTableCell ApprovalCell1;
	private XRTableCell ApprovalCell2;
	private XRTableCell ApprovalCell3;
	private XRTableRow ApprovalRowB;
	private XRTableCell ApprovalCell4;
	private XRTableCell ApprovalCell5;
	private XRTableCell ApprovalCell6;
	private XRLabel ApprovalLabelA;
	private XRLabel ApprovalLabelB;
	private XRLabel ApprovalLabelC;
	private XRLabel ApprovalLabelD;
	/// <summary>
	/// Twelve XRTableRow fields of two cells each are declared under this table name.
	/// </summary>
	private XRTable NotesTable;
	private XRTableRow NotesRowA;
	private XRTableCell NotesCell1;
	private XRTableCell NotesCell2;
	private XRTableRow NotesRowB;
	private XRTableCell NotesCell3;
	private XRTableCell NotesCell4;
	private XRTableRow NotesRowC;
	private XRTableCell NotesCell5;
	private XRTableCell NotesCell6;
	private XRTableRow NotesRowD;
	private XRTableCell NotesCell7;
	private XRTableCell NotesCell8;
	private XRTableRow NotesRowE;
	private XRTableCell NotesCell9;
	private XRTableCell NotesCell10;
	private XRTableRow NotesRowF;
	private XRTableCell NotesCell11;
	private XRTableCell NotesCell12;
	private XRTableRow NotesRowG;
	private XRTableCell NotesCell13;
	private XRTableCell NotesCell14;
	private XRTableRow NotesRowH;
	private XRTableCell NotesCell15;
	private XRTableCell NotesCell16;
	private XRTableRow NotesRowI;
	private XRTableCell NotesCell17;
	private XRTableCell NotesCell18;
	private XRTableRow NotesRowJ;
	private XRTableCell NotesCell19;
	private XRTableCell NotesCell20;
	private XRTableRow NotesRowK;
	private XRTableCell NotesCell21;
	private XRTableCell NotesCell22;
	private XRTableRow NotesRowL;
	private XRTableCell NotesCell23;
	private XRTableCell NotesCell24;
	/// <summary>
	/// Six XRTableRow fields of four cells each are declared under this table name.
	/// </summary>
	private XRTable TotalsTable;
	private XRTableRow TotalsRowA;
	private XRTableCell TotalsCell1;
	private XRTableCell TotalsCell2;
	private XRTableCell TotalsCell3;
	private XRTableCell TotalsCell4;
	private XRTableRow TotalsRowB;
	private XRTableCell TotalsCell5;
	private XRTableCell TotalsCell6;
	private XRTableCell TotalsCell7;
	private XRTableCell TotalsCell8;
	private XRTableRow TotalsRowC;
	private XRTableCell TotalsCell9;
	private XRTableCell TotalsCell10;
	private XRTableCell TotalsCell11;
	private XRTableCell TotalsCell12;
	private XRTableRow TotalsRowD;
	private XRTableCell TotalsCell13;
	private XRTableCell TotalsCell14;
	private XRTableCell TotalsCell15;
	private XRTableCell TotalsCell16;
	private XRTableRow TotalsRowE;
	private XRTableCell TotalsCell17;
	private XRTableCell TotalsCell18;
	private XRTableCell TotalsCell19;
	private XRTableCell TotalsCell20;
	private XRTableRow TotalsRowF;
	private XRTableCell TotalsCell21;
	private XRTableCell TotalsCell22;
	private XRTableCell TotalsCell23;
	private XRTableCell TotalsCell24;
	private XRTable BalanceTable;
	private XRTableRow BalanceRowA;
	private XRTableCell BalanceCell1;
	private XRTableCell BalanceCell2;
	private XRTableCell BalanceCell3;
	private XRTableCell BalanceCell4;
	private XRTableCell BalanceCell5;
	private XRTableRow BalanceRowB;
	private XRTableCell BalanceCell6;
	private XRTableCell BalanceCell7;
	private XRTableCell BalanceCell8;
	private XRTableCell BalanceCell9;
	private XRTableCell BalanceCell10;
	/// <summary>
	/// Parameter group read when the document is created, in the same way as the others.
	/// </summary>
	private Parameter ParamBalanceFrom;
	private Parameter ParamBalanceTo;
	private Parameter ParamBalanceCurrency;
	private XRTableCell BalanceCell11;
	private XRTableCell BalanceCell12;
	private XRTableCell BalanceCell13;
	/// <summary>
	/// Header band of the balance section, printed once before that section's rows.
	/// </summary>
	private ReportHeaderBand BalanceReportHeader;
	private XRTable BalanceHeaderTable;
	private XRTableRow BalanceHeaderRowA;
	private XRTableCell BalanceHeaderCell1;
	private XRTableCell BalanceHeaderCell2;
	private XRLabel BalanceHeaderLabel;
	/// <summary>
	/// Last nested section. Its detail band repeats per row of whatever data the section is bound
	/// to.
	/// </summary>
	private DetailReportBand BalanceDetailReport;
	private DetailBand BalanceDetailBand;

	/// <summary>
	/// Expression-bodied, so OptionManagerProvider.Instance is read again on every access instead
	/// of being captured once. If the provider replaces its instance, the next read returns the new
	/// one, and the report never stores a reference to it.
	/// </summary>
	private OptionSettings OptionManager => OptionManagerProvider.Instance;

	/// <summary>
	/// Plain pass-through to companyName, with no validation and no change notification. Reading it
	/// before any assignment returns null.
	/// </summary>
	public string Company { get => companyName; set => companyName = value; }
}
