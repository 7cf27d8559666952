/*
 * Builds a printable A4 off-hire report from an OffHireListVM with the DevExpress reporting
 * library. The constructor first builds the whole band and table layout in InitializeComponent. It
 * then fills the summary cells from the workbook, hire list and Cev object, and finally points the
 * two binding sources at the list's collection and workbook. During printing, BeforePrint handlers
 * rework single cells per data row, reading the current row of the OffHire band or the shared cev
 * field. That field is set in ShowHire, so it must be assigned before the report is printed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.Drawing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using Jaldevo.App.Report;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Option;
using Jaldevo.Tramper.ViewModel.Operation;
using Jaldevo.Types;

/// <summary>
/// OffHire 보고서입니다.
/// </summary>
public partial class OffHireReport : XtraReport, IReport
{
	/// <summary>
	/// Set once by ShowHire; cevCell4_BeforePrint, cevCell5_BeforePrint and GetRateUnit read it
	/// while printing, so it must not be null by then.
	/// </summary>
	private Cev cev;
	private string company;
	/// <summary>
	/// Owns the two binding sources, which are created with it, and is disposed in Dispose.
	/// </summary>
	private IContainer components;
	private TopMarginBand topMarginBand;
	private BottomMarginBand bottomMarginBand;
	private DetailBand Detail;
	private XRLabel titleLabel;
	/// <summary>
	/// Starts typed to OffHireViewData in InitializeComponent; the constructor then replaces this
	/// with the actual off-hire collection, which feeds several detail bands.
	/// </summary>
	private System.Windows.Forms.BindingSource offHireViewDataBindingSource;
	private DetailReportBand offHireReportBand;
	private DetailBand summaryDetailBand;
	private System.Windows.Forms.BindingSource workbookBindingSource;
	/// <summary>
	/// Detail band whose current row the per-cell handlers read to find the OffHireViewItem being
	/// printed.
	/// </summary>
	private DetailReportBand OffHire;
	private DetailBand offHireDetailBand;
	private XRTable offHireTable;
	private XRTableRow offHireRow;
	private XRTableCell offHireDescriptionCell;
	private XRTableCell offHireCell2;
	private XRTableCell offHireCell3;
	private ReportFooterBand reportFooterBand;
	private XRTable remarksTable;
	private XRTableRow remarksRow;
	private XRTableCell remarksCell;
	private XRTable totalTable;
	private XRTableRow totalRow1;
	private XRTableCell totalLabelCell1;
	private XRTableCell totalCell1;
	private XRTableCell totalCell2;
	private XRTableRow totalRow2;
	private XRTableCell totalLabelCell2;
	private XRTableCell totalCell3;
	private DetailReportBand hireReportBand;
	private DetailBand Hire;
	private XRTable hireTable;
	private XRTableRow hireRow1;
	private XRTableCell hireRow1Cell1;
	private XRTableCell hireRow1Cell2;
	private XRTableCell hireRow1Cell3;
	private XRTableCell hireRow1Cell4;
	private XRTableCell hireRow1Cell5;
	private XRTableCell hireRow1Cell6;
	private XRTableCell hireRow1Cell7;
	private XRTableCell hireRow1Cell8;
	private XRTableCell hireRow1Cell9;
	private XRTableCell hireRow1Cell10;
	private XRTableRow hireRow2;
	private XRTableCell hireRow2Cell1;
	private XRTableCell hireRow2Cell2;
	private XRTableCell hireRow2Cell3;
	private XRTableCell hireRow2Cell4;
	private XRTableCell hireRow2Cell5;
	private XRTableCell hireRow2Cell6;
	private XRTableCell hireRow2Cell7;
	private XRTableCell hireRow2Cell8;
	private XRTableCell hireRow2Cell9;
	private XRTableRow hireRow3;
	private XRTableCell hireRow3Cell1;
	private XRTableCell hireRow3Cell2;
	private XRTableCell hireRow3Cell3;
	private XRTableCell hireRow3Cell4;
	private XRTableCell hireRow3Cell5;
	private XRTableCell hireRow3Cell6;
	private XRTableCell hireRow3Cell7;
	private XRTableCell hireRow3Cell8;
	private XRTableCell hireRow3Cell9;
	private XRTableRow hireRow4;
	private XRTableCell hireRow4Cell1;
	private XRTableCell hireRow4Cell2;
	private XRTableCell hireRow4Cell3;
	private XRTableCell hireRow4Cell4;
	private XRTableCell hireRow4Cell5;
	private XRTableCell hireRow4Cell6;
	private XRTableCell hireRow4Cell7;
	private XRTableCell hireRow4Cell8;
	private XRTableCell hireRow4Cell9;
	private XRTableCell hireRow4Cell10;
	private XRTableRow hireRow5;
	private XRTableCell hireRow5Cell1;
	private XRTableCell hireRow5Cell2;
	private XRTableCell hireRow5Cell3;
	private XRTableCell hireRow5Cell4;
	private XRTableCell hireRow5Cell5;
	private XRTableCell hireRow5Cell6;
	private XRTableCell hireRow5Cell7;
	private XRTableCell hireRow5Cell8;
	private XRTableCell hireRow5Cell9;
	private XRTableCell hireRow5Cell10;
	private DetailReportBand cevReportBand;
	private DetailBand Cev;
	private XRTable cevTable;
	private XRTableRow cevRow;
	private XRTableCell cevCell1;
	private XRTableCell cevCell2;
	private XRTableCell cevCell3;
	private XRTableCell cevCell4;
	private XRTableCell cevCell5;
	private XRTableCell cevCell6;
	private XRTableCell cevCell7;
	private ReportHeaderBand reportHeaderBand;
	private XRTable headerTable;
	private XRTableRow headerRow;
	private XRTableCell headerCell;
	private XRTable summaryTable;
	private XRTableRow summaryRow1;
	private XRTableCell vesselLabelCell;
	private XRTableCell vesselCell;
	private XRTableRow summaryRow2;
	private XRTableCell laytimeSheetLabelCell;
	private XRTableCell laytimeSheetCell;
	private XRTableRow summaryRow3;
	private XRTableCell averageHireRateLabelCell;
	private XRTableCell averageHireRateCell;
	private XRTableRow summaryRow4;
	private XRTableCell hireRateSummaryLabelCell;
	private XRTableCell hireRateSummaryCell;
	private XRTableRow summaryRow5;
	private XRTableCell cevRateLabelCell;
	private XRTableCell cevRateCell;
	private DetailReportBand addressCommissionReportBand;
	private DetailBand AddressCommission;
	private XRTable addressCommissionTable;
	private XRTableRow addressCommissionRow;
	private XRTableCell addressCommissionCell1;
	private XRTableCell addressCommissionCell2;
	private XRTableCell addressCommissionCell3;
	private XRTableCell addressCommissionCell4;
	private XRTableCell addressCommissionCell5;
	private XRTableCell addressCommissionCell6;
	private DetailReportBand addressCommissionItemReportBand;
	private DetailBand addressCommissionItemDetailBand;
	private XRTable addressCommissionItemTable;
	private XRTableRow addressCommissionItemRow;
	private XRTableCell addressCommissionItemCell1;
	private XRTableCell addressCommissionItemCell2;
	private XRTableCell addressCommissionItemCell3;
	private XRTableCell addressCommissionItemCell4;
	private XRTableCell addressCommissionItemCell5;
	private XRTableCell addressCommissionItemCell6;
	private XRTableCell addressCommissionItemCell7;
	private DetailReportBand bunkerReportBand;
	private DetailBand Bunker;
	private XRTable bunkerTable;
	private XRTableRow bunkerRow;
	private XRTableCell bunkerCell1;
	private XRTableCell bunkerCell2;
	private XRTableCell bunkerCell3;
	private XRTableCell bunkerCell4;
	private DetailReportBand bunkerItemReportBand;
	private DetailBand BunkerItem;
	private XRTable bunkerItemTable;
	private XRTableRow bunkerItemRow;
	private XRTableCell bunkerItemCell1;
	private XRTableCell bunkerItemCell2;
	private XRTableCell bunkerItemCell3;
	private XRTableCell bunkerItemCell4;
	private XRTableCell bunkerItemCell5;
	private XRTableCell bunkerItemCell6;
	private XRTableCell bunkerItemCell7;
	private XRTableCell bunkerItemCell8;
	private XRTableCell bunkerItemCell9;
	private XRTableCell bunkerItemCell10;
	private DetailReportBand extraReportBand;
	private DetailBand extraDetailBand;
	private XRTable extraTable;
	private XRTableRow extraRow;
	private XRTableCell extraCell1;
	private XRTableCell extraCell2;
	private XRTableCell extraCell3;
	private XRTableCell extraCell4;
	private DetailReportBand extraItemReportBand;
	private DetailBand extraItemDetailBand;
	private XRTable extraItemTable;
	private XRTableRow extraItemRow;
	private XRTableCell extraItemCell1;
	private XRTableCell extraItemCell2;
	private XRTableCell extraItemCell3;
	private XRTableCell extraItemCell4;
	private XRTableCell extraItemCell5;
	private DetailReportBand closingReportBand;
	private DetailBand closingDetailBand;
	private XRTable closingTable;
	private XRTableRow closingRow;
	private XRTableCell closingCell1;
	private XRTableCell closingCell2;
	private XRTableCell closingCell3;

	/// <summary>
	/// Reads OptionSettings.Current on every access rather than caching it.
	/// </summary>
	private OptionSettings OptionManager => OptionSettings.Current;

	/// <summary>
	/// Company 를 가져오거나 설정합니다.
	/// </summary>
	public string Company
	{
		get => this.company;
		set => this.company = value;
	}

	public OffHireReport(OffHireListVM offHireList)
	{
		// Must run first, because every cell that the following calls write to is created here.
		this.InitializeComponent();

		// Only sets the display name and the Company value; the summary cells are filled by
		// ShowHire.
		this.ShowHeader(offHireList.Workbook, this.OptionManager.PersonalOptions);
		this.ShowHire(offHireList.Workbook, offHireList.Hires, offHireList.Cev);
		// Replaces the design-time type placeholders with the real data, so bound cells print
		// values instead of schema.
		this.offHireViewDataBindingSource.DataSource = offHireList.Collection;
		this.workbookBindingSource.DataSource = offHireList.Workbook;
	}

	/// <summary>
	/// Disposes the component container only on explicit disposal, then lets the base report
	/// release its own resources.
	/// </summary>
	protected override void Dispose(bool disposing)
	{
		if (disposing && this.components != null)
		{
			this.components.Dispose();
		}

		base.Dispose(disposing);
	}

	/// <summary>
	/// Writes plain text straight into the summary cells once, before printing, and stores cev for
	/// the handlers used during printing.
	/// </summary>
	private void ShowHire(OperationWorkbook workbook, IEnumerable<Hire> hires, Cev cev)
	{
		this.laytimeSheetCell.Text = workbook.LaytimeSheet;
		this.averageHireRateCell.Text = FormatAverageHireRate();
		this.vesselCell.Text = workbook.Vessel.Name;
		this.cev = cev;
		this.cevRateCell.Text = FormatCevRate();
		this.hireRateSummaryCell.Text = FormatHireRateSummary();

		string FormatAverageHireRate()
		{
			// Skips hires whose Rate is null or zero, so .Value below never sees null.
			var rates = hires.Where(hire => hire.Rate.GetValueOrDefault() != 0).Select(hire => hire.Rate.Value);
			string text = string.Empty;
			// Shows only the first remaining rate, not an average: rates 12000, 0 and 13500 give
			// "12,000.00+" under a culture that uses comma grouping; no rates at all gives an
			// empty string.
			if (rates.Any())
			{
				text += string.Format("{0:N2}", rates.First());
			}

			if (rates.Count() > 1)
			{
				text += "+";
			}

			return text;
		}

		string FormatHireRateSummary()
		{
			// Same pattern as FormatAverageHireRate but over AdditionalRate: a single nonzero
			// value 500 gives "500.00", and two or more values add a trailing "+".
			var rates = hires.Where(hire => hire.AdditionalRate.GetValueOrDefault() != 0).Select(hire => hire.AdditionalRate.Value);
			string text = string.Empty;
			if (rates.Any())
			{
				text += string.Format("{0:N2}", rates.First());
			}

			if (rates.Count() > 1)
			{
				text += "+";
			}

			return text;
		}

		string FormatCevRate()
		{
			// A lump sum prints its amount with no unit, and a null amount prints as "0.00".
			if (cev.IsLumpSum)
			{
				return string.Format("{0:N2}", cev.LumpSum.GetValueOrDefault());
			}

			// A per-unit rate gets "/day" for hire-based and "/t" for freight-based rate types;
			// any other type prints the number alone.
			string text = string.Format("{0:N2}", cev.Rate.GetValueOrDefault());
			CevRateType rateType = cev.RateType;
			if (rateType == CevRateType.Hire)
			{
				text += "/day";
			}
			else if (rateType == CevRateType.FreightRate)
			{
				text += "/t";
			}

			return text;
		}
	}

	private void ShowHeader(OperationWorkbook workbook, PersonalOptions option)
	{
		// Concatenating with "" turns a null LaytimeSheet into an empty display name.
		this.DisplayName = "" + workbook.LaytimeSheet;
		// Prefers the company name stored on the workbook and falls back to the one in the
		// personal options when it is null or empty.
		this.Company = string.IsNullOrEmpty(workbook.PersonalInfo.CompanyName)
			? option.PersonalInfo.CompanyName
			: workbook.PersonalInfo.CompanyName;
	}

	/// <summary>
	/// Converts a bound TimeSpan into fractional days: 1 day 12 hours becomes Value 1.5 and Text
	/// "1.50"; any other value is left untouched.
	/// </summary>
	private void hireRow4Cell5_BeforePrint(object sender, CancelEventArgs e)
	{
		if (!(sender is XRTableCell cell)) return;
		if (!(cell.Value is TimeSpan duration)) return;
		cell.Value = duration.TotalDays;
		cell.Text = string.Format("{0:N2}", duration.TotalDays);
	}

	/// <summary>
	/// Takes the day count from the current off-hire item's period; a null count keeps Value null
	/// but prints "0.00".
	/// </summary>
	private void hireRow4Cell8_BeforePrint(object sender, CancelEventArgs e)
	{
		if (!(sender is XRTableCell cell)) return;
		if (!(this.OffHire.GetCurrentRow() is OffHireViewItem item)) return;
		cell.Value = item.Period.Days;
		double? days = item.Period.Days;
		cell.Text = string.Format("{0:N2}", days.GetValueOrDefault());
	}

	/// <summary>
	/// When the current item's hire has any items, clears this cell so only the item rows below
	/// show values; with no items the bound value stays.
	/// </summary>
	private void addressCommissionCell4_BeforePrint(object sender, CancelEventArgs e)
	{
		if (!(sender is XRTableCell cell)) return;
		if (!(this.OffHire.GetCurrentRow() is OffHireViewItem item)) return;
		if (!item.Hire.Items.Any()) return;
		cell.Value = null;
		cell.Text = null;
	}

	/// <summary>
	/// Same rule as addressCommissionCell4_BeforePrint, applied to the next cell of the row.
	/// </summary>
	private void addressCommissionCell5_BeforePrint(object sender, CancelEventArgs e)
	{
		if (!(sender is XRTableCell cell)) return;
		if (!(this.OffHire.GetCurrentRow() is OffHireViewItem item)) return;
		if (!item.Hire.Items.Any()) return;
		cell.Value = null;
		cell.Text = null;
	}

	/// <summary>
	/// Prints the enum member name of the bunker type in upper case; values of any other type keep
	/// their default text.
	/// </summary>
	private void bunkerItemCell3_BeforePrint(object sender, CancelEventArgs e)
	{
		if (!(sender is XRTableCell cell)) return;
		if (!(cell.Value is BunkerType bunkerType)) return;
		cell.Text = bunkerType.ToString().ToUpper();
	}

	/// <summary>
	/// For a lump sum the cell keeps its default content; otherwise it shows the Cev rate, with
	/// null printed as "0.00".
	/// </summary>
	private void cevCell4_BeforePrint(object sender, CancelEventArgs e)
	{
		if (!(sender is XRTableCell cell)) return;
		if (this.cev.IsLumpSum) return;
		cell.Value = this.cev.Rate;
		double? rate = this.cev.Rate;
		cell.Text = string.Format("{0:N2}", rate.GetValueOrDefault());
	}

	/// <summary>
	/// Writes the unit next to the rate cell; a null unit leaves the cell blank.
	/// </summary>
	private void cevCell5_BeforePrint(object sender, CancelEventArgs e)
	{
		if (!(sender is XRTableCell cell)) return;
		string unit = this.GetRateUnit();
		cell.Value = unit;
		cell.Text = unit;
	}

	/// <summary>
	/// Returns the same suffixes that FormatCevRate appends, or null when Cev is a lump sum or its
	/// rate type is neither hire nor freight.
	/// </summary>
	private string GetRateUnit()
	{
		if (this.cev.IsLumpSum)
		{
			return null;
		}

		CevRateType rateType = this.cev.RateType;
		if (rateType == CevRateType.Hire)
		{
			return "/day";
		}

		if (rateType == CevRateType.FreightRate)
		{
			return "/t";
		}

		return null;
	}

	/// <summary>
	/// Builds the report tree: margin bands, a Detail band holding the title, and
	/// offHireReportBand, which nests the summary band and the OffHire band. OffHire in turn holds
	/// the detail, footer, hire, Cev, header, address commission, bunker, extra and closing
	/// sub-bands, whose Level values fix their print order. The footer totals use report-wide
	/// running summaries. BeginInit/EndInit pairs bracket the setup so the tables and binding
	/// sources apply their settings together.
	/// </summary>
	private void InitializeComponent()
	{
		this.components = new Container();
		ComponentResourceManager resources = new ComponentResourceManager(typeof(OffHireReport));
		XRSummary totalSummary1 = new XRSummary();
		XRSummary totalSummary2 = new XRSummary();
		XRSummary totalSummary3 = new XRSummary();
		this.topMarginBand = new TopMarginBand();
		this.titleLabel = new XRLabel();
		this.bottomMarginBand = new BottomMarginBand();
		this.Detail = new DetailBand();
		this.offHireReportBand = new DetailReportBand();
		this.summaryDetailBand = new DetailBand();
		this.summaryTable = new XRTable();
		this.summaryRow1 = new XRTableRow();
		this.vesselLabelCell = new XRTableCell();
		this.vesselCell = new XRTableCell();
		this.summaryRow2 = new XRTableRow();
		this.laytimeSheetLabelCell = new XRTableCell();
		this.laytimeSheetCell = new XRTableCell();
		this.summaryRow3 = new XRTableRow();
		this.averageHireRateLabelCell = new XRTableCell();
		this.averageHireRateCell = new XRTableCell();
		this.summaryRow4 = new XRTableRow();
		this.hireRateSummaryLabelCell = new XRTableCell();
		this.hireRateSummaryCell = new XRTableCell();
		this.summaryRow5 = new XRTableRow();
		this.cevRateLabelCell = new XRTableCell();
		this.cevRateCell = new XRTableCell();
		this.OffHire = new DetailReportBand();
		this.offHireDetailBand = new DetailBand();
		this.offHireTable = new XRTable();
		this.offHireRow = new XRTableRow();
		this.offHireDescriptionCell = new XRTableCell();
		this.offHireCell2 = new XRTableCell();
		this.offHireCell3 = new XRTableCell();
		this.reportFooterBand = new ReportFooterBand();
		this.remarksTable = new XRTable();
		this.remarksRow = new XRTableRow();
		this.remarksCell = new XRTableCell();
		this.totalTable = new XRTable();
		this.totalRow1 = new XRTableRow();
		this.totalLabelCell1 = new XRTableCell();
		this.totalCell1 = new XRTableCell();
		this.totalCell2 = new XRTableCell();
		this.totalRow2 = new XRTableRow();
		this.totalLabelCell2 = new XRTableCell();
		this.totalCell3 = new XRTableCell();
		this.hireReportBand = new DetailReportBand();
		this.Hire = new DetailBand();
		this.hireTable = new XRTable();
		this.hireRow1 = new XRTableRow();
		this.hireRow1Cell1 = new XRTableCell();
		this.hireRow1Cell2 = new XRTableCell();
		this.hireRow1Cell3 = new XRTableCell();
		this.hireRow1Cell4 = new XRTableCell();
		this.hireRow1Cell5 = new XRTableCell();
		this.hireRow1Cell6 = new XRTableCell();
		this.hireRow1Cell7 = new XRTableCell();
		this.hireRow1Cell8 = new XRTableCell();
		this.hireRow1Cell9 = new XRTableCell();
		this.hireRow1Cell10 = new XRTableCell();
		this.hireRow2 = new XRTableRow();
		this.hireRow2Cell1 = new XRTableCell();
		this.hireRow2Cell2 = new XRTableCell();
		this.hireRow2Cell3 = new XRTableCell();
		this.hireRow2Cell4 = new XRTableCell();
		this.hireRow2Cell5 = new XRTableCell();
		this.hireRow2Cell6 = new XRTableCell();
		this.hireRow2Cell7 = new XRTableCell();
		this.hireRow2Cell8 = new XRTableCell();
		this.hireRow2Cell9 = new XRTableCell();
		this.hireRow3 = new XRTableRow();
		this.hireRow3Cell1 = new XRTableCell();
		this.hireRow3Cell2 = new XRTableCell();
		this.hireRow3Cell3 = new XRTableCell();
		this.hireRow3Cell4 = new XRTableCell();
		this.hireRow3Cell5 = new XRTableCell();
		this.hireRow3Cell6 = new XRTableCell();
		this.hireRow3Cell7 = new XRTableCell();
		this.hireRow3Cell8 = new XRTableCell();
		this.hireRow3Cell9 = new XRTableCell();
		this.hireRow4 = new XRTableRow();
		this.hireRow4Cell1 = new XRTableCell();
		this.hireRow4Cell2 = new XRTableCell();
		this.hireRow4Cell3 = new XRTableCell();
		this.hireRow4Cell4 = new XRTableCell();
		this.hireRow4Cell5 = new XRTableCell();
		this.hireRow4Cell6 = new XRTableCell();
		this.hireRow4Cell7 = new XRTableCell();
		this.hireRow4Cell8 = new XRTableCell();
		this.hireRow4Cell9 = new XRTableCell();
		this.hireRow4Cell10 = new XRTableCell();
		this.hireRow5 = new XRTableRow();
		this.hireRow5Cell1 = new XRTableCell();
		this.hireRow5Cell2 = new XRTableCell();
		this.hireRow5Cell3 = new XRTableCell();
		this.hireRow5Cell4 = new XRTableCell();
		this.hireRow5Cell5 = new XRTableCell();
		this.hireRow5Cell6 = new XRTableCell();
		this.hireRow5Cell7 = new XRTableCell();
		this.hireRow5Cell8 = new XRTableCell();
		this.hireRow5Cell9 = new XRTableCell();
		this.hireRow5Cell10 = new XRTableCell();
		this.cevReportBand = new DetailReportBand();
		this.Cev = new DetailBand();
		this.cevTable = new XRTable();
		this.cevRow = new XRTableRow();
		this.cevCell1 = new XRTableCell();
		this.cevCell2 = new XRTableCell();
		this.cevCell3 = new XRTableCell();
		this.cevCell4 = new XRTableCell();
		this.cevCell5 = new XRTableCell();
		this.cevCell6 = new XRTableCell();
		this.cevCell7 = new XRTableCell();
		this.reportHeaderBand = new ReportHeaderBand();
		this.headerTable = new XRTable();
		this.headerRow = new XRTableRow();
		this.headerCell = new XRTableCell();
		this.addressCommissionReportBand = new DetailReportBand();
		this.AddressCommission = new DetailBand();
		this.addressCommissionTable = new XRTable();
		this.addressCommissionRow = new XRTableRow();
		this.addressCommissionCell1 = new XRTableCell();
		this.addressCommissionCell2 = new XRTableCell();
		this.addressCommissionCell3 = new XRTableCell();
		this.addressCommissionCell4 = new XRTableCell();
		this.addressCommissionCell5 = new XRTableCell();
		this.addressCommissionCell6 = new XRTableCell();
		this.addressCommissionItemReportBand = new DetailReportBand();
		this.addressCommissionItemDetailBand = new DetailBand();
		this.addressCommissionItemTable = new XRTable();
		this.addressCommissionItemRow = new XRTableRow();
		this.addressCommissionItemCell1 = new XRTableCell();
		this.addressCommissionItemCell2 = new XRTableCell();
		this.addressCommissionItemCell3 = new XRTableCell();
		this.addressCommissionItemCell4 = new XRTableCell();
		this.addressCommissionItemCell5 = new XRTableCell();
		this.addressCommissionItemCell6 = new XRTableCell();
		this.addressCommissionItemCell7 = new XRTableCell();
		this.bunkerReportBand = new DetailReportBand();
		this.Bunker = new DetailBand();
		this.bunkerTable = new XRTable();
		this.bunkerRow = new XRTableRow();
		this.bunkerCell1 = new XRTableCell();
		this.bunkerCell2 = new XRTableCell();
		this.bunkerCell3 = new XRTableCell();
		this.bunkerCell4 = new XRTableCell();
		this.bunkerItemReportBand = new DetailReportBand();
		this.BunkerItem = new DetailBand();
		this.bunkerItemTable = new XRTable();
		this.bunkerItemRow = new XRTableRow();
		this.bunkerItemCell1 = new XRTableCell();
		this.bunkerItemCell2 = new XRTableCell();
		this.bunkerItemCell3 = new XRTableCell();
		this.bunkerItemCell4 = new XRTableCell();
		this.bunkerItemCell5 = new XRTableCell();
		this.bunkerItemCell6 = new XRTableCell();
		this.bunkerItemCell7 = new XRTableCell();
		this.bunkerItemCell8 = new XRTableCell();
		this.bunkerItemCell9 = new XRTableCell();
		this.bunkerItemCell10 = new XRTableCell();
		this.extraReportBand = new DetailReportBand();
		this.extraDetailBand = new DetailBand();
		this.extraTable = new XRTable();
		this.extraRow = new XRTableRow();
		this.extraCell1 = new XRTableCell();
		this.extraCell2 = new XRTableCell();
		this.extraCell3 = new XRTableCell();
		this.extraCell4 = new XRTableCell();
		this.extraItemReportBand = new DetailReportBand();
		this.extraItemDetailBand = new DetailBand();
		this.extraItemTable = new XRTable();
		this.extraItemRow = new XRTableRow();
		this.extraItemCell1 = new XRTableCell();
		this.extraItemCell2 = new XRTableCell();
		this.extraItemCell3 = new XRTableCell();
		this.extraItemCell4 = new XRTableCell();
		this.extraItemCell5 = new XRTableCell();
		this.closingReportBand = new DetailReportBand();
		this.closingDetailBand = new DetailBand();
		this.closingTable = new XRTable();
		this.closingRow = new XRTableRow();
		this.closingCell1 = new XRTableCell();
		this.closingCell2 = new XRTableCell();
		this.closingCell3 = new XRTableCell();
		this.offHireViewDataBindingSource = new System.Windows.Forms.BindingSource(this.components);
		this.workbookBindingSource = new System.Windows.Forms.BindingSource(this.components);
		((ISupportInitialize)this.summaryTable).BeginInit();
		((ISupportInitialize)this.offHireTable).BeginInit();
		((ISupportInitialize)this.remarksTable).BeginInit();
		((ISupportInitialize)this.totalTable).BeginInit();
		((ISupportInitialize)this.hireTable).BeginInit();
		((ISupportInitialize)this.cevTable).BeginInit();
		((ISupportInitialize)this.headerTable).BeginInit();
		((ISupportInitialize)this.addressCommissionTable).BeginInit();
		((ISupportInitialize)this.addressCommissionItemTable).BeginInit();
		((ISupportInitialize)this.bunkerTable).BeginInit();
		((ISupportInitialize)this.bunkerItemTable).BeginInit();
		((ISupportInitialize)this.extraTable).BeginInit();
		((ISupportInitialize)this.extraItemTable).BeginInit();
		((ISupportInitialize)this.closingTable).BeginInit();
		((ISupportInitialize)this.offHireViewDataBindingSource).BeginInit();
		((ISupportInitialize)this.workbookBindingSource).BeginInit();
		((ISupportInitialize)this).BeginInit();

		this.topMarginBand.HeightF = 50F;
		this.topMarginBand.Name = "topMarginBand";

		this.titleLabel.Font = new DXFont("Arial", 14F, DXFontStyle.Bold | DXFontStyle.Underline);
		this.titleLabel.LocationFloat = new DevExpress.Utils.PointFloat(449F, 0F);
		this.titleLabel.Multiline = true;
		this.titleLabel.Name = "titleLabel";
		this.titleLabel.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
		this.titleLabel.SizeF = new System.Drawing.SizeF(300F, 23F);
		this.titleLabel.StylePriority.UseFont = false;
		this.titleLabel.StylePriority.UseTextAlignment = false;
		this.titleLabel.Text = "";
		this.titleLabel.TextAlignment = TextAlignment.MiddleCenter;

		this.bottomMarginBand.HeightF = 50F;
		this.bottomMarginBand.Name = "bottomMarginBand";

		this.Detail.Controls.AddRange(new XRControl[] { this.titleLabel });
		this.Detail.HeightF = 23F;
		this.Detail.MultiColumn.Mode = MultiColumnMode.UseColumnCount;
		this.Detail.Name = "Detail";

		this.offHireReportBand.Bands.AddRange(new Band[] { this.summaryDetailBand, this.OffHire });
		this.offHireReportBand.DataSource = this.offHireViewDataBindingSource;
		this.offHireReportBand.Level = 0;
		this.offHireReportBand.Name = "offHireReportBand";

		this.summaryDetailBand.Controls.AddRange(new XRControl[] { this.summaryTable });
		this.summaryDetailBand.HeightF = 165F;
		this.summaryDetailBand.Name = "summaryDetailBand";

		this.summaryTable.LocationFloat = new DevExpress.Utils.PointFloat(0F, 35F);
		this.summaryTable.Name = "summaryTable";
		this.summaryTable.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
		this.summaryTable.Rows.AddRange(new XRTableRow[] { this.summaryRow1, this.summaryRow2, this.summaryRow3, this.summaryRow4, this.summaryRow5 });
		this.summaryTable.SizeF = new System.Drawing.SizeF(300F, 125F);
		this.summaryTable.StylePriority.UseBorderColor = false;

		this.summaryRow1.Cells.AddRange(new XRTableCell[] { this.vesselLabelCell, this.vesselCell });
		this.summaryRow1.Name = "summaryRow1";
		this.summaryRow1.Weight = 1D;

		this.vesselLabelCell.Font = new DXFont("Arial", 9F, DXFontStyle.Bold);
		this.vesselLabelCell.Multiline = true;
		this.vesselLabelCell.Name = "vesselLabelCell";
		this.vesselLabelCell.StylePriority.UseFont = false;
		this.vesselLabelCell.StylePriority.UseTextAlignment = false;
		this.vesselLabelCell.Text = "";
		this.vesselLabelCell.TextAlignment = TextAlignment.MiddleLeft;
		this.vesselLabelCell.Weight = 1D;

		this.vesselCell.WordWrap = false;
		this.vesselCell.Name = "vesselCell";
		this.vesselCell.StylePriority.UseTextAlignment = false;
		this.vesselCell.TextAlignment = TextAlignment.MiddleLeft;
		this.vesselCell.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
		this.vesselCell.Weight = 2D;

		this.summaryRow2.Cells.AddRange(new XRTableCell[] { this.laytimeSheetLabelCell, this.laytimeSheetCell });
		this.summaryRow2.Name = "summaryRow2";
		this.summaryRow2.Weight = 1D;

		this.laytimeSheetLabelCell.Font = new DXFont("Arial", 9F, DXFontStyle.Bold);
		this.laytimeSheetLabelCell.Multiline = true;
		this.laytimeSheetLabelCell.Name = "laytimeSheetLabelCell";
		this.laytimeSheetLabelCell.StylePriority.UseFont = false;
		this.laytimeSheetLabelCell.StylePriority.UseTextAlignment = false;
		this.laytimeSheetLabelCell.Text = "";
		this.laytimeSheetLabelCell.TextAlignment = TextAlignment.MiddleLeft;
		this.laytimeSheetLabelCell.Weight = 1D;

		this.laytimeSheetCell.WordWrap = false;
		this.laytimeSheetCell.Name = "laytimeSheetCell";
		this.laytimeSheetCell.StylePriority.UseTextAlignment = false;
		this.laytimeSheetCell.TextAlignment = TextAlignment.MiddleLeft;
		this.laytimeSheetCell.Weight = 2D;

		this.summaryRow3.Cells.AddRange(new XRTableCell[] { this.averageHireRateLabelCell, this.averageHireRateCell });
		this.summaryRow3.Name = "summaryRow3";
		this.summaryRow3.Weight = 1D;

		this.averageHireRateLabelCell.Font = new DXFont("Arial", 9F, DXFontStyle.Bold);
		this.averageHireRateLabelCell.Multiline = true;
		this.averageHireRateLabelCell.Name = "averageHireRateLabelCell";
		this.averageHireRateLabelCell.StylePriority.UseFont = false;
		this.averageHireRateLabelCell.StylePriority.UseTextAlignment = false;
		this.averageHireRateLabelCell.Text = "";
		this.averageHireRateLabelCell.TextAlignment = TextAlignment.MiddleLeft;
		this.averageHireRateLabelCell.Weight = 1D;

		this.averageHireRateCell.WordWrap = false;
		this.averageHireRateCell.Name = "averageHireRateCell";
		this.averageHireRateCell.StylePriority.UseTextAlignment = false;
		this.averageHireRateCell.TextAlignment = TextAlignment.MiddleLeft;
		this.averageHireRateCell.Weight = 2D;

		this.summaryRow4.Cells.AddRange(new XRTableCell[] { this.hireRateSummaryLabelCell, this.hireRateSummaryCell });
		this.summaryRow4.Name = "summaryRow4";
		this.summaryRow4.Weight = 1D;

		this.hireRateSummaryLabelCell.Font = new DXFont("Arial", 9F, DXFontStyle.Bold);
		this.hireRateSummaryLabelCell.Multiline = true;
		this.hireRateSummaryLabelCell.Name = "hireRateSummaryLabelCell";
		this.hireRateSummaryLabelCell.StylePriority.UseFont = false;
		this.hireRateSummaryLabelCell.StylePriority.UseTextAlignment = false;
		this.hireRateSummaryLabelCell.Text = "";
		this.hireRateSummaryLabelCell.TextAlignment = TextAlignment.MiddleLeft;
		this.hireRateSummaryLabelCell.Weight = 1D;

		this.hireRateSummaryCell.WordWrap = false;
		this.hireRateSummaryCell.Name = "hireRateSummaryCell";
		this.hireRateSummaryCell.StylePriority.UseTextAlignment = false;
		this.hireRateSummaryCell.TextAlignment = TextAlignment.MiddleLeft;
		this.hireRateSummaryCell.Weight = 2D;

		this.summaryRow5.Cells.AddRange(new XRTableCell[] { this.cevRateLabelCell, this.cevRateCell });
		this.summaryRow5.Name = "summaryRow5";
		this.summaryRow5.Weight = 1D;

		this.cevRateLabelCell.Font = new DXFont("Arial", 9F, DXFontStyle.Bold);
		this.cevRateLabelCell.Multiline = true;
		this.cevRateLabelCell.Name = "cevRateLabelCell";
		this.cevRateLabelCell.StylePriority.UseFont = false;
		this.cevRateLabelCell.StylePriority.UseTextAlignment = false;
		this.cevRateLabelCell.Text = "";
		this.cevRateLabelCell.TextAlignment = TextAlignment.MiddleLeft;
		this.cevRateLabelCell.Weight = 1D;

		this.cevRateCell.WordWrap = false;
		this.cevRateCell.Name = "cevRateCell";
		this.cevRateCell.StylePriority.UseTextAlignment = false;
		this.cevRateCell.TextAlignment = TextAlignment.MiddleLeft;
		this.cevRateCell.Weight = 2D;

		this.OffHire.Bands.AddRange(new Band[] { this.offHireDetailBand, this.reportFooterBand, this.hireReportBand, this.cevReportBand, this.reportHeaderBand, this.addressCommissionReportBand, this.bunkerReportBand, this.extraReportBand, this.closingReportBand });
		this.OffHire.DataMember = "";
		this.OffHire.DataSource = this.offHireViewDataBindingSource;
		this.OffHire.FilterString = "";
		this.OffHire.Level = 0;
		this.OffHire.Name = "OffHire";

		this.offHireDetailBand.Controls.AddRange(new XRControl[] { this.offHireTable });
		this.offHireDetailBand.HeightF = 25F;
		this.offHireDetailBand.KeepTogether = true;
		this.offHireDetailBand.Name = "offHireDetailBand";
		this.offHireDetailBand.BeforePrint += this.OffHireDetailBand_BeforePrint;

		this.offHireTable.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
		this.offHireTable.Name = "offHireTable";
		this.offHireTable.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
		this.offHireTable.Rows.AddRange(new XRTableRow[] { this.offHireRow });
		this.offHireTable.SizeF = new System.Drawing.SizeF(749F, 25F);
		this.offHireTable.StylePriority.UseBorderColor = false;
		this.offHireTable.StylePriority.UseTextAlignment = false;

		this.offHireRow.Cells.AddRange(new XRTableCell[] { this.offHireDescriptionCell, this.offHireCell2, this.offHireCell3 });
		this.offHireRow.Name = "offHireRow";
		this.offHireRow.Weight = 1D;

		this.offHireDescriptionCell.Borders = BorderSide.Right;
		this.offHireDescriptionCell.WordWrap = false;
		this.offHireDescriptionCell.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding("BeforePrint", "Text", resources.GetString("offHireDescriptionCell.ExpressionBindings")) });
		this.offHireDescriptionCell.Font = new DXFont("Arial", 9F, DXFontStyle.Bold);
		this.offHireDescriptionCell.Name = "offHireDescriptionCell";
		this.offHireDescriptionCell.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
		this.offHireDescriptionCell.StylePriority.UseBorders = false;
		this.offHireDescriptionCell.StylePriority.UseFont = false;
		this.offHireDescriptionCell.StylePriority.UseTextAlignment = false;
		this.offHireDescriptionCell.TextAlignment = TextAlignment.MiddleLeft;
		this.offHireDescriptionCell.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
		this.offHireDescriptionCell.Weight = 1.6D;

		this.offHireCell2.Borders = BorderSide.Left | BorderSide.Right;
		this.offHireCell2.Font = new DXFont("Arial", 9F, DXFontStyle.Bold);
		this.offHireCell2.Multiline = true;
		this.offHireCell2.Name = "offHireCell2";
		this.offHireCell2.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
		this.offHireCell2.StylePriority.UseBorders = false;
		this.offHireCell2.StylePriority.UseFont = false;
		this.offHireCell2.Weight = 0.7D;

		this.offHireCell3.Borders = BorderSide.Left;
		this.offHireCell3.Font = new DXFont("Arial", 9F, DXFontStyle.Bold);
		this.offHireCell3.Multiline = true;
		this.offHireCell3.Name = "offHireCell3";
		this.offHireCell3.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
		this.offHireCell3.StylePriority.UseBorders = false;
		this.offHireCell3.StylePriority.UseFont = false;
		this.offHireCell3.Weight = 0.7D;

		this.reportFooterBand.Controls.AddRange(new XRControl[] { this.remarksTable, this.totalTable });
		this.reportFooterBand.HeightF = 90F;
		this.reportFooterBand.Name = "reportFooterBand";

		this.remarksTable.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
		this.remarksTable.Name = "remarksTable";
		this.remarksTable.Padding = new PaddingInfo(2, 2, 0, 0, 96F);
		this.remarksTable.Rows.AddRange(new XRTableRow[] { this.remarksRow });
		this.remarksTable.SizeF = new System.Drawing.SizeF(749F, 25F);

		this.remarksRow.Cells.AddRange(new XRTableCell[] { this.remarksCell });
		this.remarksRow.Name = "remarksRow";
		this.remarksRow.Weight = 1D;

		this.remarksCell.Borders = BorderSide.Top;
		this.remarksCell.Multiline = true;
		this.remarksCell.Name = "remarksCell";
		this.remarksCell.StylePriority.UseBorders = false;
		this.remarksCell.Weight = 1D;

		this.totalTable.Borders = BorderSide.Top | BorderSide.Bottom;
		this.totalTable.LocationFloat = new DevExpress.Utils.PointFloat(449F, 35F);
		this.totalTable.Name = "totalTable";
		this.totalTable.Rows.AddRange(new XRTableRow[] { this.totalRow1, this.totalRow2 });
		this.totalTable.SizeF = new System.Drawing.SizeF(300F, 50F);
		this.totalTable.StylePriority.UseBorders = false;

		this.totalRow1.Cells.AddRange(new XRTableCell[] { this.totalLabelCell1, this.totalCell1, this.totalCell2 });
		this.totalRow1.Name = "totalRow1";
		this.totalRow1.Weight = 1D;

		this.totalLabelCell1.Borders = BorderSide.Left | BorderSide.Top | BorderSide.Bottom;
		this.totalLabelCell1.Font = new DXFont("Arial", 9F, DXFontStyle.Bold);
		this.totalLabelCell1.Multiline = true;
		this.totalLabelCell1.Name = "totalLabelCell1";
		this.totalLabelCell1.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
		this.totalLabelCell1.StylePriority.UseBorders = false;
		this.totalLabelCell1.StylePriority.UseFont = false;
		this.totalLabelCell1.StylePriority.UseTextAlignment = false;
		this.totalLabelCell1.Text = "";
		this.totalLabelCell1.TextAlignment = TextAlignment.MiddleLeft;
		this.totalLabelCell1.Weight = 1D;

		this.totalCell1.Borders = BorderSide.Top | BorderSide.Bottom;
		this.totalCell1.WordWrap = false;
		this.totalCell1.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding("BeforePrint", "Text", "") });
		this.totalCell1.Font = new DXFont("Arial", 9F, DXFontStyle.Bold);
		this.totalCell1.Name = "totalCell1";
		this.totalCell1.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
		this.totalCell1.StylePriority.UseBorders = false;
		this.totalCell1.StylePriority.UseFont = false;
		this.totalCell1.StylePriority.UseTextAlignment = false;
		totalSummary1.Running = SummaryRunning.Report;
		this.totalCell1.Summary = totalSummary1;
		this.totalCell1.TextAlignment = TextAlignment.MiddleRight;
		this.totalCell1.TextFormatString = "{0:N2}";
		this.totalCell1.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
		this.totalCell1.Weight = 1D;

		this.totalCell2.Borders = BorderSide.Top | BorderSide.Right | BorderSide.Bottom;
		this.totalCell2.WordWrap = false;
		this.totalCell2.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding("BeforePrint", "Text", "") });
		this.totalCell2.Font = new DXFont("Arial", 9F, DXFontStyle.Bold);
		this.totalCell2.Name = "totalCell2";
		this.totalCell2.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
		this.totalCell2.StylePriority.UseBorders = false;
		this.totalCell2.StylePriority.UseFont = false;
		this.totalCell2.StylePriority.UseTextAlignment = false;
		totalSummary2.Running = SummaryRunning.Report;
		this.totalCell2.Summary = totalSummary2;
		this.totalCell2.TextAlignment = TextAlignment.MiddleRight;
		this.totalCell2.TextFormatString = "{0:N2}";
		this.totalCell2.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
		this.totalCell2.Weight = 1D;

		this.totalRow2.Cells.AddRange(new XRTableCell[] { this.totalLabelCell2, this.totalCell3 });
		this.totalRow2.Name = "totalRow2";
		this.totalRow2.Weight = 1D;

		this.totalLabelCell2.Borders = BorderSide.Left | BorderSide.Top | BorderSide.Bottom;
		this.totalLabelCell2.Font = new DXFont("Arial", 9F, DXFontStyle.Bold);
		this.totalLabelCell2.Multiline = true;
		this.totalLabelCell2.Name = "totalLabelCell2";
		this.totalLabelCell2.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
		this.totalLabelCell2.StylePriority.UseBorders = false;
		this.totalLabelCell2.StylePriority.UseFont = false;
		this.totalLabelCell2.StylePriority.UseTextAlignment = false;
		this.totalLabelCell2.Text = "";
		this.totalLabelCell2.TextAlignment = TextAlignment.MiddleLeft;
		this.totalLabelCell2.Weight = 1D;

		this.totalCell3.Borders = BorderSide.Top | BorderSide.Right | BorderSide.Bottom;
		this.totalCell3.WordWrap = false;
		this.totalCell3.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding("BeforePrint", "Text", "") });
		this.totalCell3.Font = new DXFont("Arial", 9F, DXFontStyle.Bold);
		this.totalCell3.Name = "totalCell3";
		this.totalCell3.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
		this.totalCell3.StylePriority.UseBorders = false;
		this.totalCell3.StylePriority.UseFont = false;
		this.totalCell3.StylePriority.UseTextAlignment = false;
		totalSummary3.Running = SummaryRunning.Report;
		this.totalCell3.Summary = totalSummary3;
		this.totalCell3.TextAlignment = TextAlignment.MiddleRight;
		this.totalCell3.TextFormatString = "{0:N2}";
		this.totalCell3.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
		this.totalCell3.Weight = 2D;

		this.hireReportBand.Bands.AddRange(new Band[] { this.Hire });
		this.hireReportBand.DataMember = "";
		this.hireReportBand.DataSource = this.offHireViewDataBindingSource;
		this.hireReportBand.Level = 0;
		this.hireReportBand.Name = "hireReportBand";

		this.Hire.Controls.AddRange(new XRControl[] { this.hireTable });
		this.Hire.HeightF = 125F;
		this.Hire.Name = "Hire";

		this.hireTable.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
		this.hireTable.Name = "hireTable";
		this.hireTable.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
		this.hireTable.Rows.AddRange(new XRTableRow[] { this.hireRow1, this.hireRow2, this.hireRow3, this.hireRow4, this.hireRow5 });
		this.hireTable.SizeF = new System.Drawing.SizeF(749F, 125F);
		this.hireTable.StylePriority.UseBorderColor = false;
		this.hireTable.StylePriority.UseTextAlignment = false;

		this.hireRow1.Cells.AddRange(new XRTableCell[] { this.hireRow1Cell1, this.hireRow1Cell2, this.hireRow1Cell3, this.hireRow1Cell4, this.hireRow1Cell5, this.hireRow1Cell6, this.hireRow1Cell7, this.hireRow1Cell8, this.hireRow1Cell9, this.hireRow1Cell10 });
		this.hireRow1.Name = "hireRow1";
		this.hireRow1.Weight = 1D;

		this.hireRow1Cell1.Borders = BorderSide.None;
		this.hireRow1Cell1.Multiline = true;
		this.hireRow1Cell1.Name = "hireRow1Cell1";
		this.hireRow1Cell1.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
		this.hireRow1Cell1.StylePriority.UseBorders = false;
		this.hireRow1Cell1.StylePriority.UseFont = false;
		this.hireRow1Cell1.StylePriority.UseBorderColor = false;
		this.hireRow1Cell1.Weight = 0.3D;

		this.hireRow1Cell2.Borders = BorderSide.None;
		this.hireRow1Cell2.Multiline = true;
		this.hireRow1Cell2.Name = "hireRow1Cell2";
		this.hireRow1Cell2.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
		this.hireRow1Cell2.StylePriority.UseBorders = false;
		this.hireRow1Cell2.StylePriority.UseFont = false;
		this.hireRow1Cell2.StylePriority.UseBorderColor = false;
		this.hireRow1Cell2.Weight = 0.8D;

		this.hireRow1Cell3.Borders = BorderSide.None;
		this.hireRow1Cell3.Multiline = true;
		this.hireRow1Cell3.Name = "hireRow1Cell3";
		this.hireRow1Cell3.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
		this.hireRow1Cell3.StylePriority.UseBorders = false;
		this.hireRow1Cell3.StylePriority.UseFont = false;
		this.hireRow1Cell3.StylePriority.UseBorderColor = false;
		this.hireRow1Cell3.StylePriority.UseTextAlignment = false;
		this.hireRow1Cell3.Weight = 0.6D;

		this.hireRow1Cell4.Borders = BorderSide.None;
		this.hireRow1Cell4.Multiline = true;
		this.hireRow1Cell4.Name = "hireRow1Cell4";
		this.hireRow1Cell4.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
		this.hireRow1Cell4.StylePriority.UseBorders = false;
		this.hireRow1Cell4.StylePriority.UseFont = false;
		this.hireRow1Cell4.StylePriority.UseBorderColor = false;
		this.hireRow1Cell4.StylePriority.UseTextAlignment = false;
		this.hireRow1Cell4.Weight = 0.4D;

		this.hireRow1Cell5.Borders = BorderSide.None;
		this.hireRow1Cell5.WordWrap = false;
		this.hireRow1Cell5.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding("BeforePrint", "Text", "") });
		this.hireRow1Cell5.Font = new DXFont("Arial", 9F, DXFontStyle.Bold);
		this.hireRow1Cell5.Name = "hireRow1Cell5";
		this.hireRow1Cell5.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
		this.hireRow1Cell5.StylePriority.UseBorders = false;
		this.hireRow1Cell5.StylePriority.UseFont = false;
		this.hireRow1Cell5.StylePriority.UseBorderColor = false;
		this.hireRow1Cell5.StylePriority.UseTextAlignment = false;
		this.hireRow1Cell5.TextAlignment = TextAlignment.MiddleRight;
		this.hireRow1Cell5.TextFormatString = "{0:N2}";
		this.hireRow1Cell5.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
		this.hireRow1Cell5.Weight = 0.6D;

		this.hireRow1Cell6.Borders = BorderSide.None;
		this.hireRow1Cell6.Font = new DXFont("Arial", 9F, DXFontStyle.Bold);
		this.hireRow1Cell6.Multiline = true;
		this.hireRow1Cell6.Name = "hireRow1Cell6";
		this.hireRow1Cell6.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
		this.hireRow1Cell6.StylePriority.UseBorders = false;
		this.hireRow1Cell6.StylePriority.UseFont = false;
		this.hireRow1Cell6.StylePriority.UseBorderColor = false;
		this.hireRow1Cell6.StylePriority.UseTextAlignment = false;
		this.hireRow1Cell6.Text = "";
		this.hireRow1Cell6.TextAlignment = TextAlignment.MiddleCenter;
		this.hireRow1Cell6.Weight = 0.3D;

		this.hireRow1Cell7.Borders = BorderSide.None;
		this.hireRow1Cell7.Multiline = true;
		this.hireRow1Cell7.Name = "hireRow1Cell7";
		this.hireRow1Cell7.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
		this.hireRow1Cell7.StylePriority.UseBorders = false;
		this.hireRow1Cell7.StylePriority.UseFont = false;
		this.hireRow1Cell7.StylePriority.UseBorderColor = false;
		this.hireRow1Cell7.StylePriority.UseTextAlignment = false;
		this.hireRow1Cell7.Weight = 0.3D;

		this.hireRow1Cell8.Borders = BorderSide.Right;
		this.hireRow1Cell8.WordWrap = false;
		this.hireRow1Cell8.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding("BeforePrint", "Text", "") });
		this.hireRow1Cell8.Font = new DXFont("Arial", 9F, DXFontStyle.Bold);
		this.hireRow1Cell8.Name = "hireRow1Cell8";
		this.hireRow1Cell8.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
		this.hireRow1Cell8.StylePriority.UseBorders = false;
		this.hireRow1Cell8.StylePriority.UseFont = false;
		this.hireRow1Cell8.StylePriority.UseBorderColor = false;
		this.hireRow1Cell8.StylePriority.UseTextAlignment = false;
		this.hireRow1Cell8.TextAlignment = TextAlignment.MiddleRight;
		this.hireRow1Cell8.TextFormatString = "";
		this.hireRow1Cell8.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
		this.hireRow1Cell8.Weight = 0.6D;

		this.hireRow1Cell9.Borders = BorderSide.Left | BorderSide.Right;
		this.hireRow1Cell9.Multiline = true;
		this.hireRow1Cell9.Name = "hireRow1Cell9";
		this.hireRow1Cell9.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
		this.hireRow1Cell9.StylePriority.UseBorders = false;
		this.hireRow1Cell9.StylePriority.UseFont = false;
		this.hireRow1Cell9.StylePriority.UseBorderColor = false;
		this.hireRow1Cell9.StylePriority.UseTextAlignment = false;
		this.hireRow1Cell9.TextAlignment = TextAlignment.MiddleRight;
		this.hireRow1Cell9.Weight = 0.1D;

		this.hireRow1Cell10.Borders = BorderSide.Left;
		this.hireRow1Cell10.WordWrap = false;
		this.hireRow1Cell10.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding("BeforePrint", "Text", "") });
		this.hireRow1Cell10.Name = "hireRow1Cell10";
		this.hireRow1Cell10.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
		this.hireRow1Cell10.StylePriority.UseBorders = false;
		this.hireRow1Cell10.StylePriority.UseFont = false;
		this.hireRow1Cell10.StylePriority.UseBorderColor = false;
		this.hireRow1Cell10.StylePriority.UseTextAlignment = false;
		this.hireRow1Cell10.TextAlignment = TextAlignment.MiddleRight;
		this.hireRow1Cell10.TextFormatString = "{0:N2}";
		this.hireRow1Cell10.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
		this.hireRow1Cell10.Weight = 0.6D;

		this.hireRow2.Cells.AddRange(new XRTableCell[] { this.hireRow2Cell1, this.hireRow2Cell2, this.hireRow2Cell3, this.hireRow2Cell4, this.hireRow2Cell5, this.hireRow2Cell6, this.hireRow2Cell7, this.hireRow2Cell8, this.hireRow2Cell9 });
		this.hireRow2.Name = "hireRow2";
		this.hireRow2.Weight = 1D;

		this.hireRow2Cell1.Borders = BorderSide.None;
		this.hireRow2Cell1.Multiline = true;
		this.hireRow2Cell1.Name = "hireRow2Cell1";
		this.hireRow2Cell1.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
		this.hireRow2Cell1.StylePriority.UseBorders = false;
		this.hireRow2Cell1.StylePriority.UseFont = false;
		this.hireRow2Cell1.StylePriority.UseBorderColor = false;
		this.hireRow2Cell1.Weight = 0.3D;

		this.hireRow2Cell2.Borders = BorderSide.None;
		this.hireRow2Cell2.Multiline = true;
		this.hireRow2Cell2.Name = "hireRow2Cell2";
		this.hireRow2Cell2.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
		this.hireRow2Cell2.StylePriority.UseBorders = false;
		this.hireRow2Cell2.StylePriority.UseFont = false;
		this.hireRow2Cell2.StylePriority.UseBorderColor = false;
		this.hireRow2Cell2.Weight = 0.8D;

		this.hireRow2Cell3.Borders = BorderSide.None;
		this.hireRow2Cell3.Multiline = true;
		this.hireRow2Cell3.Name = "hireRow2Cell3";
		this.hireRow2Cell3.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
		this.hireRow2Cell3.StylePriority.UseBorders = false;
		this.hireRow2Cell3.StylePriority.UseFont = false;
		this.hireRow2Cell3.StylePriority.UseBorderColor = false;
		this.hireRow2Cell3.Weight = 0.5D;

		this.hireRow2Cell4.Borders = BorderSide.None;
		this.hireRow2Cell4.Multiline = true;
		this.hireRow2Cell4.Name = "hireRow2Cell4";
		this.hireRow2Cell4.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
		this.hireRow2Cell4.StylePriority.UseBorders = false;
		this.hireRow2Cell4.StylePriority.UseFont = false;
		this.hireRow2Cell4.StylePriority.UseBorderColor = false;
		this.hireRow2Cell4.StylePriority.UseTextAlignment = false;
		this.hireRow2Cell4.Text = "";
		this.hireRow2Cell4.TextAlignment = TextAlignment.MiddleLeft;
		this.hireRow2Cell4.Weight = 0.5D;

		this.hireRow2Cell5.Borders = BorderSide.None;
		this.hireRow2Cell5.WordWrap = false;
		this.hireRow2Cell5.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding("BeforePrint", "Text", "") });
		this.hireRow2Cell5.Name = "hireRow2Cell5";
		this.hireRow2Cell5.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
		this.hireRow2Cell5.StylePriority.UseBorders = false;
		this.hireRow2Cell5.StylePriority.UseFont = false;
		this.hireRow2Cell5.StylePriority.UseBorderColor = false;
		this.hireRow2Cell5.StylePriority.UseTextAlignment = false;
		this.hireRow2Cell5.TextAlignment = TextAlignment.MiddleRight;
		this.hireRow2Cell5.TextFormatString = "";
		this.hireRow2Cell5.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
		this.hireRow2Cell5.Weight = 0.6D;

		this.hireRow2Cell6.Borders = BorderSide.None;
		this.hireRow2Cell6.Multiline = true;
		this.hireRow2Cell6.Name = "hireRow2Cell6";
		this.hireRow2Cell6.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
		this.hireRow2Cell6.StylePriority.UseBorders = false;
		this.hireRow2Cell6.StylePriority.UseFont = false;
		this.hireRow2Cell6.StylePriority.UseBorderColor = false;
		this.hireRow2Cell6.StylePriority.UseTextAlignment = false;
		this.hireRow2Cell6.Weight = 0.6D;

		this.hireRow2Cell7.Borders = BorderSide.Right;
		this.hireRow2Cell7.Multiline = true;
		this.hireRow2Cell7.Name = "hireRow2Cell7";
		this.hireRow2Cell7.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
		this.hireRow2Cell7.StylePriority.UseBorders = false;
		this.hireRow2Cell7.StylePriority.UseFont = false;
		this.hireRow2Cell7.StylePriority.UseBorderColor = false;
		this.hireRow2Cell7.StylePriority.UseTextAlignment = false;
		this.hireRow2Cell7.Weight = 0.6D;

		this.hireRow2Cell8.Borders = BorderSide.Left | BorderSide.Right;
		this.hireRow2Cell8.Multiline = true;
		this.hireRow2Cell8.Name = "hireRow2Cell8";
		this.hireRow2Cell8.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
		this.hireRow2Cell8.StylePriority.UseBorders = false;
		this.hireRow2Cell8.StylePriority.UseFont = false;
		this.hireRow2Cell8.StylePriority.UseBorderColor = false;
		this.hireRow2Cell8.Weight = 0.1D;

		this.hireRow2Cell9.Borders = BorderSide.Left;
		this.hireRow2Cell9.Multiline = true;
		this.hireRow2Cell9.Name = "hireRow2Cell9";
		this.hireRow2Cell9.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
		this.hireRow2Cell9.StylePriority.UseBorders = false;
		this.hireRow2Cell9.StylePriority.UseFont = false;
		this.hireRow2Cell9.StylePriority.UseBorderColor = false;
		this.hireRow2Cell9.StylePriority.UseTextAlignment = false;
		this.hireRow2Cell9.Weight = 0.6D;

		this.hireRow3.Cells.AddRange(new XRTableCell[] { this.hireRow3Cell1, this.hireRow3Cell2, this.hireRow3Cell3, this.hireRow3Cell4, this.hireRow3Cell5, this.hireRow3Cell6, this.hireRow3Cell7, this.hireRow3Cell8, this.hireRow3Cell9 });
		this.hireRow3.Name = "hireRow3";
		this.hireRow3.Weight = 1D;

		this.hireRow3Cell1.Borders = BorderSide.None;
		this.hireRow3Cell1.Multiline = true;
		this.hireRow3Cell1.Name = "hireRow3Cell1";
		this.hireRow3Cell1.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
		this.hireRow3Cell1.StylePriority.UseBorders = false;
		this.hireRow3Cell1.StylePriority.UseFont = false;
		this.hireRow3Cell1.StylePriority.UseBorderColor = false;
		this.hireRow3Cell1.Weight = 0.3D;

		this.hireRow3Cell2.Borders = BorderSide.None;
		this.hireRow3Cell2.Multiline = true;
		this.hireRow3Cell2.Name = "hireRow3Cell2";
		this.hireRow3Cell2.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
		this.hireRow3Cell2.StylePriority.UseBorders = false;
		this.hireRow3Cell2.StylePriority.UseFont = false;
		this.hireRow3Cell2.StylePriority.UseBorderColor = false;
		this.hireRow3Cell2.Weight = 0.9D;

		this.hireRow3Cell3.Borders = BorderSide.None;
		this.hireRow3Cell3.Multiline = true;
		this.hireRow3Cell3.Name = "hireRow3Cell3";
		this.hireRow3Cell3.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
		this.hireRow3Cell3.StylePriority.UseBorders = false;
		this.hireRow3Cell3.StylePriority.UseFont = false;
		this.hireRow3Cell3.StylePriority.UseBorderColor = false;
		this.hireRow3Cell3.Weight = 0.6D;

		this.hireRow3Cell4.Borders = BorderSide.None;
		this.hireRow3Cell4.Multiline = true;
		this.hireRow3Cell4.Name = "hireRow3Cell4";
		this.hireRow3Cell4.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
		this.hireRow3Cell4.StylePriority.UseBorders = false;
		this.hireRow3Cell4.StylePriority.UseFont = false;
		this.hireRow3Cell4.StylePriority.UseBorderColor = false;
		this.hireRow3Cell4.StylePriority.UseTextAlignment = false;
		this.hireRow3Cell4.Text = "";
		this.hireRow3Cell4.TextAlignment = TextAlignment.MiddleLeft;
		this.hireRow3Cell4.Weight = 0.6D;

		this.hireRow3Cell5.Borders = BorderSide.None;
		this.hireRow3Cell5.WordWrap = false;
		this.hireRow3Cell5.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding("BeforePrint", "Text", "") });
		this.hireRow3Cell5.Name = "hireRow3Cell5";
		this.hireRow3Cell5.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
		this.hireRow3Cell5.StylePriority.UseBorders = false;
		this.hireRow3Cell5.StylePriority.UseFont = false;
		this.hireRow3Cell5.StylePriority.UseBorderColor = false;
		this.hireRow3Cell5.StylePriority.UseTextAlignment = false;
		this.hireRow3Cell5.TextAlignment = TextAlignment.MiddleRight;
		this.hireRow3Cell5.TextFormatString = "";
		this.hireRow3Cell5.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
		this.hireRow3Cell5.Weight = 0.6D;

		this.hireRow3Cell6.Borders = BorderSide.None;
		this.hireRow3Cell6.Multiline = true;
		this.hireRow3Cell6.Name = "hireRow3Cell6";
		this.hireRow3Cell6.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
		this.hireRow3Cell6.StylePriority.UseBorders = false;
		this.hireRow3Cell6.StylePriority.UseFont = false;
		this.hireRow3Cell6.StylePriority.UseBorderColor = false;
		this.hireRow3Cell6.StylePriority.UseTextAlignment = false;
		this.hireRow3Cell6.Weight = 0.3D;

		this.hireRow3Cell7.Borders = BorderSide.Right;
		this.hireRow3Cell7.Multiline = true;
		this.hireRow3Cell7.Name = "hireRow3Cell7";
		this.hireRow3Cell7.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
		this.hireRow3Cell7.StylePriority.UseBorders = false;
		this.hireRow3Cell7.StylePriority.UseFont = false;
		this.hireRow3Cell7.StylePriority.UseBorderColor = false;
		this.hireRow3Cell7.StylePriority.UseTextAlignment = false;
		this.hireRow3Cell7.Weight = 0.6D;

		this.hireRow3Cell8.Borders = BorderSide.Left | BorderSide.Right;
		this.hireRow3Cell8.Multiline = true;
		this.hireRow3Cell8.Name = "hireRow3Cell8";
		this.hireRow3Cell8.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
		this.hireRow3Cell8.StylePriority.UseBorders = false;
		this.hireRow3Cell8.StylePriority.UseFont = false;
		this.hireRow3Cell8.StylePriority.UseBorderColor = false;
		this.hireRow3Cell8.Weight = 0.1D;

		this.hireRow3Cell9.Borders = BorderSide.Left;
		this.hireRow3Cell9.Multiline = true;
		this.hireRow3Cell9.Name = "hireRow3Cell9";
		this.hireRow3Cell9.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
		this.hireRow3Cell9.StylePriority.UseBorders = false;
		this.hireRow3Cell9.StylePriority.UseFont = false;
		this.hireRow3Cell9.StylePriority.UseBorderColor = false;
		this.hireRow3Cell9.StylePriority.UseTextAlignment = false;
		this.hireRow3Cell9.Weight = 0.6D;

		this.hireRow4.Cells.AddRange(new XRTableCell[] { this.hireRow4Cell1, this.hireRow4Cell2, this.hireRow4Cell3, this.hireRow4Cell4, this.hireRow4Cell5, this.hireRow4Cell6, this.hireRow4Cell7, this.hireRow4Cell8, this.hireRow4Cell9, this.hireRow4Cell10 });
		this.hireRow4.Name = "hireRow4";
		this.hireRow4.Weight = 1D;

		this.hireRow4Cell1.Borders = BorderSide.None;
		this.hireRow4Cell1.Multiline = true;
		this.hireRow4Cell1.Name = "hireRow4Cell1";
		this.hireRow4Cell1.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
		this.hireRow4Cell1.StylePriority.UseBorders = false;
		this.hireRow4Cell1.StylePriority.UseFont = false;
		this.hireRow4Cell1.StylePriority.UseBorderColor = false;
		this.hireRow4Cell1.Weight = 0.3D;

		this.hireRow4Cell2.Borders = BorderSide.None;
		this.hireRow4Cell2.Multiline = true;
		this.hireRow4Cell2.Name = "hireRow4Cell2";
		this.hireRow4Cell2.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
		this.hireRow4Cell2.StylePriority.UseBorders = false;
		this.hireRow4Cell2.StylePriority.UseFont = false;
		this.hireRow4Cell2.StylePriority.UseBorderColor = false;
		this.hireRow4Cell2.Weight = 0.9D;

		this.hireRow4Cell3.Borders = BorderSide.None;
		this.hireRow4Cell3.Multiline = true;
		this.hireRow4Cell3.Name = "hireRow4Cell3";
		this.hireRow4Cell3.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
		this.hireRow4Cell3.StylePriority.UseBorders = false;
		this.hireRow4Cell3.StylePriority.UseFont = false;
		this.hireRow4Cell3.StylePriority.UseBorderColor = false;
		this.hireRow4Cell3.Weight = 0.9D;

		this.hireRow4Cell4.Borders = BorderSide.None;
		this.hireRow4Cell4.Multiline = true;
		this.hireRow4Cell4.Name = "hireRow4Cell4";
		this.hireRow4Cell4.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
		this.hireRow4Cell4.StylePriority.UseBorders = false;
		this.hireRow4Cell4.StylePriority.UseFont = false;
		this.hireRow4Cell4.StylePriority.UseBorderColor = false;
		this.hireRow4Cell4.StylePriority.UseTextAlignment = false;
		this.hireRow4Cell4.Weight = 0.3D;

		this.hireRow4Cell5.Borders = BorderSide.None;
		this.hireRow4Cell5.WordWrap = false;
		this.hireRow4Cell5.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding("BeforePrint", "Text", "") });
		this.hireRow4Cell5.Name = "hireRow4Cell5";
		this.hireRow4Cell5.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
		this.hireRow4Cell5.StylePriority.UseBorders = false;
		this.hireRow4Cell5.StylePriority.UseFont = false;
		this.hireRow4Cell5.StylePriority.UseBorderColor = false;
		this.hireRow4Cell5.StylePriority.UseTextAlignment = false;
		this.hireRow4Cell5.TextAlignment = TextAlignment.MiddleRight;
		this.hireRow4Cell5.TextFormatString = "";
		this.hireRow4Cell5.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
		this.hireRow4Cell5.Weight = 0.3D;
		this.hireRow4Cell5.BeforePrint += this.hireRow4Cell5_BeforePrint;

		this.hireRow4Cell6.Borders = BorderSide.None;
		this.hireRow4Cell6.Multiline = true;
		this.hireRow4Cell6.Name = "hireRow4Cell6";
		this.hireRow4Cell6.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
		this.hireRow4Cell6.StylePriority.UseBorders = false;
		this.hireRow4Cell6.StylePriority.UseFont = false;
		this.hireRow4Cell6.StylePriority.UseBorderColor = false;
		this.hireRow4Cell6.StylePriority.UseTextAlignment = false;
		this.hireRow4Cell6.Text = "";
		this.hireRow4Cell6.TextAlignment = TextAlignment.MiddleCenter;
		this.hireRow4Cell6.Weight = 0.3D;

		this.hireRow4Cell7.Borders = BorderSide.None;
		this.hireRow4Cell7.Multiline = true;
		this.hireRow4Cell7.Name = "hireRow4Cell7";
		this.hireRow4Cell7.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
		this.hireRow4Cell7.StylePriority.UseBorders = false;
		this.hireRow4Cell7.StylePriority.UseFont = false;
		this.hireRow4Cell7.StylePriority.UseBorderColor = false;
		this.hireRow4Cell7.StylePriority.UseTextAlignment = false;
		this.hireRow4Cell7.Weight = 0.3D;

		this.hireRow4Cell8.Borders = BorderSide.Right;
		this.hireRow4Cell8.WordWrap = false;
		this.hireRow4Cell8.Name = "hireRow4Cell8";
		this.hireRow4Cell8.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
		this.hireRow4Cell8.StylePriority.UseBorders = false;
		this.hireRow4Cell8.StylePriority.UseFont = false;
		this.hireRow4Cell8.StylePriority.UseBorderColor = false;
		this.hireRow4Cell8.StylePriority.UseTextAlignment = false;
		this.hireRow4Cell8.TextAlignment = TextAlignment.MiddleRight;
		this.hireRow4Cell8.TextFormatString = "";
		this.hireRow4Cell8.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
		this.hireRow4Cell8.Weight = 0.6D;
		this.hireRow4Cell8.BeforePrint += this.hireRow4Cell8_BeforePrint;

		this.hireRow4Cell9.Borders = BorderSide.Left | BorderSide.Right;
		this.hireRow4Cell9.Multiline = true;
		this.hireRow4Cell9.Name = "hireRow4Cell9";
		this.hireRow4Cell9.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
		this.hireRow4Cell9.StylePriority.UseBorders = false;
		this.hireRow4Cell9.StylePriority.UseFont = false;
		this.hireRow4Cell9.StylePriority.UseBorderColor = false;
		this.hireRow4Cell9.Weight = 0.1D;

		this.hireRow4Cell10.Borders = BorderSide.Left;
		this.hireRow4Cell10.Multiline = true;
		this.hireRow4Cell10.Name = "hireRow4Cell10";
		this.hireRow4Cell10.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
		this.hireRow4Cell10.StylePriority.UseBorders = false;
		this.hireRow4Cell10.StylePriority.UseFont = false;
		this.hireRow4Cell10.StylePriority.UseBorderColor = false;
		this.hireRow4Cell10.StylePriority.UseTextAlignment = false;
		this.hireRow4Cell10.Weight = 0.6D;

		this.hireRow5.Cells.AddRange(new XRTableCell[] { this.hireRow5Cell1, this.hireRow5Cell2, this.hireRow5Cell3, this.hireRow5Cell4, this.hireRow5Cell5, this.hireRow5Cell6, this.hireRow5Cell7, this.hireRow5Cell8, this.hireRow5Cell9, this.hireRow5Cell10 });
		this.hireRow5.Name = "hireRow5";
		this.hireRow5.Weight = 0.8D;

		this.hireRow5Cell1.Borders = BorderSide.None;
		this.hireRow5Cell1.Multiline = true;
		this.hireRow5Cell1.Name = "hireRow5Cell1";
		this.hireRow5Cell1.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
		this.hireRow5Cell1.StylePriority.UseBorders = false;
		this.hireRow5Cell1.StylePriority.UseFont = false;
		this.hireRow5Cell1.StylePriority.UseBorderColor = false;
		this.hireRow5Cell1.Weight = 0.3D;

		this.hireRow5Cell2.Borders = BorderSide.None;
		this.hireRow5Cell2.Multiline = true;
		this.hireRow5Cell2.Name = "hireRow5Cell2";
		this.hireRow5Cell2.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
		this.hireRow5Cell2.StylePriority.UseBorders = false;
		this.hireRow5Cell2.StylePriority.UseFont = false;
		this.hireRow5Cell2.StylePriority.UseBorderColor = false;
		this.hireRow5Cell2.Weight = 0.9D;

		this.hireRow5Cell3.Borders = BorderSide.None;
		this.hireRow5Cell3.Multiline = true;
		this.hireRow5Cell3.Name = "hireRow5Cell3";
		this.hireRow5Cell3.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
		this.hireRow5Cell3.StylePriority.UseBorders = false;
		this.hireRow5Cell3.StylePriority.UseFont = false;
		this.hireRow5Cell3.StylePriority.UseBorderColor = false;
		this.hireRow5Cell3.Weight = 0.9D;

		this.hireRow5Cell4.Borders = BorderSide.None;
		this.hireRow5Cell4.Multiline = true;
		this.hireRow5Cell4.Name = "hireRow5Cell4";
		this.hireRow5Cell4.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
		this.hireRow5Cell4.StylePriority.UseBorders = false;
		this.hireRow5Cell4.StylePriority.UseFont = false;
		this.hireRow5Cell4.StylePriority.UseBorderColor = false;
		this.hireRow5Cell4.StylePriority.UseTextAlignment = false;
		this.hireRow5Cell4.Weight = 0.3D;

		this.hireRow5Cell5.Borders = BorderSide.None;
		this.hireRow5Cell5.Multiline = true;
		this.hireRow5Cell5.Name = "hireRow5Cell5";
		this.hireRow5Cell5.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
		this.hireRow5Cell5.StylePriority.UseBorders = false;
		this.hireRow5Cell5.StylePriority.UseFont = false;
		this.hireRow5Cell5.StylePriority.UseBorderColor = false;
		this.hireRow5Cell5.StylePriority.UseTextAlignment = false;
		this.hireRow5Cell5.Weight = 0.3D;

		this.hireRow5Cell6.Borders = BorderSide.None;
		this.hireRow5Cell6.Multiline = true;
		this.hireRow5Cell6.Name = "hireRow5Cell6";
		this.hireRow5Cell6.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
		this.hireRow5Cell6.StylePriority.UseBorders = false;
		this.hireRow5Cell6.StylePriority.UseFont = false;
		this.hireRow5Cell6.StylePriority.UseBorderColor = false;
		this.hireRow5Cell6.StylePriority.UseTextAlignment = false;
		this.hireRow5Cell6.Weight = 0.3D;

		this.hireRow5Cell7.Borders = BorderSide.None;
		this.hireRow5Cell7.Multiline = true;
		this.hireRow5Cell7.Name = "hireRow5Cell7";
		this.hireRow5Cell7.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
		this.hireRow5Cell7.StylePriority.UseBorders = false;
		this.hireRow5Cell7.StylePriority.UseFont = false;
		this.hireRow5Cell7.StylePriority.UseBorderColor = false;
		this.hireRow5Cell7.StylePriority.UseTextAlignment = false;
		this.hireRow5Cell7.Weight = 0.3D;

		this.hireRow5Cell8.Borders = BorderSide.Right;
		this.hireRow5Cell8.Multiline = true;
		this.hireRow5Cell8.Name = "hireRow5Cell8";
		this.hireRow5Cell8.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
		this.hireRow5Cell8.StylePriority.UseBorders = false;
		this.hireRow5Cell8.StylePriority.UseFont = false;
		this.hireRow5Cell8.StylePriority.UseBorderColor = false;
		this.hireRow5Cell8.StylePriority.UseTextAlignment = false;
		this.hireRow5Cell8.Weight = 0.6D;

		this.hireRow5Cell9.Borders = BorderSide.Left | BorderSide.Right;
		this.hireRow5Cell9.Multiline = true;
		this.hireRow5Cell9.Name = "hireRow5Cell9";
		this.hireRow5Cell9.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
		this.hireRow5Cell9.StylePriority.UseBorders = false;
		this.hireRow5Cell9.StylePriority.UseFont = false;
		this.hireRow5Cell9.StylePriority.UseBorderColor = false;
		this.hireRow5Cell9.Weight = 0.1D;

		this.hireRow5Cell10.Borders = BorderSide.Left;
		this.hireRow5Cell10.Multiline = true;
		this.hireRow5Cell10.Name = "hireRow5Cell10";
		this.hireRow5Cell10.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
		this.hireRow5Cell10.StylePriority.UseBorders = false;
		this.hireRow5Cell10.StylePriority.UseFont = false;
		this.hireRow5Cell10.StylePriority.UseBorderColor = false;
		this.hireRow5Cell10.StylePriority.UseTextAlignment = false;
		this.hireRow5Cell10.Weight = 0.6D;

		this.cevReportBand.Bands.AddRange(new Band[] { this.Cev });
		this.cevReportBand.DataMember = "";
		this.cevReportBand.Level = 3;
		this.cevReportBand.Name = "cevReportBand";

		this.Cev.Controls.AddRange(new XRControl[] { this.cevTable });
		this.Cev.HeightF = 25F;
		this.Cev.Name = "Cev";

		this.cevTable.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
		this.cevTable.Name = "cevTable";
		this.cevTable.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
		this.cevTable.Rows.AddRange(new XRTableRow[] { this.cevRow });
		this.cevTable.SizeF = new System.Drawing.SizeF(749F, 25F);
		this.cevTable.StylePriority.UseBorders = false;
		this.cevTable.StylePriority.UseBorderColor = false;
		this.cevTable.StylePriority.UseTextAlignment = false;

		this.cevRow.Cells.AddRange(new XRTableCell[] { this.cevCell1, this.cevCell2, this.cevCell3, this.cevCell4, this.cevCell5, this.cevCell6, this.cevCell7 });
		this.cevRow.Name = "cevRow";
		this.cevRow.Weight = 1D;

		this.cevCell1.Borders = BorderSide.None;
		this.cevCell1.Multiline = true;
		this.cevCell1.Name = "cevCell1";
		this.cevCell1.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
		this.cevCell1.StylePriority.UseBorders = false;
		this.cevCell1.Weight = 0.3D;

		this.cevCell2.Multiline = true;
		this.cevCell2.Name = "cevCell2";
		this.cevCell2.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
		this.cevCell2.StylePriority.UseBorders = false;
		this.cevCell2.StylePriority.UseTextAlignment = false;
		this.cevCell2.Text = "";
		this.cevCell2.TextAlignment = TextAlignment.MiddleLeft;
		this.cevCell2.Weight = 1.7D;

		this.cevCell3.Multiline = true;
		this.cevCell3.Name = "cevCell3";
		this.cevCell3.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
		this.cevCell3.StylePriority.UseBorders = false;
		this.cevCell3.StylePriority.UseTextAlignment = false;
		this.cevCell3.Weight = 0.6D;

		this.cevCell4.WordWrap = false;
		this.cevCell4.Name = "cevCell4";
		this.cevCell4.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
		this.cevCell4.StylePriority.UseBorders = false;
		this.cevCell4.StylePriority.UseTextAlignment = false;
		this.cevCell4.TextAlignment = TextAlignment.MiddleRight;
		this.cevCell4.TextFormatString = "{0:N2}";
		this.cevCell4.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
		this.cevCell4.Weight = 0.6D;
		this.cevCell4.BeforePrint += this.cevCell4_BeforePrint;

		this.cevCell5.Borders = BorderSide.Right;
		this.cevCell5.Multiline = true;
		this.cevCell5.Name = "cevCell5";
		this.cevCell5.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
		this.cevCell5.StylePriority.UseBorders = false;
		this.cevCell5.StylePriority.UseTextAlignment = false;
		this.cevCell5.TextAlignment = TextAlignment.MiddleLeft;
		this.cevCell5.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
		this.cevCell5.Weight = 0.7D;
		this.cevCell5.BeforePrint += this.cevCell5_BeforePrint;

		this.cevCell6.Borders = BorderSide.Left | BorderSide.Right;
		this.cevCell6.Multiline = true;
		this.cevCell6.Name = "cevCell6";
		this.cevCell6.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
		this.cevCell6.StylePriority.UseBorders = false;
		this.cevCell6.Weight = 0.1D;

		this.cevCell7.Borders = BorderSide.Left;
		this.cevCell7.WordWrap = false;
		this.cevCell7.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding("BeforePrint", "Text", "") });
		this.cevCell7.Name = "cevCell7";
		this.cevCell7.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
		this.cevCell7.StylePriority.UseBorders = false;
		this.cevCell7.StylePriority.UseTextAlignment = false;
		this.cevCell7.TextAlignment = TextAlignment.MiddleRight;
		this.cevCell7.TextFormatString = "{0:N2}";
		this.cevCell7.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
		this.cevCell7.Weight = 0.6D;

		this.reportHeaderBand.Controls.AddRange(new XRControl[] { this.headerTable });
		this.reportHeaderBand.HeightF = 35F;
		this.reportHeaderBand.Name = "reportHeaderBand";

		this.headerTable.LocationFloat = new DevExpress.Utils.PointFloat(0F, 10F);
		this.headerTable.Name = "headerTable";
		this.headerTable.Padding = new PaddingInfo(2, 2, 0, 0, 96F);
		this.headerTable.Rows.AddRange(new XRTableRow[] { this.headerRow });
		this.headerTable.SizeF = new System.Drawing.SizeF(749F, 25F);

		this.headerRow.Cells.AddRange(new XRTableCell[] { this.headerCell });
		this.headerRow.Name = "headerRow";
		this.headerRow.Weight = 1D;

		this.headerCell.Borders = BorderSide.Bottom;
		this.headerCell.Multiline = true;
		this.headerCell.Name = "headerCell";
		this.headerCell.StylePriority.UseBorders = false;
		this.headerCell.StylePriority.UseTextAlignment = false;
		this.headerCell.Weight = 1D;

		this.addressCommissionReportBand.Bands.AddRange(new Band[] { this.AddressCommission, this.addressCommissionItemReportBand });
		this.addressCommissionReportBand.DataMember = "";
		this.addressCommissionReportBand.Level = 1;
		this.addressCommissionReportBand.Name = "addressCommissionReportBand";

		this.AddressCommission.Controls.AddRange(new XRControl[] { this.addressCommissionTable });
		this.AddressCommission.HeightF = 25F;
		this.AddressCommission.Name = "AddressCommission";

		this.addressCommissionTable.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
		this.addressCommissionTable.Name = "addressCommissionTable";
		this.addressCommissionTable.Padding = new PaddingInfo(2, 2, 0, 0, 96F);
		this.addressCommissionTable.Rows.AddRange(new XRTableRow[] { this.addressCommissionRow });
		this.addressCommissionTable.SizeF = new System.Drawing.SizeF(749F, 25F);

		this.addressCommissionRow.Cells.AddRange(new XRTableCell[] { this.addressCommissionCell1, this.addressCommissionCell2, this.addressCommissionCell3, this.addressCommissionCell4, this.addressCommissionCell5, this.addressCommissionCell6 });
		this.addressCommissionRow.Name = "addressCommissionRow";
		this.addressCommissionRow.Weight = 1D;

		this.addressCommissionCell1.Multiline = true;
		this.addressCommissionCell1.Name = "addressCommissionCell1";
		this.addressCommissionCell1.Weight = 0.3D;

		this.addressCommissionCell2.Multiline = true;
		this.addressCommissionCell2.Name = "addressCommissionCell2";
		this.addressCommissionCell2.StylePriority.UseTextAlignment = false;
		this.addressCommissionCell2.Text = "";
		this.addressCommissionCell2.TextAlignment = TextAlignment.MiddleLeft;
		this.addressCommissionCell2.Weight = 1.7D;

		this.addressCommissionCell3.Multiline = true;
		this.addressCommissionCell3.Name = "addressCommissionCell3";
		this.addressCommissionCell3.StylePriority.UseTextAlignment = false;
		this.addressCommissionCell3.Weight = 0.9D;

		this.addressCommissionCell4.Borders = BorderSide.Right;
		this.addressCommissionCell4.WordWrap = false;
		this.addressCommissionCell4.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding("BeforePrint", "Text", "") });
		this.addressCommissionCell4.Name = "addressCommissionCell4";
		this.addressCommissionCell4.StylePriority.UseBorders = false;
		this.addressCommissionCell4.StylePriority.UseTextAlignment = false;
		this.addressCommissionCell4.TextAlignment = TextAlignment.MiddleRight;
		this.addressCommissionCell4.TextFormatString = "";
		this.addressCommissionCell4.Weight = 0.6D;
		this.addressCommissionCell4.BeforePrint += this.addressCommissionCell4_BeforePrint;

		this.addressCommissionCell5.Borders = BorderSide.Left | BorderSide.Right;
		this.addressCommissionCell5.WordWrap = false;
		this.addressCommissionCell5.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding("BeforePrint", "Text", "") });
		this.addressCommissionCell5.Name = "addressCommissionCell5";
		this.addressCommissionCell5.StylePriority.UseBorders = false;
		this.addressCommissionCell5.StylePriority.UseTextAlignment = false;
		this.addressCommissionCell5.TextAlignment = TextAlignment.MiddleRight;
		this.addressCommissionCell5.TextFormatString = "{0:N2}";
		this.addressCommissionCell5.Weight = 0.5D;
		this.addressCommissionCell5.BeforePrint += this.addressCommissionCell5_BeforePrint;

		this.addressCommissionCell6.Borders = BorderSide.Left;
		this.addressCommissionCell6.Multiline = true;
		this.addressCommissionCell6.Name = "addressCommissionCell6";
		this.addressCommissionCell6.StylePriority.UseBorders = false;
		this.addressCommissionCell6.Weight = 0.6D;

		this.addressCommissionItemReportBand.Bands.AddRange(new Band[] { this.addressCommissionItemDetailBand });
		this.addressCommissionItemReportBand.DataMember = "";
		this.addressCommissionItemReportBand.DataSource = this.offHireViewDataBindingSource;
		this.addressCommissionItemReportBand.Level = 0;
		this.addressCommissionItemReportBand.Name = "addressCommissionItemReportBand";

		this.addressCommissionItemDetailBand.Controls.AddRange(new XRControl[] { this.addressCommissionItemTable });
		this.addressCommissionItemDetailBand.HeightF = 25F;
		this.addressCommissionItemDetailBand.Name = "addressCommissionItemDetailBand";

		this.addressCommissionItemTable.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
		this.addressCommissionItemTable.Name = "addressCommissionItemTable";
		this.addressCommissionItemTable.Padding = new PaddingInfo(2, 2, 0, 0, 96F);
		this.addressCommissionItemTable.Rows.AddRange(new XRTableRow[] { this.addressCommissionItemRow });
		this.addressCommissionItemTable.SizeF = new System.Drawing.SizeF(749F, 25F);

		this.addressCommissionItemRow.Cells.AddRange(new XRTableCell[] { this.addressCommissionItemCell1, this.addressCommissionItemCell2, this.addressCommissionItemCell3, this.addressCommissionItemCell4, this.addressCommissionItemCell5, this.addressCommissionItemCell6, this.addressCommissionItemCell7 });
		this.addressCommissionItemRow.Name = "addressCommissionItemRow";
		this.addressCommissionItemRow.Weight = 1D;

		this.addressCommissionItemCell1.Multiline = true;
		this.addressCommissionItemCell1.Name = "addressCommissionItemCell1";
		this.addressCommissionItemCell1.Weight = 0.3D;

		this.addressCommissionItemCell2.Multiline = true;
		this.addressCommissionItemCell2.Name = "addressCommissionItemCell2";
		this.addressCommissionItemCell2.Weight = 0.9D;

		this.addressCommissionItemCell3.WordWrap = false;
		this.addressCommissionItemCell3.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding("BeforePrint", "Text", "") });
		this.addressCommissionItemCell3.Name = "addressCommissionItemCell3";
		this.addressCommissionItemCell3.StylePriority.UseTextAlignment = false;
		this.addressCommissionItemCell3.TextAlignment = TextAlignment.MiddleLeft;
		this.addressCommissionItemCell3.TextFormatString = "";
		this.addressCommissionItemCell3.Weight = 0.8D;

		this.addressCommissionItemCell4.Multiline = true;
		this.addressCommissionItemCell4.Name = "addressCommissionItemCell4";
		this.addressCommissionItemCell4.StylePriority.UseTextAlignment = false;
		this.addressCommissionItemCell4.Weight = 0.9D;

		this.addressCommissionItemCell5.Borders = BorderSide.Right;
		this.addressCommissionItemCell5.WordWrap = false;
		this.addressCommissionItemCell5.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding("BeforePrint", "Text", "") });
		this.addressCommissionItemCell5.Name = "addressCommissionItemCell5";
		this.addressCommissionItemCell5.StylePriority.UseBorders = false;
		this.addressCommissionItemCell5.StylePriority.UseTextAlignment = false;
		this.addressCommissionItemCell5.TextAlignment = TextAlignment.MiddleRight;
		this.addressCommissionItemCell5.TextFormatString = "";
		this.addressCommissionItemCell5.Weight = 0.6D;

		this.addressCommissionItemCell6.Borders = BorderSide.Left | BorderSide.Right;
		this.addressCommissionItemCell6.WordWrap = false;
		this.addressCommissionItemCell6.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding("BeforePrint", "Text", "") });
		this.addressCommissionItemCell6.Name = "addressCommissionItemCell6";
		this.addressCommissionItemCell6.StylePriority.UseBorders = false;
		this.addressCommissionItemCell6.StylePriority.UseTextAlignment = false;
		this.addressCommissionItemCell6.TextAlignment = TextAlignment.MiddleRight;
		this.addressCommissionItemCell6.TextFormatString = "{0:N2}";
		this.addressCommissionItemCell6.Weight = 0.5D;

		this.addressCommissionItemCell7.Borders = BorderSide.Left;
		this.addressCommissionItemCell7.Multiline = true;
		this.addressCommissionItemCell7.Name = "addressCommissionItemCell7";
		this.addressCommissionItemCell7.StylePriority.UseBorders = false;
		this.addressCommissionItemCell7.Weight = 0.6D;

		this.bunkerReportBand.Bands.AddRange(new Band[] { this.Bunker, this.bunkerItemReportBand });
		this.bunkerReportBand.DataMember = "";
		this.bunkerReportBand.Level = 2;
		this.bunkerReportBand.Name = "bunkerReportBand";

		this.Bunker.Controls.AddRange(new XRControl[] { this.bunkerTable });
		this.Bunker.HeightF = 25F;
		this.Bunker.Name = "Bunker";

		this.bunkerTable.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
		this.bunkerTable.Name = "bunkerTable";
		this.bunkerTable.Padding = new PaddingInfo(2, 2, 0, 0, 96F);
		this.bunkerTable.Rows.AddRange(new XRTableRow[] { this.bunkerRow });
		this.bunkerTable.SizeF = new System.Drawing.SizeF(749F, 25F);

		this.bunkerRow.Cells.AddRange(new XRTableCell[] { this.bunkerCell1, this.bunkerCell2, this.bunkerCell3, this.bunkerCell4 });
		this.bunkerRow.Name = "bunkerRow";
		this.bunkerRow.Weight = 1D;

		this.bunkerCell1.Multiline = true;
		this.bunkerCell1.Name = "bunkerCell1";
		this.bunkerCell1.Weight = 0.3D;

		this.bunkerCell2.Borders = BorderSide.Right;
		this.bunkerCell2.Multiline = true;
		this.bunkerCell2.Name = "bunkerCell2";
		this.bunkerCell2.StylePriority.UseBorders = false;
		this.bunkerCell2.StylePriority.UseTextAlignment = false;
		this.bunkerCell2.Text = "Bunker";
		this.bunkerCell2.TextAlignment = TextAlignment.MiddleLeft;
		this.bunkerCell2.Weight = 3.6D;

		this.bunkerCell3.Borders = BorderSide.Left | BorderSide.Right;
		this.bunkerCell3.Multiline = true;
		this.bunkerCell3.Name = "bunkerCell3";
		this.bunkerCell3.StylePriority.UseBorders = false;
		this.bunkerCell3.Weight = 0.1D;

		this.bunkerCell4.Borders = BorderSide.Left;
		this.bunkerCell4.Multiline = true;
		this.bunkerCell4.Name = "bunkerCell4";
		this.bunkerCell4.StylePriority.UseBorders = false;
		this.bunkerCell4.Weight = 0.6D;

		this.bunkerItemReportBand.Bands.AddRange(new Band[] { this.BunkerItem });
		this.bunkerItemReportBand.DataMember = "";
		this.bunkerItemReportBand.DataSource = this.offHireViewDataBindingSource;
		this.bunkerItemReportBand.Level = 0;
		this.bunkerItemReportBand.Name = "bunkerItemReportBand";

		this.BunkerItem.Controls.AddRange(new XRControl[] { this.bunkerItemTable });
		this.BunkerItem.HeightF = 25F;
		this.BunkerItem.Name = "BunkerItem";

		this.bunkerItemTable.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
		this.bunkerItemTable.Name = "bunkerItemTable";
		this.bunkerItemTable.Padding = new PaddingInfo(2, 2, 0, 0, 96F);
		this.bunkerItemTable.Rows.AddRange(new XRTableRow[] { this.bunkerItemRow });
		this.bunkerItemTable.SizeF = new System.Drawing.SizeF(749F, 25F);

		this.bunkerItemRow.Cells.AddRange(new XRTableCell[] { this.bunkerItemCell1, this.bunkerItemCell2, this.bunkerItemCell3, this.bunkerItemCell4, this.bunkerItemCell5, this.bunkerItemCell6, this.bunkerItemCell7, this.bunkerItemCell8, this.bunkerItemCell9, this.bunkerItemCell10 });
		this.bunkerItemRow.Name = "bunkerItemRow";
		this.bunkerItemRow.Weight = 1D;

		this.bunkerItemCell1.Multiline = true;
		this.bunkerItemCell1.Name = "bunkerItemCell1";
		this.bunkerItemCell1.Weight = 0.3D;

		this.bunkerItemCell2.Multiline = true;
		this.bunkerItemCell2.Name = "bunkerItemCell2";
		this.bunkerItemCell2.Weight = 0.3D;

		this.bunkerItemCell3.WordWrap = false;
		this.bunkerItemCell3.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding("BeforePrint", "Text", "") });
		this.bunkerItemCell3.Name = "bunkerItemCell3";
		this.bunkerItemCell3.StylePriority.UseTextAlignment = false;
		this.bunkerItemCell3.TextAlignment = TextAlignment.MiddleLeft;
		this.bunkerItemCell3.Weight = 0.6D;
		this.bunkerItemCell3.BeforePrint += this.bunkerItemCell3_BeforePrint;

		this.bunkerItemCell4.Multiline = true;
		this.bunkerItemCell4.Name = "bunkerItemCell4";
		this.bunkerItemCell4.Weight = 0.3D;

		this.bunkerItemCell5.WordWrap = false;
		this.bunkerItemCell5.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding("BeforePrint", "Text", "") });
		this.bunkerItemCell5.Name = "bunkerItemCell5";
		this.bunkerItemCell5.StylePriority.UseTextAlignment = false;
		this.bunkerItemCell5.TextAlignment = TextAlignment.MiddleRight;
		this.bunkerItemCell5.TextFormatString = "";
		this.bunkerItemCell5.Weight = 0.6D;

		this.bunkerItemCell6.Multiline = true;
		this.bunkerItemCell6.Name = "bunkerItemCell6";
		this.bunkerItemCell6.StylePriority.UseTextAlignment = false;
		this.bunkerItemCell6.Text = "";
		this.bunkerItemCell6.TextAlignment = TextAlignment.MiddleCenter;
		this.bunkerItemCell6.Weight = 0.3D;

		this.bunkerItemCell7.Multiline = true;
		this.bunkerItemCell7.Name = "bunkerItemCell7";
		this.bunkerItemCell7.Weight = 0.9D;

		this.bunkerItemCell8.Borders = BorderSide.Right;
		this.bunkerItemCell8.WordWrap = false;
		this.bunkerItemCell8.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding("BeforePrint", "Text", "") });
		this.bunkerItemCell8.Name = "bunkerItemCell8";
		this.bunkerItemCell8.StylePriority.UseBorders = false;
		this.bunkerItemCell8.StylePriority.UseTextAlignment = false;
		this.bunkerItemCell8.TextAlignment = TextAlignment.MiddleRight;
		this.bunkerItemCell8.TextFormatString = "{0:N2}";
		this.bunkerItemCell8.Weight = 0.6D;

		this.bunkerItemCell9.Borders = BorderSide.Left | BorderSide.Right;
		this.bunkerItemCell9.Multiline = true;
		this.bunkerItemCell9.Name = "bunkerItemCell9";
		this.bunkerItemCell9.StylePriority.UseBorders = false;
		this.bunkerItemCell9.Weight = 0.1D;

		this.bunkerItemCell10.Borders = BorderSide.Left;
		this.bunkerItemCell10.WordWrap = false;
		this.bunkerItemCell10.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding("BeforePrint", "Text", "") });
		this.bunkerItemCell10.Name = "bunkerItemCell10";
		this.bunkerItemCell10.StylePriority.UseBorders = false;
		this.bunkerItemCell10.StylePriority.UseTextAlignment = false;
		this.bunkerItemCell10.TextAlignment = TextAlignment.MiddleRight;
		this.bunkerItemCell10.TextFormatString = "{0:N2}";
		this.bunkerItemCell10.Weight = 0.6D;

		this.extraReportBand.Bands.AddRange(new Band[] { this.extraDetailBand, this.extraItemReportBand });
		this.extraReportBand.DataMember = "";
		this.extraReportBand.Level = 4;
		this.extraReportBand.Name = "extraReportBand";

		this.extraDetailBand.Controls.AddRange(new XRControl[] { this.extraTable });
		this.extraDetailBand.HeightF = 25F;
		this.extraDetailBand.Name = "extraDetailBand";

		this.extraTable.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
		this.extraTable.Name = "extraTable";
		this.extraTable.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
		this.extraTable.Rows.AddRange(new XRTableRow[] { this.extraRow });
		this.extraTable.SizeF = new System.Drawing.SizeF(749F, 25F);
		this.extraTable.StylePriority.UseBorders = false;
		this.extraTable.StylePriority.UseBorderColor = false;
		this.extraTable.StylePriority.UseTextAlignment = false;

		this.extraRow.Cells.AddRange(new XRTableCell[] { this.extraCell1, this.extraCell2, this.extraCell3, this.extraCell4 });
		this.extraRow.Name = "extraRow";
		this.extraRow.Weight = 1D;

		this.extraCell1.Multiline = true;
		this.extraCell1.Name = "extraCell1";
		this.extraCell1.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
		this.extraCell1.StylePriority.UseBorders = false;
		this.extraCell1.Weight = 0.3D;

		this.extraCell2.Borders = BorderSide.Right;
		this.extraCell2.Multiline = true;
		this.extraCell2.Name = "extraCell2";
		this.extraCell2.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
		this.extraCell2.StylePriority.UseBorders = false;
		this.extraCell2.StylePriority.UseTextAlignment = false;
		this.extraCell2.Text = "";
		this.extraCell2.TextAlignment = TextAlignment.MiddleLeft;
		this.extraCell2.Weight = 3.6D;

		this.extraCell3.Borders = BorderSide.Left | BorderSide.Right;
		this.extraCell3.Multiline = true;
		this.extraCell3.Name = "extraCell3";
		this.extraCell3.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
		this.extraCell3.StylePriority.UseBorders = false;
		this.extraCell3.Weight = 0.1D;

		this.extraCell4.Borders = BorderSide.Left;
		this.extraCell4.Name = "extraCell4";
		this.extraCell4.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
		this.extraCell4.StylePriority.UseBorders = false;
		this.extraCell4.StylePriority.UseTextAlignment = false;
		this.extraCell4.Weight = 0.6D;

		this.extraItemReportBand.Bands.AddRange(new Band[] { this.extraItemDetailBand });
		this.extraItemReportBand.DataMember = "";
		this.extraItemReportBand.DataSource = this.offHireViewDataBindingSource;
		this.extraItemReportBand.Level = 0;
		this.extraItemReportBand.Name = "extraItemReportBand";

		this.extraItemDetailBand.Controls.AddRange(new XRControl[] { this.extraItemTable });
		this.extraItemDetailBand.HeightF = 25F;
		this.extraItemDetailBand.Name = "extraItemDetailBand";

		this.extraItemTable.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
		this.extraItemTable.Name = "extraItemTable";
		this.extraItemTable.Padding = new PaddingInfo(2, 2, 0, 0, 96F);
		this.extraItemTable.Rows.AddRange(new XRTableRow[] { this.extraItemRow });
		this.extraItemTable.SizeF = new System.Drawing.SizeF(749F, 25F);

		this.extraItemRow.Cells.AddRange(new XRTableCell[] { this.extraItemCell1, this.extraItemCell2, this.extraItemCell3, this.extraItemCell4, this.extraItemCell5 });
		this.extraItemRow.Name = "extraItemRow";
		this.extraItemRow.Weight = 1D;

		this.extraItemCell1.Multiline = true;
		this.extraItemCell1.Name = "extraItemCell1";
		this.extraItemCell1.Weight = 0.3D;

		this.extraItemCell2.Multiline = true;
		this.extraItemCell2.Name = "extraItemCell2";
		this.extraItemCell2.Weight = 0.9D;

		this.extraItemCell3.Borders = BorderSide.Right;
		this.extraItemCell3.WordWrap = false;
		this.extraItemCell3.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding("BeforePrint", "Text", "") });
		this.extraItemCell3.Name = "extraItemCell3";
		this.extraItemCell3.StylePriority.UseBorders = false;
		this.extraItemCell3.StylePriority.UseTextAlignment = false;
		this.extraItemCell3.TextAlignment = TextAlignment.MiddleLeft;
		this.extraItemCell3.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
		this.extraItemCell3.Weight = 2.7D;

		this.extraItemCell4.Borders = BorderSide.Left | BorderSide.Right;
		this.extraItemCell4.Multiline = true;
		this.extraItemCell4.Name = "extraItemCell4";
		this.extraItemCell4.StylePriority.UseBorders = false;
		this.extraItemCell4.Weight = 0.1D;

		this.extraItemCell5.Borders = BorderSide.Left;
		this.extraItemCell5.WordWrap = false;
		this.extraItemCell5.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding("BeforePrint", "Text", "") });
		this.extraItemCell5.Name = "extraItemCell5";
		this.extraItemCell5.StylePriority.UseBorders = false;
		this.extraItemCell5.StylePriority.UseTextAlignment = false;
		this.extraItemCell5.TextAlignment = TextAlignment.MiddleRight;
		this.extraItemCell5.TextFormatString = "{0:N2}";
		this.extraItemCell5.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
		this.extraItemCell5.Weight = 0.6D;

		this.closingReportBand.Bands.AddRange(new Band[] { this.closingDetailBand });
		this.closingReportBand.Level = 5;
		this.closingReportBand.Name = "closingReportBand";

		this.closingDetailBand.Controls.AddRange(new XRControl[] { this.closingTable });
		this.closingDetailBand.HeightF = 25F;
		this.closingDetailBand.Name = "closingDetailBand";

		this.closingTable.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
		this.closingTable.Name = "closingTable";
		this.closingTable.Padding = new PaddingInfo(2, 2, 0, 0, 96F);
		this.closingTable.Rows.AddRange(new XRTableRow[] { this.closingRow });
		this.closingTable.SizeF = new System.Drawing.SizeF(749F, 25F);

		this.closingRow.Cells.AddRange(new XRTableCell[] { this.closingCell1, this.closingCell2, this.closingCell3 });
		this.closingRow.Name = "closingRow";
		this.closingRow.Weight = 1D;

		this.closingCell1.Borders = BorderSide.Right;
		this.closingCell1.Multiline = true;
		this.closingCell1.Name = "closingCell1";
		this.closingCell1.StylePriority.UseBorders = false;
		this.closingCell1.Weight = 3.9D;

		this.closingCell2.Borders = BorderSide.Left | BorderSide.Right;
		this.closingCell2.Multiline = true;
		this.closingCell2.Name = "closingCell2";
		this.closingCell2.StylePriority.UseBorders = false;
		this.closingCell2.Weight = 0.1D;

		this.closingCell3.Borders = BorderSide.Left;
		this.closingCell3.Multiline = true;
		this.closingCell3.Name = "closingCell3";
		this.closingCell3.StylePriority.UseBorders = false;
		this.closingCell3.Weight = 0.6D;

		this.offHireViewDataBindingSource.DataSource = typeof(OffHireViewData);
		this.workbookBindingSource.DataSource = typeof(OperationWorkbook);

		this.Bands.AddRange(new Band[] { this.topMarginBand, this.bottomMarginBand, this.Detail, this.offHireReportBand });
		this.ComponentStorage.AddRange(new IComponent[] { this.workbookBindingSource, this.offHireViewDataBindingSource });
		this.DataSource = this.workbookBindingSource;
		this.Font = new DXFont("Arial", 9F);
		this.Margins = new DXMargins(40F, 38F, 50F, 50F);
		this.PageHeight = 1169;
		this.PageWidth = 827;
		this.PaperKind = System.Drawing.Printing.PaperKind.A4;
		this.Version = "22.2";

		((ISupportInitialize)this.summaryTable).EndInit();
		((ISupportInitialize)this.offHireTable).EndInit();
		((ISupportInitialize)this.remarksTable).EndInit();
		((ISupportInitialize)this.totalTable).EndInit();
		((ISupportInitialize)this.hireTable).EndInit();
		((ISupportInitialize)this.cevTable).EndInit();
		((ISupportInitialize)this.headerTable).EndInit();
		((ISupportInitialize)this.addressCommissionTable).EndInit();
		((ISupportInitialize)this.addressCommissionItemTable).EndInit();
		((ISupportInitialize)this.bunkerTable).EndInit();
		((ISupportInitialize)this.bunkerItemTable).EndInit();
		((ISupportInitialize)this.extraTable).EndInit();
		((ISupportInitialize)this.extraItemTable).EndInit();
		((ISupportInitialize)this.closingTable).EndInit();
		((ISupportInitialize)this.offHireViewDataBindingSource).EndInit();
		((ISupportInitialize)this.workbookBindingSource).EndInit();
		((ISupportInitialize)this).EndInit();
	}
}
