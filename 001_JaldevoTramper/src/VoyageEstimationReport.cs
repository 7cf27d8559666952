/*
 * Declares a DevExpress XtraReport subclass that also implements the application's IReport
 * contract, so the same object can be handled by the reporting library and by the application's
 * report code. The class keeps a voyage estimation view model, two boolean flags, a sheet page
 * number and a company string as plain instance state beside a large set of report band, table,
 * label, parameter and data source fields. SheetPage and Company expose two of those values
 * through direct get/set pairs with no checks. OptionManager returns option settings from
 * OptionManagerProvider on every read rather than holding a copy.
 */
using DevExpress.XtraReports.Parameters;
using System.ComponentModel;
using System.Drawing.Printing;
using DevExpress.XtraReports.UI;
using Jaldevo.Tramper.ViewModel.Estimation;
using Jaldevo.App.Report;
using DevExpress.Charts.Native;
using Jaldevo.Core.Data;
using System.CodeDom.Compiler;
using Jaldevo.Tramper.Model;
using Jaldevo.Tramper.ViewModel.Master.Communication;
using System.Diagnostics.CodeAnalysis;
using Jaldevo.Tramper.ViewModel.Account;
using Jaldevo.Tramper.ViewModel.Master.Commission;
using Jaldevo.Tramper.Constant;
using Jaldevo.Tramper.ViewModel.EMail;
using Jaldevo.Tramper.ViewModel.Settlement;
using Jaldevo.Tramper.ViewModel.Master.Port;
using Jaldevo.Tramper.ViewModel.Master.Bunker;

/// <summary>
/// Class VoyageEstimationReport.
/// Implements the <see cref="DevExpress.XtraReports.UI.XtraReport" />
/// Implements the <see cref="Jaldevo.App.Report.IReport" />
/// </summary>
/// <seealso cref="DevExpress.XtraReports.UI.XtraReport" />
/// <seealso cref="Jaldevo.App.Report.IReport" />
public partial class VoyageEstimationReport : DevExpress.XtraReports.UI.XtraReport , Jaldevo.App.Report.IReport
{
	/// <summary>
	/// bool
	/// </summary>
	bool isSisterPorts;
	/// <summary>
	/// bool
	/// </summary>
	bool isBackhaulReservations;
	/// <summary>
	/// VoyageVM
	/// </summary>
	Jaldevo.Tramper.ViewModel.Estimation.VoyageVM voyage;
	/// <summary>
	/// int
	/// </summary>
	int sheetPage;
	/// <summary>
	/// string
	/// </summary>
	string company;

	/// <summary>
	/// A System.ComponentModel container groups components so that disposing the container disposes
	/// each component that was added to it; it is not a report band and does not print.
	/// </summary>
	private System.ComponentModel.IContainer components;
	/// <summary>
	/// A TopMarginBand occupies the page's top margin and is printed on every page of the generated
	/// document, independent of the data records.
	/// </summary>
	private DevExpress.XtraReports.UI.TopMarginBand topMarginBand;
	/// <summary>
	/// The BottomMarginBand is the counterpart of the top margin band: its content is printed in
	/// the bottom margin of every page.
	/// </summary>
	private DevExpress.XtraReports.UI.BottomMarginBand bottomMarginBand;
	/// <summary>
	/// The main DetailBand is printed once for each record of the report's own data source, or a
	/// single time when the report has no data source.
	/// </summary>
	private DevExpress.XtraReports.UI.DetailBand Detail;
	/// <summary>
	/// A DetailReportBand is a nested report with its own data source or data member; its detail
	/// band repeats once per record of that member, separately from the main Detail band.
	/// </summary>
	private DevExpress.XtraReports.UI.DetailReportBand Cargo;
	/// <summary>
	/// This DetailBand carries the per-record content of a nested report, so anything placed here
	/// is repeated for every record that nested report iterates.
	/// </summary>
	private DevExpress.XtraReports.UI.DetailBand CargoItems;
	/// <summary>
	/// A second nested report band; each DetailReportBand iterates its own data member, so a record
	/// set that is empty prints no detail rows for it.
	/// </summary>
	private DevExpress.XtraReports.UI.DetailReportBand detailReport01;
	private DevExpress.XtraReports.UI.DetailBand detailReport01Detail;
	/// <summary>
	/// Another nested report band; its position among sibling bands, not its field order here,
	/// decides where its output appears in the document.
	/// </summary>
	private DevExpress.XtraReports.UI.DetailReportBand ResultSection;
	private DevExpress.XtraReports.UI.DetailBand resultSectionDetail;
	/// <summary>
	/// A ReportHeaderBand is printed once at the start of the report it belongs to, before any
	/// detail rows.
	/// </summary>
	private DevExpress.XtraReports.UI.ReportHeaderBand reportHeader;
	/// <summary>
	/// A ReportFooterBand is printed once after the last detail row of the report it belongs to,
	/// which makes it the usual place for totals.
	/// </summary>
	private DevExpress.XtraReports.UI.ReportFooterBand reportFooter;
	/// <summary>
	/// An XRTable lays out rows of cells; cells in one row share the table's width, so widening or
	/// adding a cell shrinks its neighbours rather than widening the table.
	/// </summary>
	private DevExpress.XtraReports.UI.XRTable reportTable01;
	/// <summary>
	/// A table row holds cells left to right; removing a cell field without removing the cell from
	/// the row's cell collection leaves the layout unchanged.
	/// </summary>
	private DevExpress.XtraReports.UI.XRTableRow reportTable01Row1;
	private DevExpress.XtraReports.UI.XRTableCell reportTable01Cell01;
	private DevExpress.XtraReports.UI.XRTableCell reportTable01Cell02;
	private DevExpress.XtraReports.UI.XRTableCell reportTable01Cell03;
	private DevExpress.XtraReports.UI.XRTableCell reportTable01Cell04;
	private DevExpress.XtraReports.UI.XRTableCell reportTable01Cell05;
	private DevExpress.XtraReports.UI.XRTableCell reportTable01Cell06;
	private DevExpress.XtraReports.UI.XRTableCell reportTable01Cell07;
	private DevExpress.XtraReports.UI.XRTableCell reportTable01Cell08;
	private DevExpress.XtraReports.UI.XRTableCell reportTable01Cell09;
	private DevExpress.XtraReports.UI.XRTableCell reportTable01Cell10;
	private DevExpress.XtraReports.UI.XRTableCell reportTable01Cell11;
	private DevExpress.XtraReports.UI.XRTableCell reportTable01Cell12;
	/// <summary>
	/// Plain XRLabel controls show static text or a bound or expression-driven value; these five
	/// are declared together with no table around them.
	/// </summary>
	private DevExpress.XtraReports.UI.XRLabel reportLabel01;
	private DevExpress.XtraReports.UI.XRLabel reportLabel02;
	private DevExpress.XtraReports.UI.XRLabel reportLabel03;
	private DevExpress.XtraReports.UI.XRLabel reportLabel04;
	private DevExpress.XtraReports.UI.XRLabel reportLabel05;
	/// <summary>
	/// The field declarations give this table two rows of four cells each, so a header row and a
	/// value row line up column for column only while both keep four cells.
	/// </summary>
	private DevExpress.XtraReports.UI.XRTable reportTable02;
	private DevExpress.XtraReports.UI.XRTableRow reportTable02Row1;
	private DevExpress.XtraReports.UI.XRTableCell reportTable02Cell01;
	private DevExpress.XtraReports.UI.XRTableCell reportTable02Cell02;
	private DevExpress.XtraReports.UI.XRTableCell reportTable02Cell03;
	private DevExpress.XtraReports.UI.XRTableCell reportTable02Cell04;
	private DevExpress.XtraReports.UI.XRTableRow reportTable02Row2;
	private DevExpress.XtraReports.UI.XRTableCell reportTable02Row2Cell01;
	private DevExpress.XtraReports.UI.XRTableCell reportTable02Row2Cell02;
	private DevExpress.XtraReports.UI.XRTableCell reportTable02Row2Cell03;
	private DevExpress.XtraReports.UI.XRTableCell reportTable02Row2Cell04;
	/// <summary>
	/// Declared with the same two-row, four-cell shape as reportTable02; changing one row's cell
	/// count breaks that column alignment.
	/// </summary>
	private DevExpress.XtraReports.UI.XRTable reportTable03;
	private DevExpress.XtraReports.UI.XRTableRow reportTable03Row1;
	private DevExpress.XtraReports.UI.XRTableCell reportTable03Cell01;
	private DevExpress.XtraReports.UI.XRTableCell reportTable03Cell02;
	private DevExpress.XtraReports.UI.XRTableCell reportTable03Cell03;
	private DevExpress.XtraReports.UI.XRTableCell reportTable03Cell04;
	private DevExpress.XtraReports.UI.XRTableRow reportTable03Row2;
	private DevExpress.XtraReports.UI.XRTableCell reportTable03Row2Cell01;
	private DevExpress.XtraReports.UI.XRTableCell reportTable03Row2Cell02;
	private DevExpress.XtraReports.UI.XRTableCell reportTable03Row2Cell03;
	private DevExpress.XtraReports.UI.XRTableCell reportTable03Row2Cell04;
	/// <summary>
	/// Both rows of this table declare five cells; a cell added to one row must be matched in the
	/// other to keep columns aligned.
	/// </summary>
	private DevExpress.XtraReports.UI.XRTable reportTable04;
	private DevExpress.XtraReports.UI.XRTableRow reportTable04Row1;
	private DevExpress.XtraReports.UI.XRTableCell reportTable04Cell01;
	private DevExpress.XtraReports.UI.XRTableCell reportTable04Cell02;
	private DevExpress.XtraReports.UI.XRTableCell reportTable04Cell03;
	private DevExpress.XtraReports.UI.XRTableCell reportTable04Cell04;
	private DevExpress.XtraReports.UI.XRTableCell reportTable04Cell05;
	private DevExpress.XtraReports.UI.XRTableRow reportTable04Row2;
	private DevExpress.XtraReports.UI.XRTableCell reportTable04Row2Cell01;
	private DevExpress.XtraReports.UI.XRTableCell reportTable04Row2Cell02;
	private DevExpress.XtraReports.UI.XRTableCell reportTable04Row2Cell03;
	private DevExpress.XtraReports.UI.XRTableCell reportTable04Row2Cell04;
	private DevExpress.XtraReports.UI.XRTableCell reportTable04Row2Cell05;
	/// <summary>
	/// Same two-row, five-cell field pattern as reportTable04.
	/// </summary>
	private DevExpress.XtraReports.UI.XRTable reportTable05;
	private DevExpress.XtraReports.UI.XRTableRow reportTable05Row1;
	private DevExpress.XtraReports.UI.XRTableCell reportTable05Cell01;
	private DevExpress.XtraReports.UI.XRTableCell reportTable05Cell02;
	private DevExpress.XtraReports.UI.XRTableCell reportTable05Cell03;
	private DevExpress.XtraReports.UI.XRTableCell reportTable05Cell04;
	private DevExpress.XtraReports.UI.XRTableCell reportTable05Cell05;
	private DevExpress.XtraReports.UI.XRTableRow reportTable05Row2;
	private DevExpress.XtraReports.UI.XRTableCell reportTable05Row2Cell01;
	private DevExpress.XtraReports.UI.XRTableCell reportTable05Row2Cell02;
	private DevExpress.XtraReports.UI.XRTableCell reportTable05Row2Cell03;
	private DevExpress.XtraReports.UI.XRTableCell reportTable05Row2Cell04;
	private DevExpress.XtraReports.UI.XRTableCell reportTable05Row2Cell05;
	/// <summary>
	/// A two-row table whose rows each declare three cells.
	/// </summary>
	private DevExpress.XtraReports.UI.XRTable reportTable06;
	private DevExpress.XtraReports.UI.XRTableRow reportTable06Row1;
	private DevExpress.XtraReports.UI.XRTableCell reportTable06Cell01;
	private DevExpress.XtraReports.UI.XRTableCell reportTable06Cell02;
	private DevExpress.XtraReports.UI.XRTableCell reportTable06Cell03;
	private DevExpress.XtraReports.UI.XRTableRow reportTable06Row2;
	private DevExpress.XtraReports.UI.XRTableCell reportTable06Row2Cell01;
	private DevExpress.XtraReports.UI.XRTableCell reportTable06Row2Cell02;
	private DevExpress.XtraReports.UI.XRTableCell reportTable06Row2Cell03;
	/// <summary>
	/// A further run of XRLabel fields; labels are sized independently, unlike table cells that
	/// share a row's width.
	/// </summary>
	private DevExpress.XtraReports.UI.XRLabel reportLabel06;
	private DevExpress.XtraReports.UI.XRLabel reportLabel07;
	private DevExpress.XtraReports.UI.XRLabel reportLabel08;
	private DevExpress.XtraReports.UI.XRLabel reportLabel09;
	private DevExpress.XtraReports.UI.XRLabel reportLabel10;
	private DevExpress.XtraReports.UI.XRLabel reportLabel11;
	private DevExpress.XtraReports.UI.XRLabel reportLabel12;
	private DevExpress.XtraReports.UI.XRLabel reportLabel13;
	private DevExpress.XtraReports.UI.XRLabel reportLabel14;
	/// <summary>
	/// XRPageInfo prints page information, such as the page number or the current date and time,
	/// chosen by its PageInfo setting and evaluated per printed page.
	/// </summary>
	private DevExpress.XtraReports.UI.XRPageInfo reportPageInfo;
	/// <summary>
	/// A standalone label declared next to the page info control.
	/// </summary>
	private DevExpress.XtraReports.UI.XRLabel reportLabel15;
	/// <summary>
	/// Two rows of three declared cells, the same shape as reportTable06.
	/// </summary>
	private DevExpress.XtraReports.UI.XRTable reportTable07;
	private DevExpress.XtraReports.UI.XRTableRow reportTable07Row1;
	private DevExpress.XtraReports.UI.XRTableCell reportTable07Row1Cell01;
	private DevExpress.XtraReports.UI.XRTableCell reportTable07Row1Cell02;
	private DevExpress.XtraReports.UI.XRTableCell reportTable07Row1Cell03;
	private DevExpress.XtraReports.UI.XRTableRow reportTable07Row2;
	private DevExpress.XtraReports.UI.XRTableCell reportTable07Row2Cell01;
	private DevExpress.XtraReports.UI.XRTableCell reportTable07Row2Cell02;
	private DevExpress.XtraReports.UI.XRTableCell reportTable07Row2Cell03;
	/// <summary>
	/// Two rows of five declared cells, the same shape as reportTable04 and reportTable05.
	/// </summary>
	private DevExpress.XtraReports.UI.XRTable reportTable08;
	private DevExpress.XtraReports.UI.XRTableRow reportTable08Row1;
	private DevExpress.XtraReports.UI.XRTableCell reportTable08Row1Cell01;
	private DevExpress.XtraReports.UI.XRTableCell reportTable08Row1Cell02;
	private DevExpress.XtraReports.UI.XRTableCell reportTable08Row1Cell03;
	private DevExpress.XtraReports.UI.XRTableCell reportTable08Row1Cell04;
	private DevExpress.XtraReports.UI.XRTableCell reportTable08Row1Cell05;
	private DevExpress.XtraReports.UI.XRTableRow reportTable08Row2;
	private DevExpress.XtraReports.UI.XRTableCell reportTable08Row2Cell01;
	private DevExpress.XtraReports.UI.XRTableCell reportTable08Row2Cell02;
	private DevExpress.XtraReports.UI.XRTableCell reportTable08Row2Cell03;
	private DevExpress.XtraReports.UI.XRTableCell reportTable08Row2Cell04;
	private DevExpress.XtraReports.UI.XRTableCell reportTable08Row2Cell05;
	/// <summary>
	/// An ObjectDataSource binds the report to a .NET object or a member of it; the report's bands
	/// and bound controls read their values from whatever object it is given.
	/// </summary>
	private DevExpress.DataAccess.ObjectBinding.ObjectDataSource dataSource;
	/// <summary>
	/// Declared with a single row of thirteen cells.
	/// </summary>
	private DevExpress.XtraReports.UI.XRTable reportTable09;
	private DevExpress.XtraReports.UI.XRTableRow reportTable09Row1;
	private DevExpress.XtraReports.UI.XRTableCell reportTable09Row1Cell01;
	private DevExpress.XtraReports.UI.XRTableCell reportTable09Row1Cell02;
	private DevExpress.XtraReports.UI.XRTableCell reportTable09Row1Cell03;
	private DevExpress.XtraReports.UI.XRTableCell reportTable09Row1Cell04;
	private DevExpress.XtraReports.UI.XRTableCell reportTable09Row1Cell05;
	private DevExpress.XtraReports.UI.XRTableCell reportTable09Row1Cell06;
	private DevExpress.XtraReports.UI.XRTableCell reportTable09Row1Cell07;
	private DevExpress.XtraReports.UI.XRTableCell reportTable09Row1Cell08;
	private DevExpress.XtraReports.UI.XRTableCell reportTable09Row1Cell09;
	private DevExpress.XtraReports.UI.XRTableCell reportTable09Row1Cell10;
	private DevExpress.XtraReports.UI.XRTableCell reportTable09Row1Cell11;
	private DevExpress.XtraReports.UI.XRTableCell reportTable09Row1Cell12;
	private DevExpress.XtraReports.UI.XRTableCell reportTable09Row1Cell13;
	/// <summary>
	/// Also a single row of thirteen declared cells, matching reportTable09 cell for cell.
	/// </summary>
	private DevExpress.XtraReports.UI.XRTable reportTable10;
	private DevExpress.XtraReports.UI.XRTableRow reportTable10Row1;
	private DevExpress.XtraReports.UI.XRTableCell reportTable10Row1Cell01;
	private DevExpress.XtraReports.UI.XRTableCell reportTable10Row1Cell02;
	private DevExpress.XtraReports.UI.XRTableCell reportTable10Row1Cell03;
	private DevExpress.XtraReports.UI.XRTableCell reportTable10Row1Cell04;
	private DevExpress.XtraReports.UI.XRTableCell reportTable10Row1Cell05;
	private DevExpress.XtraReports.UI.XRTableCell reportTable10Row1Cell06;
	private DevExpress.XtraReports.UI.XRTableCell reportTable10Row1Cell07;
	private DevExpress.XtraReports.UI.XRTableCell reportTable10Row1Cell08;
	private DevExpress.XtraReports.UI.XRTableCell reportTable10Row1Cell09;
	private DevExpress.XtraReports.UI.XRTableCell reportTable10Row1Cell10;
	private DevExpress.XtraReports.UI.XRTableCell reportTable10Row1Cell11;
	private DevExpress.XtraReports.UI.XRTableCell reportTable10Row1Cell12;
	private DevExpress.XtraReports.UI.XRTableCell reportTable10Row1Cell13;
	/// <summary>
	/// Any one report or detail report holds at most one ReportHeaderBand, so this second header
	/// can only sit in a different band container from reportHeader.
	/// </summary>
	private DevExpress.XtraReports.UI.ReportHeaderBand reportHeader02;
	/// <summary>
	/// For the same reason as reportHeader02, this footer belongs to a different band container
	/// from reportFooter and prints once after that container's records.
	/// </summary>
	private DevExpress.XtraReports.UI.ReportFooterBand reportFooter02;
	/// <summary>
	/// Two labels declared beside the second header and footer pair.
	/// </summary>
	private DevExpress.XtraReports.UI.XRLabel reportLabel16;
	private DevExpress.XtraReports.UI.XRLabel reportLabel17;
	/// <summary>
	/// One row whose declared cells are reportTable11Row1Cell01 to Cell16 plus PortCharge,
	/// seventeen in total, the same count as reportTable12's single row.
	/// </summary>
	private DevExpress.XtraReports.UI.XRTable reportTable11;
	private DevExpress.XtraReports.UI.XRTableRow reportTable11Row1;
	private DevExpress.XtraReports.UI.XRTableCell reportTable11Row1Cell01;
	private DevExpress.XtraReports.UI.XRTableCell reportTable11Row1Cell02;
	private DevExpress.XtraReports.UI.XRTableCell reportTable11Row1Cell03;
	private DevExpress.XtraReports.UI.XRTableCell reportTable11Row1Cell04;
	private DevExpress.XtraReports.UI.XRTableCell reportTable11Row1Cell05;
	private DevExpress.XtraReports.UI.XRTableCell reportTable11Row1Cell06;
	private DevExpress.XtraReports.UI.XRTableCell reportTable11Row1Cell07;
	private DevExpress.XtraReports.UI.XRTableCell reportTable11Row1Cell08;
	private DevExpress.XtraReports.UI.XRTableCell reportTable11Row1Cell09;
	private DevExpress.XtraReports.UI.XRTableCell reportTable11Row1Cell10;
	private DevExpress.XtraReports.UI.XRTableCell reportTable11Row1Cell11;
	private DevExpress.XtraReports.UI.XRTableCell reportTable11Row1Cell12;
	private DevExpress.XtraReports.UI.XRTableCell reportTable11Row1Cell13;
	private DevExpress.XtraReports.UI.XRTableCell reportTable11Row1Cell14;
	/// <summary>
	/// This cell is named PortCharge instead of following the reportTable11Row1CellNN pattern, so a
	/// search by cell number will not find it.
	/// </summary>
	private DevExpress.XtraReports.UI.XRTableCell PortCharge;
	private DevExpress.XtraReports.UI.XRTableCell reportTable11Row1Cell15;
	private DevExpress.XtraReports.UI.XRTableCell reportTable11Row1Cell16;
	/// <summary>
	/// A single row of seventeen declared cells.
	/// </summary>
	private DevExpress.XtraReports.UI.XRTable reportTable12;
	private DevExpress.XtraReports.UI.XRTableRow reportTable12Row1;
	private DevExpress.XtraReports.UI.XRTableCell reportTable12Row1Cell01;
	private DevExpress.XtraReports.UI.XRTableCell reportTable12Row1Cell02;
	private DevExpress.XtraReports.UI.XRTableCell reportTable12Row1Cell03;
	private DevExpress.XtraReports.UI.XRTableCell reportTable12Row1Cell04;
	private DevExpress.XtraReports.UI.XRTableCell reportTable12Row1Cell05;
	private DevExpress.XtraReports.UI.XRTableCell reportTable12Row1Cell06;
	private DevExpress.XtraReports.UI.XRTableCell reportTable12Row1Cell07;
	private DevExpress.XtraReports.UI.XRTableCell reportTable12Row1Cell08;
	private DevExpress.XtraReports.UI.XRTableCell reportTable12Row1Cell09;
	private DevExpress.XtraReports.UI.XRTableCell reportTable12Row1Cell10;
	private DevExpress.XtraReports.UI.XRTableCell reportTable12Row1Cell11;
	private DevExpress.XtraReports.UI.XRTableCell reportTable12Row1Cell12;
	private DevExpress.XtraReports.UI.XRTableCell reportTable12Row1Cell13;
	private DevExpress.XtraReports.UI.XRTableCell reportTable12Row1Cell14;
	private DevExpress.XtraReports.UI.XRTableCell reportTable12Row1Cell15;
	private DevExpress.XtraReports.UI.XRTableCell reportTable12Row1Cell16;
	private DevExpress.XtraReports.UI.XRTableCell reportTable12Row1Cell17;
	/// <summary>
	/// A single row of fifteen declared cells.
	/// </summary>
	private DevExpress.XtraReports.UI.XRTable reportTable13;
	private DevExpress.XtraReports.UI.XRTableRow reportTable13Row1;
	private DevExpress.XtraReports.UI.XRTableCell reportTable13Row1Cell01;
	private DevExpress.XtraReports.UI.XRTableCell reportTable13Row1Cell02;
	private DevExpress.XtraReports.UI.XRTableCell reportTable13Row1Cell03;
	private DevExpress.XtraReports.UI.XRTableCell reportTable13Row1Cell04;
	private DevExpress.XtraReports.UI.XRTableCell reportTable13Row1Cell05;
	private DevExpress.XtraReports.UI.XRTableCell reportTable13Row1Cell06;
	private DevExpress.XtraReports.UI.XRTableCell reportTable13Row1Cell07;
	private DevExpress.XtraReports.UI.XRTableCell reportTable13Row1Cell08;
	private DevExpress.XtraReports.UI.XRTableCell reportTable13Row1Cell09;
	private DevExpress.XtraReports.UI.XRTableCell reportTable13Row1Cell10;
	private DevExpress.XtraReports.UI.XRTableCell reportTable13Row1Cell11;
	private DevExpress.XtraReports.UI.XRTableCell reportTable13Row1Cell12;
	private DevExpress.XtraReports.UI.XRTableCell reportTable13Row1Cell13;
	private DevExpress.XtraReports.UI.XRTableCell reportTable13Row1Cell14;
	private DevExpress.XtraReports.UI.XRTableCell reportTable13Row1Cell15;
	/// <summary>
	/// The row and cell fields declared after this table carry the reportTable14 prefix, so
	/// searching by the name consumptionTable will not find them.
	/// </summary>
	private DevExpress.XtraReports.UI.XRTable consumptionTable;
	/// <summary>
	/// This first of ten two-cell rows; in each row the first and second cells split the table
	/// width between them.
	/// </summary>
	private DevExpress.XtraReports.UI.XRTableRow reportTable14Row1;
	private DevExpress.XtraReports.UI.XRTableCell reportTable14Row1Cell01;
	private DevExpress.XtraReports.UI.XRTableCell reportTable14Row1Cell02;
	private DevExpress.XtraReports.UI.XRTableRow reportTable14Row2;
	private DevExpress.XtraReports.UI.XRTableCell reportTable14Row2Cell01;
	private DevExpress.XtraReports.UI.XRTableCell reportTable14Row2Cell02;
	private DevExpress.XtraReports.UI.XRTableRow reportTable14Row3;
	private DevExpress.XtraReports.UI.XRTableCell reportTable14Row3Cell01;
	private DevExpress.XtraReports.UI.XRTableCell reportTable14Row3Cell02;
	private DevExpress.XtraReports.UI.XRTableRow reportTable14Row4;
	private DevExpress.XtraReports.UI.XRTableCell reportTable14Row4Cell01;
	private DevExpress.XtraReports.UI.XRTableCell reportTable14Row4Cell02;
	private DevExpress.XtraReports.UI.XRTableRow reportTable14Row5;
	private DevExpress.XtraReports.UI.XRTableCell reportTable14Row5Cell01;
	private DevExpress.XtraReports.UI.XRTableCell reportTable14Row5Cell02;
	private DevExpress.XtraReports.UI.XRTableRow reportTable14Row6;
	private DevExpress.XtraReports.UI.XRTableCell reportTable14Row6Cell01;
	private DevExpress.XtraReports.UI.XRTableCell reportTable14Row6Cell02;
	private DevExpress.XtraReports.UI.XRTableRow reportTable14Row7;
	private DevExpress.XtraReports.UI.XRTableCell reportTable14Row7Cell01;
	private DevExpress.XtraReports.UI.XRTableCell reportTable14Row7Cell02;
	private DevExpress.XtraReports.UI.XRTableRow reportTable14Row8;
	private DevExpress.XtraReports.UI.XRTableCell reportTable14Row8Cell01;
	private DevExpress.XtraReports.UI.XRTableCell reportTable14Row8Cell02;
	private DevExpress.XtraReports.UI.XRTableRow reportTable14Row9;
	private DevExpress.XtraReports.UI.XRTableCell reportTable14Row9Cell01;
	private DevExpress.XtraReports.UI.XRTableCell reportTable14Row9Cell02;
	private DevExpress.XtraReports.UI.XRTableRow reportTable14Row10;
	private DevExpress.XtraReports.UI.XRTableCell reportTable14Row10Cell01;
	private DevExpress.XtraReports.UI.XRTableCell reportTable14Row10Cell02;
	/// <summary>
	/// Ten rows of two declared cells each, the same shape as the rows declared after
	/// consumptionTable.
	/// </summary>
	private DevExpress.XtraReports.UI.XRTable reportTable15;
	private DevExpress.XtraReports.UI.XRTableRow reportTable15Row1;
	private DevExpress.XtraReports.UI.XRTableCell reportTable15Row1Cell01;
	private DevExpress.XtraReports.UI.XRTableCell reportTable15Row1Cell02;
	private DevExpress.XtraReports.UI.XRTableRow reportTable15Row2;
	private DevExpress.XtraReports.UI.XRTableCell reportTable15Row2Cell01;
	private DevExpress.XtraReports.UI.XRTableCell reportTable15Row2Cell02;
	private DevExpress.XtraReports.UI.XRTableRow reportTable15Row3;
	private DevExpress.XtraReports.UI.XRTableCell reportTable15Row3Cell01;
	private DevExpress.XtraReports.UI.XRTableCell reportTable15Row3Cell02;
	private DevExpress.XtraReports.UI.XRTableRow reportTable15Row4;
	private DevExpress.XtraReports.UI.XRTableCell reportTable15Row4Cell01;
	private DevExpress.XtraReports.UI.XRTableCell reportTable15Row4Cell02;
	private DevExpress.XtraReports.UI.XRTableRow reportTable15Row5;
	private DevExpress.XtraReports.UI.XRTableCell reportTable15Row5Cell01;
	private DevExpress.XtraReports.UI.XRTableCell reportTable15Row5Cell02;
	private DevExpress.XtraReports.UI.XRTableRow reportTable15Row6;
	private DevExpress.XtraReports.UI.XRTableCell reportTable15Row6Cell01;
	private DevExpress.XtraReports.UI.XRTableCell reportTable15Row6Cell02;
	private DevExpress.XtraReports.UI.XRTableRow reportTable15Row7;
	private DevExpress.XtraReports.UI.XRTableCell reportTable15Row7Cell01;
	private DevExpress.XtraReports.UI.XRTableCell reportTable15Row7Cell02;
	private DevExpress.XtraReports.UI.XRTableRow reportTable15Row8;
	private DevExpress.XtraReports.UI.XRTableCell reportTable15Row8Cell01;
	private DevExpress.XtraReports.UI.XRTableCell reportTable15Row8Cell02;
	private DevExpress.XtraReports.UI.XRTableRow reportTable15Row9;
	private DevExpress.XtraReports.UI.XRTableCell reportTable15Row9Cell01;
	private DevExpress.XtraReports.UI.XRTableCell reportTable15Row9Cell02;
	private DevExpress.XtraReports.UI.XRTableRow reportTable15Row10;
	private DevExpress.XtraReports.UI.XRTableCell reportTable15Row10Cell01;
	private DevExpress.XtraReports.UI.XRTableCell reportTable15Row10Cell02;
	/// <summary>
	/// Eleven rows of two declared cells each, one row more than reportTable15 and reportTable17.
	/// </summary>
	private DevExpress.XtraReports.UI.XRTable reportTable16;
	private DevExpress.XtraReports.UI.XRTableRow reportTable16Row1;
	private DevExpress.XtraReports.UI.XRTableCell reportTable16Row1Cell01;
	private DevExpress.XtraReports.UI.XRTableCell reportTable16Row1Cell02;
	private DevExpress.XtraReports.UI.XRTableRow reportTable16Row2;
	private DevExpress.XtraReports.UI.XRTableCell reportTable16Row2Cell01;
	private DevExpress.XtraReports.UI.XRTableCell reportTable16Row2Cell02;
	private DevExpress.XtraReports.UI.XRTableRow reportTable16Row3;
	private DevExpress.XtraReports.UI.XRTableCell reportTable16Row3Cell01;
	private DevExpress.XtraReports.UI.XRTableCell reportTable16Row3Cell02;
	private DevExpress.XtraReports.UI.XRTableRow reportTable16Row4;
	private DevExpress.XtraReports.UI.XRTableCell reportTable16Row4Cell01;
	private DevExpress.XtraReports.UI.XRTableCell reportTable16Row4Cell02;
	private DevExpress.XtraReports.UI.XRTableRow reportTable16Row5;
	private DevExpress.XtraReports.UI.XRTableCell reportTable16Row5Cell01;
	private DevExpress.XtraReports.UI.XRTableCell reportTable16Row5Cell02;
	private DevExpress.XtraReports.UI.XRTableRow reportTable16Row6;
	private DevExpress.XtraReports.UI.XRTableCell reportTable16Row6Cell01;
	private DevExpress.XtraReports.UI.XRTableCell reportTable16Row6Cell02;
	private DevExpress.XtraReports.UI.XRTableRow reportTable16Row7;
	private DevExpress.XtraReports.UI.XRTableCell reportTable16Row7Cell01;
	private DevExpress.XtraReports.UI.XRTableCell reportTable16Row7Cell02;
	private DevExpress.XtraReports.UI.XRTableRow reportTable16Row8;
	private DevExpress.XtraReports.UI.XRTableCell reportTable16Row8Cell01;
	private DevExpress.XtraReports.UI.XRTableCell reportTable16Row8Cell02;
	private DevExpress.XtraReports.UI.XRTableRow reportTable16Row9;
	private DevExpress.XtraReports.UI.XRTableCell reportTable16Row9Cell01;
	private DevExpress.XtraReports.UI.XRTableCell reportTable16Row9Cell02;
	private DevExpress.XtraReports.UI.XRTableRow reportTable16Row10;
	private DevExpress.XtraReports.UI.XRTableCell reportTable16Row10Cell01;
	private DevExpress.XtraReports.UI.XRTableCell reportTable16Row10Cell02;
	private DevExpress.XtraReports.UI.XRTableRow reportTable16Row11;
	private DevExpress.XtraReports.UI.XRTableCell reportTable16Row11Cell01;
	private DevExpress.XtraReports.UI.XRTableCell reportTable16Row11Cell02;
	/// <summary>
	/// Ten rows of two declared cells each.
	/// </summary>
	private DevExpress.XtraReports.UI.XRTable reportTable17;
	private DevExpress.XtraReports.UI.XRTableRow reportTable17Row1;
	private DevExpress.XtraReports.UI.XRTableCell reportTable17Row1Cell01;
	private DevExpress.XtraReports.UI.XRTableCell reportTable17Row1Cell02;
	private DevExpress.XtraReports.UI.XRTableRow reportTable17Row2;
	private DevExpress.XtraReports.UI.XRTableCell reportTable17Row2Cell01;
	private DevExpress.XtraReports.UI.XRTableCell reportTable17Row2Cell02;
	private DevExpress.XtraReports.UI.XRTableRow reportTable17Row3;
	private DevExpress.XtraReports.UI.XRTableCell reportTable17Row3Cell01;
	private DevExpress.XtraReports.UI.XRTableCell reportTable17Row3Cell02;
	private DevExpress.XtraReports.UI.XRTableRow reportTable17Row4;
	private DevExpress.XtraReports.UI.XRTableCell reportTable17Row4Cell01;
	private DevExpress.XtraReports.UI.XRTableCell reportTable17Row4Cell02;
	private DevExpress.XtraReports.UI.XRTableRow reportTable17Row5;
	private DevExpress.XtraReports.UI.XRTableCell reportTable17Row5Cell01;
	private DevExpress.XtraReports.UI.XRTableCell reportTable17Row5Cell02;
	private DevExpress.XtraReports.UI.XRTableRow reportTable17Row6;
	private DevExpress.XtraReports.UI.XRTableCell reportTable17Row6Cell01;
	private DevExpress.XtraReports.UI.XRTableCell reportTable17Row6Cell02;
	private DevExpress.XtraReports.UI.XRTableRow reportTable17Row7;
	private DevExpress.XtraReports.UI.XRTableCell reportTable17Row7Cell01;
	private DevExpress.XtraReports.UI.XRTableCell reportTable17Row7Cell02;
	private DevExpress.XtraReports.UI.XRTableRow reportTable17Row8;
	private DevExpress.XtraReports.UI.XRTableCell reportTable17Row8Cell01;
	private DevExpress.XtraReports.UI.XRTableCell reportTable17Row8Cell02;
	private DevExpress.XtraReports.UI.XRTableRow reportTable17Row9;
	private DevExpress.XtraReports.UI.XRTableCell reportTable17Row9Cell01;
	private DevExpress.XtraReports.UI.XRTableCell reportTable17Row9Cell02;
	private DevExpress.XtraReports.UI.XRTableRow reportTable17Row10;
	private DevExpress.XtraReports.UI.XRTableCell reportTable17Row10Cell01;
	private DevExpress.XtraReports.UI.XRTableCell reportTable17Row10Cell02;
	/// <summary>
	/// Two labels declared beside a line control.
	/// </summary>
	private DevExpress.XtraReports.UI.XRLabel reportLabel18;
	private DevExpress.XtraReports.UI.XRLabel reportLabel19;
	/// <summary>
	/// An XRLine draws a straight line, horizontal, vertical or slanted by its LineDirection, and
	/// prints no data.
	/// </summary>
	private DevExpress.XtraReports.UI.XRLine reportLine;
	/// <summary>
	/// Six rows of four declared cells each.
	/// </summary>
	private DevExpress.XtraReports.UI.XRTable reportTable18;
	private DevExpress.XtraReports.UI.XRTableRow reportTable18Row1;
	private DevExpress.XtraReports.UI.XRTableCell reportTable18Row1Cell01;
	private DevExpress.XtraReports.UI.XRTableCell reportTable18Row1Cell02;
	private DevExpress.XtraReports.UI.XRTableCell reportTable18Row1Cell03;
	private DevExpress.XtraReports.UI.XRTableCell reportTable18Row1Cell04;
	private DevExpress.XtraReports.UI.XRTableRow reportTable18Row2;
	private DevExpress.XtraReports.UI.XRTableCell reportTable18Row2Cell01;
	private DevExpress.XtraReports.UI.XRTableCell reportTable18Row2Cell02;
	private DevExpress.XtraReports.UI.XRTableCell reportTable18Row2Cell03;
	private DevExpress.XtraReports.UI.XRTableCell reportTable18Row2Cell04;
	private DevExpress.XtraReports.UI.XRTableRow reportTable18Row3;
	private DevExpress.XtraReports.UI.XRTableCell reportTable18Row3Cell01;
	private DevExpress.XtraReports.UI.XRTableCell reportTable18Row3Cell02;
	private DevExpress.XtraReports.UI.XRTableCell reportTable18Row3Cell03;
	private DevExpress.XtraReports.UI.XRTableCell reportTable18Row3Cell04;
	private DevExpress.XtraReports.UI.XRTableRow reportTable18Row4;
	private DevExpress.XtraReports.UI.XRTableCell reportTable18Row4Cell01;
	private DevExpress.XtraReports.UI.XRTableCell reportTable18Row4Cell02;
	private DevExpress.XtraReports.UI.XRTableCell reportTable18Row4Cell03;
	private DevExpress.XtraReports.UI.XRTableCell reportTable18Row4Cell04;
	private DevExpress.XtraReports.UI.XRTableRow reportTable18Row5;
	private DevExpress.XtraReports.UI.XRTableCell reportTable18Row5Cell01;
	private DevExpress.XtraReports.UI.XRTableCell reportTable18Row5Cell02;
	private DevExpress.XtraReports.UI.XRTableCell reportTable18Row5Cell03;
	private DevExpress.XtraReports.UI.XRTableCell reportTable18Row5Cell04;
	private DevExpress.XtraReports.UI.XRTableRow reportTable18Row6;
	private DevExpress.XtraReports.UI.XRTableCell reportTable18Row6Cell01;
	private DevExpress.XtraReports.UI.XRTableCell reportTable18Row6Cell02;
	private DevExpress.XtraReports.UI.XRTableCell reportTable18Row6Cell03;
	private DevExpress.XtraReports.UI.XRTableCell reportTable18Row6Cell04;
	/// <summary>
	/// Report parameters hold values that expressions and filters read by name; a value assigned
	/// before the document is created is what those expressions see, and a visible parameter
	/// without a value can prompt the user in preview.
	/// </summary>
	private DevExpress.XtraReports.Parameters.Parameter reportParameter01;
	private DevExpress.XtraReports.Parameters.Parameter reportParameter02;
	private DevExpress.XtraReports.Parameters.Parameter reportParameter03;
	private DevExpress.XtraReports.Parameters.Parameter reportParameter04;
	private DevExpress.XtraReports.Parameters.Parameter reportParameter05;
	private DevExpress.XtraReports.Parameters.Parameter reportParameter06;
	private DevExpress.XtraReports.Parameters.Parameter reportParameter07;
	private DevExpress.XtraReports.Parameters.Parameter reportParameter08;
	private DevExpress.XtraReports.Parameters.Parameter reportParameter09;
	private DevExpress.XtraReports.Parameters.Parameter reportParameter10;
	private DevExpress.XtraReports.Parameters.Parameter reportParameter11;
	private DevExpress.XtraReports.Parameters.Parameter reportParameter12;
	/// <summary>
	/// A label declared between the parameter and style fields.
	/// </summary>
	private DevExpress.XtraReports.UI.XRLabel reportLabel20;
	/// <summary>
	/// An XRControlStyle is a named set of appearance settings; every control that references it
	/// picks up a change made here unless its own settings take priority.
	/// </summary>
	private DevExpress.XtraReports.UI.XRControlStyle reportControlStyle;
	/// <summary>
	/// A run of six XRLabel fields.
	/// </summary>
	private DevExpress.XtraReports.UI.XRLabel reportLabel21;
	private DevExpress.XtraReports.UI.XRLabel reportLabel22;
	private DevExpress.XtraReports.UI.XRLabel reportLabel23;
	private DevExpress.XtraReports.UI.XRLabel reportLabel24;
	private DevExpress.XtraReports.UI.XRLabel reportLabel25;
	private DevExpress.XtraReports.UI.XRLabel reportLabel26;
	/// <summary>
	/// The reportSectionRowNN rows have no table field of their own in these declarations; row 01
	/// declares two cells, rows 02 to 05 four each, and rows 06 to 08 two each.
	/// </summary>
	private DevExpress.XtraReports.UI.XRTableRow reportSectionRow01;
	private DevExpress.XtraReports.UI.XRTableCell reportSectionRow01Cell01;
	private DevExpress.XtraReports.UI.XRTableCell reportSectionRow01Cell02;
	/// <summary>
	/// Declares four cells, unlike reportSectionRow01 with two, so these rows do not share one
	/// column grid.
	/// </summary>
	private DevExpress.XtraReports.UI.XRTableRow reportSectionRow02;
	private DevExpress.XtraReports.UI.XRTableCell reportSectionRow02Cell01;
	private DevExpress.XtraReports.UI.XRTableCell reportSectionRow02Cell02;
	private DevExpress.XtraReports.UI.XRTableCell reportSectionRow02Cell03;
	private DevExpress.XtraReports.UI.XRTableCell reportSectionRow02Cell04;
	private DevExpress.XtraReports.UI.XRTableRow reportSectionRow03;
	private DevExpress.XtraReports.UI.XRTableCell reportSectionRow03Cell01;
	private DevExpress.XtraReports.UI.XRTableCell reportSectionRow03Cell02;
	private DevExpress.XtraReports.UI.XRTableCell reportSectionRow03Cell03;
	private DevExpress.XtraReports.UI.XRTableCell reportSectionRow03Cell04;
	private DevExpress.XtraReports.UI.XRTableRow reportSectionRow04;
	private DevExpress.XtraReports.UI.XRTableCell reportSectionRow04Cell01;
	private DevExpress.XtraReports.UI.XRTableCell reportSectionRow04Cell02;
	private DevExpress.XtraReports.UI.XRTableCell reportSectionRow04Cell03;
	private DevExpress.XtraReports.UI.XRTableCell reportSectionRow04Cell04;
	private DevExpress.XtraReports.UI.XRTableRow reportSectionRow05;
	private DevExpress.XtraReports.UI.XRTableCell reportSectionRow05Cell01;
	private DevExpress.XtraReports.UI.XRTableCell reportSectionRow05Cell02;
	private DevExpress.XtraReports.UI.XRTableCell reportSectionRow05Cell03;
	private DevExpress.XtraReports.UI.XRTableCell reportSectionRow05Cell04;
	/// <summary>
	/// Rows 06 to 08 go back to two declared cells each, like reportSectionRow01.
	/// </summary>
	private DevExpress.XtraReports.UI.XRTableRow reportSectionRow06;
	private DevExpress.XtraReports.UI.XRTableCell reportSectionRow06Cell01;
	private DevExpress.XtraReports.UI.XRTableCell reportSectionRow06Cell02;
	private DevExpress.XtraReports.UI.XRTableRow reportSectionRow07;
	private DevExpress.XtraReports.UI.XRTableCell reportSectionRow07Cell01;
	private DevExpress.XtraReports.UI.XRTableCell reportSectionRow07Cell02;
	private DevExpress.XtraReports.UI.XRTableRow reportSectionRow08;
	private DevExpress.XtraReports.UI.XRTableCell reportSectionRow08Cell01;
	private DevExpress.XtraReports.UI.XRTableCell reportSectionRow08Cell02;
	/// <summary>
	/// Like consumptionTable, the rows and cells declared after this table carry a different
	/// prefix, reportTable19, rather than the table's own field name.
	/// </summary>
	private DevExpress.XtraReports.UI.XRTable emissionTable;
	/// <summary>
	/// The first of eleven two-cell rows declared for this table.
	/// </summary>
	private DevExpress.XtraReports.UI.XRTableRow reportTable19Row1;
	private DevExpress.XtraReports.UI.XRTableCell reportTable19Row1Cell01;
	private DevExpress.XtraReports.UI.XRTableCell reportTable19Row1Cell02;
	private DevExpress.XtraReports.UI.XRTableRow reportTable19Row2;
	private DevExpress.XtraReports.UI.XRTableCell reportTable19Row2Cell01;
	private DevExpress.XtraReports.UI.XRTableCell reportTable19Row2Cell02;
	private DevExpress.XtraReports.UI.XRTableRow reportTable19Row3;
	private DevExpress.XtraReports.UI.XRTableCell reportTable19Row3Cell01;
	private DevExpress.XtraReports.UI.XRTableCell reportTable19Row3Cell02;
	private DevExpress.XtraReports.UI.XRTableRow reportTable19Row4;
	private DevExpress.XtraReports.UI.XRTableCell reportTable19Row4Cell01;
	private DevExpress.XtraReports.UI.XRTableCell reportTable19Row4Cell02;
	private DevExpress.XtraReports.UI.XRTableRow reportTable19Row5;
	private DevExpress.XtraReports.UI.XRTableCell reportTable19Row5Cell01;
	private DevExpress.XtraReports.UI.XRTableCell reportTable19Row5Cell02;
	private DevExpress.XtraReports.UI.XRTableRow reportTable19Row6;
	private DevExpress.XtraReports.UI.XRTableCell reportTable19Row6Cell01;
	private DevExpress.XtraReports.UI.XRTableCell reportTable19Row6Cell02;
	private DevExpress.XtraReports.UI.XRTableRow reportTable19Row7;
	private DevExpress.XtraReports.UI.XRTableCell reportTable19Row7Cell01;
	private DevExpress.XtraReports.UI.XRTableCell reportTable19Row7Cell02;
	private DevExpress.XtraReports.UI.XRTableRow reportTable19Row8;
	private DevExpress.XtraReports.UI.XRTableCell reportTable19Row8Cell01;
	private DevExpress.XtraReports.UI.XRTableCell reportTable19Row8Cell02;
	private DevExpress.XtraReports.UI.XRTableRow reportTable19Row9;
	private DevExpress.XtraReports.UI.XRTableCell reportTable19Row9Cell01;
	private DevExpress.XtraReports.UI.XRTableCell reportTable19Row9Cell02;
	private DevExpress.XtraReports.UI.XRTableRow reportTable19Row10;
	private DevExpress.XtraReports.UI.XRTableCell reportTable19Row10Cell01;
	private DevExpress.XtraReports.UI.XRTableCell reportTable19Row10Cell02;
	private DevExpress.XtraReports.UI.XRTableRow reportTable19Row11;
	private DevExpress.XtraReports.UI.XRTableCell reportTable19Row11Cell01;
	private DevExpress.XtraReports.UI.XRTableCell reportTable19Row11Cell02;
	/// <summary>
	/// A nested report band with its own header; its ReportHeaderBand prints once before this
	/// nested report's records, not once per page.
	/// </summary>
	private DevExpress.XtraReports.UI.DetailReportBand detailReport02;
	private DevExpress.XtraReports.UI.DetailBand detailReport02Detail;
	/// <summary>
	/// Prints once at the start of detailReport02, ahead of its first detail row.
	/// </summary>
	private DevExpress.XtraReports.UI.ReportHeaderBand detailReport02Header;
	/// <summary>
	/// Another nested report band; with no records in its data member its detail band produces no
	/// output.
	/// </summary>
	private DevExpress.XtraReports.UI.DetailReportBand detailReport03;
	private DevExpress.XtraReports.UI.DetailBand detailReport03Detail;

	/// <summary>
	/// Gets the option manager.
	/// </summary>
	/// <value>The option manager.</value>
	OptionSettings OptionManager { get => OptionManagerProvider.GetOptionManager(); }
    /// <summary>
    /// Gets or sets the sheet page.
    /// </summary>
    /// <value>The sheet page.</value>
    public int SheetPage
	{
		// Returns the backing field as stored; an instance that never had it set reports zero.
		get { return sheetPage; }
		// Stores the value without any range check, so zero, negative or out-of-range page numbers
		// are accepted as given.
		set { sheetPage = value; } 
	}
	/// <summary>
	/// Gets or sets the company.
	/// </summary>
	/// <value>The company.</value>
	public string Company 
	{
		// Returns the stored string, which is null until a value has been assigned.
		get { return company; }
		// Assigns the value with no check, so null or an empty string are kept as given.
		set { company = value; }
	}
}
