/*
 * Builds a printable weekly balancing statistics report on top of a DevExpress XtraReport, bound
 * through a BindingSource to a BalancingWeeklyStatisticsVM. The constructor builds the band tree,
 * swaps in the live view model and then shows either the voyage or the calendar statistics table.
 * It hides the calendar and chart image bands when no image is given, and fills the title, display
 * name and option parameters from the search period and personal options. When the user submits
 * report parameters, the section and position values again decide which image bands print and in
 * which order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;

using DevExpress.Drawing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Drawing;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;

using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Option;
using Jaldevo.Tramper.Types.Search;
using Jaldevo.Tramper.ViewModel;
using Jaldevo.Tramper.ViewModel.Balancing;

public class BalancingWeeklyStatisticsReport : DevExpress.XtraReports.UI.XtraReport, Jaldevo.App.Report.IReport
{
	/// <summary>
	/// Owns the bindingSource, which is created with this container, so disposing it in Dispose
	/// also releases the binding source.
	/// </summary>
	private IContainer components;
	private TopMarginBand TopMargin;
	private BottomMarginBand BottomMargin;
	private DetailBand Detail;
	/// <summary>
	/// Serves as the report's DataSource; InitializeComponent gives it only the view model type,
	/// and the constructor replaces that with the real instance.
	/// </summary>
	private BindingSource bindingSource;
	private Parameter optionParameter1;
	private Parameter optionParameter2;
	private Parameter optionParameter3;
	private Parameter optionParameter4;
	private Parameter optionParameter5;
	private Parameter optionParameter6;
	private XRLabel titleLabel;
	private XRPageInfo pageInfo;
	private XRTable weekTable;
	private XRTableRow weekRow1;
	private XRTableCell weekRow1Cell1;
	private XRTableCell weekRow1Cell2;
	private XRTableCell weekRow1Cell3;
	private XRTableCell weekRow1Cell4;
	private XRTableRow weekRow2;
	private XRTableCell weekRow2Cell1;
	private XRTableCell weekRow2Cell2;
	private XRTableCell weekRow2Cell3;
	private XRTableCell weekRow2Cell4;
	private XRTableCell weekRow1TitleCell;
	private XRTableCell weekRow2TitleCell;
	private Parameter extraParameter1;
	private DetailReportBand DetailReport;
	private DetailBand DetailReportDetail;
	private Parameter sectionParameter;
	private Parameter positionParameter;
	private Parameter extraParameter2;
	private DetailReportBand calendarDetail;
	private DetailBand Calendar;
	private DetailReportBand chartDetail;
	private DetailBand Chart;
	private XRPictureBox chartImage;
	private XRPictureBox calendarImage;
	private DetailReportBand voyageStatisticsReport;
	private DetailBand voyageStatisticsDetail;
	private DetailReportBand calendarStatisticsReport;
	private DetailBand calendarStatisticsDetail;
	private XRTable summaryTable;
	private XRTableRow summaryRow1;
	private XRTableCell summaryLabelCell1;
	private XRTableCell summaryValueCell1;
	private XRTableRow summaryRow2;
	private XRTableCell summaryLabelCell2;
	private XRTableCell summaryValueCell2;
	private XRTableRow summaryRow3;
	private XRTableCell summaryLabelCell3;
	private XRTableCell StatisticsText;
	private XRTableRow summaryRow4;
	private XRTableCell summaryLabelCell4;
	private XRTableCell VoyageTripOrCalendar;
	private XRTableRow summaryRow5;
	private XRTableCell summaryLabelCell5;
	private XRTableCell summaryValueCell5;
	private XRTable voyageStatisticsTable;
	private XRTableRow voyageRow1;
	private XRTableCell voyageRow1Cell1;
	private XRTableCell voyageRow1Cell2;
	private XRTableCell voyageRow1Cell3;
	private XRTableCell voyageRow1Cell4;
	private XRTableCell voyageRow1Cell5;
	private XRTableCell voyageRow1Cell6;
	private XRTableCell voyageRow1Cell7;
	private XRTableCell voyageRow1Cell8;
	private XRTableCell voyageRow1Cell9;
	private XRTableRow voyageRow2;
	private XRTableCell voyageRow2Cell1;
	private XRTableCell voyageRow2Cell2;
	private XRTableCell voyageRow2Cell3;
	private XRTableCell voyageRow2Cell4;
	private XRTableCell voyageRow2Cell5;
	private XRTableCell voyageRow2Cell6;
	private XRTableCell voyageRow2Cell7;
	private XRTableCell voyageRow2Cell8;
	private XRTableCell voyageRow2Cell9;
	private XRTableRow voyageRow3;
	private XRTableCell voyageRow3Cell1;
	private XRTableCell voyageRow3Cell2;
	private XRTableCell voyageRow3Cell3;
	private XRTableCell voyageRow3Cell4;
	private XRTableCell voyageRow3Cell5;
	private XRTableCell voyageRow3Cell6;
	private XRTableCell voyageRow3Cell7;
	private XRTableCell voyageRow3Cell8;
	private XRTableCell voyageRow3Cell9;
	private XRTable calendarStatisticsTable;
	private XRTableRow calendarStatisticsRow1;
	private XRTableCell calendarStatisticsRow1Cell1;
	private XRTableCell calendarStatisticsRow1Cell2;
	private XRTableRow calendarStatisticsRow2;
	private XRTableCell calendarStatisticsRow2Cell1;
	private XRTableCell calendarStatisticsRow2Cell2;
	private XRTableCell summaryMarkCell5;
	private XRTableCell summaryExtraCell5;
	private DetailReportBand imagesReport;
	private DetailBand imagesDetail;
	private XRLabel chartLabel;

	/// <summary>
	/// Fetched from the provider on every access rather than cached.
	/// </summary>
	private OptionSettings OptionManager
	{
		get { return OptionManagerProvider.GetOptionManager(); }
	}

	private BalancingWeeklyStatisticsVM ViewModel
	{
		// The `as` cast yields null when DataSource holds only the design-time type or any other
		// object, so reading it before the constructor assigns a view model returns null.
		get { return this.bindingSource.DataSource as BalancingWeeklyStatisticsVM; }
	}

	public string Company { get; set; }

	/// <summary>
	/// InitializeComponent has to run first because every band and control field is null until
	/// then. DataSource must be set before SetParameters, which reads the search data through
	/// ViewModel; a null or wrongly typed source makes that call throw.
	/// </summary>
	public BalancingWeeklyStatisticsReport(BalancingWeeklyStatisticsVM source, ImageSource calendar, ImageSource chart, bool showCalendar, string statisticsText)
	{
		InitializeComponent();

		this.bindingSource.DataSource = source;

		SetStatisticsReport(showCalendar);
		SetStatisticsInfo(showCalendar, statisticsText);
		SetCalendar(calendar);
		SetChart(chart);
		SetParameters(this.ViewModel.Search, this.OptionManager.PersonalOptions);
	}

	private void SetStatisticsReport(bool showCalendar)
	{
		// Exactly one of the two statistics bands is visible: true shows the calendar table, false
		// shows the voyage table.
		this.voyageStatisticsReport.Visible = showCalendar == false;
		this.calendarStatisticsReport.Visible = showCalendar;
	}
	private void SetStatisticsInfo(bool showCalendar, string text)
	{
		var tripOrCalendar = showCalendar ? StringTable2.StringResolver(229535) : StringTable2.StringResolver(229458);

		// Picks one of two resolved captions by the flag and appends a shared suffix string.
		this.VoyageTripOrCalendar.Text = string.Concat(tripOrCalendar, StringTable2.StringResolver(229519));
		this.StatisticsText.Text = text;
	}
	private void SetCalendar(ImageSource calendar)
	{
		// A null image hides its whole band, so no empty picture area is printed.
		this.calendarDetail.Visible = calendar != null;
		this.calendarImage.ImageSource = calendar;
	}
	private void SetChart(ImageSource chart)
	{
		this.chartDetail.Visible = chart != null;
		this.chartImage.ImageSource = chart;
	}

	private void SetParameters(BalancingCalendarSearchData search, PersonalOptions option)
	{
		// Computed once, and shared by both local formatters below.
		IEnumerable<DateTime> dates = GetCalendarDates();

		this.titleLabel.Text = FormatDatesText();
		this.optionParameter1.Value = option.AsStringXrRtComuCoyName;
		this.optionParameter2.Value = option.AsStringXrRtComuVslName;
		this.optionParameter3.Value = option.AsStringXrRtComuOfuName;
		this.optionParameter4.Value = option.AsStringXrRtComuStwName;
		this.optionParameter5.Value = option.DefaultHeader.LsTitle;
		this.optionParameter6.Value = option.DefaultHeader.LsName;
		// DisplayName uses a separator-free list format, while the title uses a joined format.
		this.DisplayName = FormatDatesList();
		this.ApplyLocalization(option.DefaultHeader.LsOperator);

		// Yields 0, 1 or 2 dates in start-then-end order, skipping whichever end of the period is
		// null.
		IEnumerable<DateTime> GetCalendarDates()
		{
			List<DateTime> list = new List<DateTime>();

			DateTime? date = search.Period.Start;
			if (date.HasValue)
				list.Add(date.Value);

			date = search.Period.End;
			if (date.HasValue)
				list.Add(date.Value);

			return list;
		}

		string FormatDatesText()
		{
			string joined = string.Join(StringTable2.StringResolver(359506), dates.Select(item => string.Format(StringTable2.StringResolver(160458), item)));
			// With no dates the suffix is empty and the title is only the leading resolved string.
			// With both dates, the title is prefix + opener + formatted start + separator +
			// formatted end + closer.
			string suffix = string.IsNullOrEmpty(joined) ? string.Empty : string.Concat(StringTable2.StringResolver(359543), joined, StringTable2.StringResolver(359520));

			return string.Concat(StringTable2.StringResolver(359522), suffix);
		}

		string FormatDatesList()
		{
			// Each date carries its own formatting, so the items are concatenated with no
			// separator.
			string joined = string.Join(string.Empty, dates.Select(item => string.Format(StringTable2.StringResolver(160510), item)));

			return string.Concat(StringTable2.StringResolver(359566), joined);
		}
	}

	private void BalancingWeeklyStatisticsReport_ParametersRequestSubmit(object sender, ParametersRequestEventArgs e)
	{
		// Both parameters are declared as int, and the boxed int unboxes directly to these
		// int-backed enums. Their lookup values 0/1/2 and 0/1 must keep matching the enum values.
		ReportSection section = (ReportSection)this.sectionParameter.Value;
		MarginPosition position = (MarginPosition)this.positionParameter.Value;

		// None shows both image bands; Calendar or Chart shows only that one.
		this.calendarDetail.Visible = section == ReportSection.None || section == ReportSection.Calendar;
		this.chartDetail.Visible = section == ReportSection.None || section == ReportSection.Chart;

		// Reordering only matters when both bands are visible.
		if (section != ReportSection.None)
			return;

		if (position == MarginPosition.Top)
		{
			// A lower Level prints first among sibling detail report bands, so Top puts the chart
			// before the calendar. Any position value other than Top or Bottom leaves the existing
			// levels unchanged.
			this.chartDetail.Level = 0;
			this.calendarDetail.Level = 1;
		}
		else if (position == MarginPosition.Bottom)
		{
			this.calendarDetail.Level = 0;
			this.chartDetail.Level = 1;
		}
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && this.components != null)
		{
			this.components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// Designer-style setup that nests the bands inside DetailReport as voyage statistics (level
	/// 0), calendar statistics (level 1) and images (level 2). Within the images band, the calendar
	/// is at level 0 and the chart at level 1. The method binds cells through expression bindings
	/// and registers the parameter-submit handler. The paired BeginInit/EndInit calls defer layout
	/// until all properties are set.
	/// </summary>
	private void InitializeComponent()
	{
		this.components = new Container();
		ComponentResourceManager resources = new ComponentResourceManager(typeof(BalancingWeeklyStatisticsReport));
		StaticListLookUpSettings staticListLookUpSettings1 = new StaticListLookUpSettings();
		StaticListLookUpSettings staticListLookUpSettings2 = new StaticListLookUpSettings();
		this.TopMargin = new TopMarginBand();
		this.BottomMargin = new BottomMarginBand();
		this.Detail = new DetailBand();
		this.summaryTable = new XRTable();
		this.summaryRow1 = new XRTableRow();
		this.summaryLabelCell1 = new XRTableCell();
		this.summaryValueCell1 = new XRTableCell();
		this.summaryRow2 = new XRTableRow();
		this.summaryLabelCell2 = new XRTableCell();
		this.summaryValueCell2 = new XRTableCell();
		this.summaryRow3 = new XRTableRow();
		this.summaryLabelCell3 = new XRTableCell();
		this.StatisticsText = new XRTableCell();
		this.summaryRow4 = new XRTableRow();
		this.summaryLabelCell4 = new XRTableCell();
		this.VoyageTripOrCalendar = new XRTableCell();
		this.summaryRow5 = new XRTableRow();
		this.summaryLabelCell5 = new XRTableCell();
		this.summaryValueCell5 = new XRTableCell();
		this.summaryMarkCell5 = new XRTableCell();
		this.summaryExtraCell5 = new XRTableCell();
		this.weekTable = new XRTable();
		this.weekRow1 = new XRTableRow();
		this.weekRow1TitleCell = new XRTableCell();
		this.weekRow1Cell1 = new XRTableCell();
		this.weekRow1Cell2 = new XRTableCell();
		this.weekRow1Cell3 = new XRTableCell();
		this.weekRow1Cell4 = new XRTableCell();
		this.weekRow2 = new XRTableRow();
		this.weekRow2TitleCell = new XRTableCell();
		this.weekRow2Cell1 = new XRTableCell();
		this.weekRow2Cell2 = new XRTableCell();
		this.weekRow2Cell3 = new XRTableCell();
		this.weekRow2Cell4 = new XRTableCell();
		this.pageInfo = new XRPageInfo();
		this.titleLabel = new XRLabel();
		this.optionParameter1 = new Parameter();
		this.optionParameter2 = new Parameter();
		this.optionParameter3 = new Parameter();
		this.optionParameter4 = new Parameter();
		this.optionParameter5 = new Parameter();
		this.optionParameter6 = new Parameter();
		this.extraParameter1 = new Parameter();
		this.DetailReport = new DetailReportBand();
		this.DetailReportDetail = new DetailBand();
		this.voyageStatisticsReport = new DetailReportBand();
		this.voyageStatisticsDetail = new DetailBand();
		this.voyageStatisticsTable = new XRTable();
		this.voyageRow1 = new XRTableRow();
		this.voyageRow1Cell1 = new XRTableCell();
		this.voyageRow1Cell2 = new XRTableCell();
		this.voyageRow1Cell3 = new XRTableCell();
		this.voyageRow1Cell4 = new XRTableCell();
		this.voyageRow1Cell5 = new XRTableCell();
		this.voyageRow1Cell6 = new XRTableCell();
		this.voyageRow1Cell7 = new XRTableCell();
		this.voyageRow1Cell8 = new XRTableCell();
		this.voyageRow1Cell9 = new XRTableCell();
		this.voyageRow2 = new XRTableRow();
		this.voyageRow2Cell1 = new XRTableCell();
		this.voyageRow2Cell2 = new XRTableCell();
		this.voyageRow2Cell3 = new XRTableCell();
		this.voyageRow2Cell4 = new XRTableCell();
		this.voyageRow2Cell5 = new XRTableCell();
		this.voyageRow2Cell6 = new XRTableCell();
		this.voyageRow2Cell7 = new XRTableCell();
		this.voyageRow2Cell8 = new XRTableCell();
		this.voyageRow2Cell9 = new XRTableCell();
		this.voyageRow3 = new XRTableRow();
		this.voyageRow3Cell1 = new XRTableCell();
		this.voyageRow3Cell2 = new XRTableCell();
		this.voyageRow3Cell3 = new XRTableCell();
		this.voyageRow3Cell4 = new XRTableCell();
		this.voyageRow3Cell5 = new XRTableCell();
		this.voyageRow3Cell6 = new XRTableCell();
		this.voyageRow3Cell7 = new XRTableCell();
		this.voyageRow3Cell8 = new XRTableCell();
		this.voyageRow3Cell9 = new XRTableCell();
		this.calendarStatisticsReport = new DetailReportBand();
		this.calendarStatisticsDetail = new DetailBand();
		this.calendarStatisticsTable = new XRTable();
		this.calendarStatisticsRow1 = new XRTableRow();
		this.calendarStatisticsRow1Cell1 = new XRTableCell();
		this.calendarStatisticsRow1Cell2 = new XRTableCell();
		this.calendarStatisticsRow2 = new XRTableRow();
		this.calendarStatisticsRow2Cell1 = new XRTableCell();
		this.calendarStatisticsRow2Cell2 = new XRTableCell();
		this.imagesReport = new DetailReportBand();
		this.imagesDetail = new DetailBand();
		this.calendarDetail = new DetailReportBand();
		this.Calendar = new DetailBand();
		this.calendarImage = new XRPictureBox();
		this.chartDetail = new DetailReportBand();
		this.Chart = new DetailBand();
		this.chartImage = new XRPictureBox();
		this.sectionParameter = new Parameter();
		this.positionParameter = new Parameter();
		this.extraParameter2 = new Parameter();
		this.bindingSource = new BindingSource(this.components);
		this.chartLabel = new XRLabel();
		((ISupportInitialize)(this.summaryTable)).BeginInit();
		((ISupportInitialize)(this.weekTable)).BeginInit();
		((ISupportInitialize)(this.voyageStatisticsTable)).BeginInit();
		((ISupportInitialize)(this.calendarStatisticsTable)).BeginInit();
		((ISupportInitialize)(this.bindingSource)).BeginInit();
		((ISupportInitialize)(this)).BeginInit();

		this.TopMargin.HeightF = ConstantProvider.ckzr(15);
		this.TopMargin.Name = StringTable2.StringResolver(260395);

		this.BottomMargin.HeightF = ConstantProvider.ckzr(15);
		this.BottomMargin.Name = StringTable2.StringResolver(260428);

		this.Detail.Controls.AddRange(new XRControl[] {
			this.summaryTable,
			this.weekTable,
			this.pageInfo,
			this.titleLabel});
		this.Detail.HeightF = ConstantProvider.ckzr(553);
		this.Detail.Name = StringTable2.StringResolver(260564);

		this.summaryTable.LocationFloat = new PointFloat(ConstantProvider.ckzr(3), ConstantProvider.ckzr(1));
		this.summaryTable.Name = StringTable2.StringResolver(260559);
		this.summaryTable.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.ckzr(4));
		this.summaryTable.Rows.AddRange(new XRTableRow[] {
			this.summaryRow1,
			this.summaryRow2,
			this.summaryRow3,
			this.summaryRow4,
			this.summaryRow5});
		this.summaryTable.SizeF = new SizeF(ConstantProvider.ckzr(1692), ConstantProvider.ckzr(4));
		this.summaryTable.StylePriority.UsePadding = false;

		this.summaryRow1.Cells.AddRange(new XRTableCell[] {
			this.summaryLabelCell1,
			this.summaryValueCell1});
		this.summaryRow1.Name = StringTable2.StringResolver(260158);
		this.summaryRow1.Weight = ConstantProvider.ScaledValueProvider(161);

		this.summaryLabelCell1.Font = new DXFont(StringTable2.StringResolver(257298), ConstantProvider.ckzr(28), DXFontStyle.Bold);
		this.summaryLabelCell1.Multiline = true;
		this.summaryLabelCell1.Name = StringTable2.StringResolver(257339);
		this.summaryLabelCell1.StylePriority.UseFont = false;
		this.summaryLabelCell1.StylePriority.UseTextAlignment = false;
		this.summaryLabelCell1.Text = StringTable2.StringResolver(272613);
		this.summaryLabelCell1.Weight = ConstantProvider.ScaledValueProvider(1405);

		this.summaryValueCell1.CanGrow = false;
		this.summaryValueCell1.ExpressionBindings.AddRange(new ExpressionBinding[] {
			new ExpressionBinding(StringTable2.StringResolver(273247), StringTable2.StringResolver(273219), StringTable2.StringResolver(273230))});
		this.summaryValueCell1.Name = StringTable2.StringResolver(273284);
		this.summaryValueCell1.StylePriority.UseTextAlignment = false;
		this.summaryValueCell1.TextTrimming = StringTrimming.EllipsisCharacter;
		this.summaryValueCell1.Weight = ConstantProvider.ScaledValueProvider(4);

		this.summaryRow2.Cells.AddRange(new XRTableCell[] {
			this.summaryLabelCell2,
			this.summaryValueCell2});
		this.summaryRow2.Name = StringTable2.StringResolver(273334);
		this.summaryRow2.Weight = ConstantProvider.ScaledValueProvider(1424);

		this.summaryLabelCell2.Font = new DXFont(StringTable2.StringResolver(257298), ConstantProvider.ckzr(28), DXFontStyle.Bold);
		this.summaryLabelCell2.Multiline = true;
		this.summaryLabelCell2.Name = StringTable2.StringResolver(273314);
		this.summaryLabelCell2.StylePriority.UseFont = false;
		this.summaryLabelCell2.StylePriority.UseTextAlignment = false;
		this.summaryLabelCell2.Text = StringTable2.StringResolver(273374);
		this.summaryLabelCell2.Weight = ConstantProvider.ScaledValueProvider(1405);

		this.summaryValueCell2.CanGrow = false;
		this.summaryValueCell2.ExpressionBindings.AddRange(new ExpressionBinding[] {
			new ExpressionBinding(StringTable2.StringResolver(273247), StringTable2.StringResolver(273219), StringTable2.StringResolver(271035))});
		this.summaryValueCell2.Name = StringTable2.StringResolver(271057);
		this.summaryValueCell2.StylePriority.UseTextAlignment = false;
		this.summaryValueCell2.TextTrimming = StringTrimming.EllipsisCharacter;
		this.summaryValueCell2.Weight = ConstantProvider.ScaledValueProvider(4);

		this.summaryRow3.Cells.AddRange(new XRTableCell[] {
			this.summaryLabelCell3,
			this.StatisticsText});
		this.summaryRow3.Name = StringTable2.StringResolver(271053);
		this.summaryRow3.Weight = ConstantProvider.ScaledValueProvider(1424);

		this.summaryLabelCell3.Font = new DXFont(StringTable2.StringResolver(257298), ConstantProvider.ckzr(28), DXFontStyle.Bold);
		this.summaryLabelCell3.Multiline = true;
		this.summaryLabelCell3.Name = StringTable2.StringResolver(271086);
		this.summaryLabelCell3.StylePriority.UseFont = false;
		this.summaryLabelCell3.StylePriority.UseTextAlignment = false;
		this.summaryLabelCell3.Text = StringTable2.StringResolver(271619);
		this.summaryLabelCell3.Weight = ConstantProvider.ScaledValueProvider(1405);

		this.StatisticsText.CanGrow = false;
		this.StatisticsText.Name = StringTable2.StringResolver(271697);
		this.StatisticsText.StylePriority.UseTextAlignment = false;
		this.StatisticsText.TextTrimming = StringTrimming.EllipsisCharacter;
		this.StatisticsText.Weight = ConstantProvider.ScaledValueProvider(4);

		this.summaryRow4.Cells.AddRange(new XRTableCell[] {
			this.summaryLabelCell4,
			this.VoyageTripOrCalendar});
		this.summaryRow4.Name = StringTable2.StringResolver(271687);
		this.summaryRow4.Weight = ConstantProvider.ScaledValueProvider(1424);

		this.summaryLabelCell4.Font = new DXFont(StringTable2.StringResolver(257298), ConstantProvider.ckzr(28), DXFontStyle.Bold);
		this.summaryLabelCell4.Multiline = true;
		this.summaryLabelCell4.Name = StringTable2.StringResolver(271734);
		this.summaryLabelCell4.StylePriority.UseFont = false;
		this.summaryLabelCell4.StylePriority.UseTextAlignment = false;
		this.summaryLabelCell4.Text = StringTable2.StringResolver(269871);
		this.summaryLabelCell4.Weight = ConstantProvider.ScaledValueProvider(1405);

		this.VoyageTripOrCalendar.CanGrow = false;
		this.VoyageTripOrCalendar.Name = StringTable2.StringResolver(301817);
		this.VoyageTripOrCalendar.StylePriority.UseTextAlignment = false;
		this.VoyageTripOrCalendar.TextTrimming = StringTrimming.EllipsisCharacter;
		this.VoyageTripOrCalendar.Weight = ConstantProvider.ScaledValueProvider(4);

		this.summaryRow5.Cells.AddRange(new XRTableCell[] {
			this.summaryLabelCell5,
			this.summaryValueCell5,
			this.summaryMarkCell5,
			this.summaryExtraCell5});
		this.summaryRow5.Name = StringTable2.StringResolver(302540);
		this.summaryRow5.Weight = ConstantProvider.ScaledValueProvider(1424);

		this.summaryLabelCell5.Font = new DXFont(StringTable2.StringResolver(257298), ConstantProvider.ckzr(28), DXFontStyle.Bold);
		this.summaryLabelCell5.Multiline = true;
		this.summaryLabelCell5.Name = StringTable2.StringResolver(302568);
		this.summaryLabelCell5.StylePriority.UseFont = false;
		this.summaryLabelCell5.StylePriority.UseTextAlignment = false;
		this.summaryLabelCell5.Text = StringTable2.StringResolver(302285);
		this.summaryLabelCell5.Weight = ConstantProvider.ScaledValueProvider(1405);

		this.summaryValueCell5.CanGrow = false;
		this.summaryValueCell5.ExpressionBindings.AddRange(new ExpressionBinding[] {
			new ExpressionBinding(StringTable2.StringResolver(273247), StringTable2.StringResolver(273219), StringTable2.StringResolver(300552))});
		this.summaryValueCell5.Name = StringTable2.StringResolver(300643);
		this.summaryValueCell5.StylePriority.UseTextAlignment = false;
		this.summaryValueCell5.TextFormatString = StringTable2.StringResolver(300695);
		this.summaryValueCell5.TextTrimming = StringTrimming.EllipsisCharacter;
		this.summaryValueCell5.Weight = ConstantProvider.ScaledValueProvider(1550);

		this.summaryMarkCell5.ExpressionBindings.AddRange(new ExpressionBinding[] {
			new ExpressionBinding(StringTable2.StringResolver(273247), StringTable2.StringResolver(295257), StringTable2.StringResolver(295233))});
		this.summaryMarkCell5.Multiline = true;
		this.summaryMarkCell5.Name = StringTable2.StringResolver(295017);
		this.summaryMarkCell5.StylePriority.UseTextAlignment = false;
		this.summaryMarkCell5.Text = StringTable2.StringResolver(295069);
		this.summaryMarkCell5.TextAlignment = TextAlignment.MiddleCenter;
		this.summaryMarkCell5.Weight = ConstantProvider.ScaledValueProvider(1551);

		this.summaryExtraCell5.CanGrow = false;
		this.summaryExtraCell5.ExpressionBindings.AddRange(new ExpressionBinding[] {
			new ExpressionBinding(StringTable2.StringResolver(273247), StringTable2.StringResolver(273219), StringTable2.StringResolver(295052)),
			new ExpressionBinding(StringTable2.StringResolver(273247), StringTable2.StringResolver(295257), StringTable2.StringResolver(295689))});
		this.summaryExtraCell5.Name = StringTable2.StringResolver(295829);
		this.summaryExtraCell5.StylePriority.UseTextAlignment = false;
		this.summaryExtraCell5.TextFormatString = StringTable2.StringResolver(300695);
		this.summaryExtraCell5.TextTrimming = StringTrimming.EllipsisCharacter;
		this.summaryExtraCell5.Weight = ConstantProvider.ScaledValueProvider(1552);

		this.weekTable.ExpressionBindings.AddRange(new ExpressionBinding[] {
			new ExpressionBinding(StringTable2.StringResolver(273247), StringTable2.StringResolver(295438), StringTable2.StringResolver(295528))});
		this.weekTable.LocationFloat = new PointFloat(ConstantProvider.ckzr(1693), ConstantProvider.ckzr(1));
		this.weekTable.Name = StringTable2.StringResolver(296255);
		this.weekTable.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.ckzr(4));
		this.weekTable.ProcessHiddenCellMode = ProcessHiddenCellMode.DecreaseTableWidth;
		this.weekTable.Rows.AddRange(new XRTableRow[] {
			this.weekRow1,
			this.weekRow2});
		this.weekTable.SizeF = new SizeF(ConstantProvider.ckzr(1678), ConstantProvider.ckzr(97));
		this.weekTable.StylePriority.UseBorders = false;

		this.weekRow1.Cells.AddRange(new XRTableCell[] {
			this.weekRow1TitleCell,
			this.weekRow1Cell1,
			this.weekRow1Cell2,
			this.weekRow1Cell3,
			this.weekRow1Cell4});
		this.weekRow1.Name = StringTable2.StringResolver(296279);
		this.weekRow1.Weight = ConstantProvider.ScaledValueProvider(1417);

		this.weekRow1TitleCell.Multiline = true;
		this.weekRow1TitleCell.Name = StringTable2.StringResolver(296343);
		this.weekRow1TitleCell.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.ckzr(4));
		this.weekRow1TitleCell.TextAlignment = TextAlignment.MiddleCenter;
		this.weekRow1TitleCell.Weight = ConstantProvider.ScaledValueProvider(1418);

		this.weekRow1Cell1.Borders = BorderSide.Top | BorderSide.Bottom;
		this.weekRow1Cell1.CanGrow = false;
		this.weekRow1Cell1.ExpressionBindings.AddRange(new ExpressionBinding[] {
			new ExpressionBinding(StringTable2.StringResolver(273247), StringTable2.StringResolver(273219), StringTable2.StringResolver(296330)),
			new ExpressionBinding(StringTable2.StringResolver(273247), StringTable2.StringResolver(295257), StringTable2.StringResolver(296382)),
			new ExpressionBinding(StringTable2.StringResolver(273247), StringTable2.StringResolver(296410), StringTable2.StringResolver(296020))});
		this.weekRow1Cell1.Name = StringTable2.StringResolver(296168);
		this.weekRow1Cell1.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.ckzr(4));
		this.weekRow1Cell1.StylePriority.UseBorders = false;
		this.weekRow1Cell1.StylePriority.UseTextAlignment = false;
		this.weekRow1Cell1.TextAlignment = TextAlignment.MiddleCenter;
		this.weekRow1Cell1.TextTrimming = StringTrimming.EllipsisCharacter;
		this.weekRow1Cell1.Weight = ConstantProvider.ScaledValueProvider(1419);

		this.weekRow1Cell2.Borders = BorderSide.Top | BorderSide.Bottom;
		this.weekRow1Cell2.CanGrow = false;
		this.weekRow1Cell2.ExpressionBindings.AddRange(new ExpressionBinding[] {
			new ExpressionBinding(StringTable2.StringResolver(273247), StringTable2.StringResolver(273219), StringTable2.StringResolver(296705)),
			new ExpressionBinding(StringTable2.StringResolver(273247), StringTable2.StringResolver(295257), StringTable2.StringResolver(296747)),
			new ExpressionBinding(StringTable2.StringResolver(273247), StringTable2.StringResolver(296410), resources.GetString(StringTable2.StringResolver(296804)))});
		this.weekRow1Cell2.Name = StringTable2.StringResolver(296832);
		this.weekRow1Cell2.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.ckzr(4));
		this.weekRow1Cell2.StylePriority.UseBorders = false;
		this.weekRow1Cell2.StylePriority.UseTextAlignment = false;
		this.weekRow1Cell2.TextAlignment = TextAlignment.MiddleCenter;
		this.weekRow1Cell2.TextTrimming = StringTrimming.EllipsisCharacter;
		this.weekRow1Cell2.Weight = ConstantProvider.ScaledValueProvider(1420);

		this.weekRow1Cell3.Borders = BorderSide.Top | BorderSide.Bottom;
		this.weekRow1Cell3.CanGrow = false;
		this.weekRow1Cell3.ExpressionBindings.AddRange(new ExpressionBinding[] {
			new ExpressionBinding(StringTable2.StringResolver(273247), StringTable2.StringResolver(273219), StringTable2.StringResolver(326077)),
			new ExpressionBinding(StringTable2.StringResolver(273247), StringTable2.StringResolver(295257), StringTable2.StringResolver(326134)),
			new ExpressionBinding(StringTable2.StringResolver(273247), StringTable2.StringResolver(296410), StringTable2.StringResolver(325688))});
		this.weekRow1Cell3.Name = StringTable2.StringResolver(325882);
		this.weekRow1Cell3.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.ckzr(4));
		this.weekRow1Cell3.StylePriority.UseBorders = false;
		this.weekRow1Cell3.StylePriority.UseTextAlignment = false;
		this.weekRow1Cell3.TextAlignment = TextAlignment.MiddleCenter;
		this.weekRow1Cell3.TextTrimming = StringTrimming.EllipsisCharacter;
		this.weekRow1Cell3.Weight = ConstantProvider.ScaledValueProvider(1421);

		this.weekRow1Cell4.Borders = BorderSide.Top | BorderSide.Bottom;
		this.weekRow1Cell4.CanGrow = false;
		this.weekRow1Cell4.ExpressionBindings.AddRange(new ExpressionBinding[] {
			new ExpressionBinding(StringTable2.StringResolver(273247), StringTable2.StringResolver(273219), StringTable2.StringResolver(326446)),
			new ExpressionBinding(StringTable2.StringResolver(273247), StringTable2.StringResolver(295257), StringTable2.StringResolver(326482)),
			new ExpressionBinding(StringTable2.StringResolver(273247), StringTable2.StringResolver(296410), StringTable2.StringResolver(326196))});
		this.weekRow1Cell4.Name = StringTable2.StringResolver(326314);
		this.weekRow1Cell4.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.ckzr(4));
		this.weekRow1Cell4.StylePriority.UseBorders = false;
		this.weekRow1Cell4.StylePriority.UseTextAlignment = false;
		this.weekRow1Cell4.TextAlignment = TextAlignment.MiddleCenter;
		this.weekRow1Cell4.TextTrimming = StringTrimming.EllipsisCharacter;
		this.weekRow1Cell4.Weight = ConstantProvider.ScaledValueProvider(1422);

		this.weekRow2.Cells.AddRange(new XRTableCell[] {
			this.weekRow2TitleCell,
			this.weekRow2Cell1,
			this.weekRow2Cell2,
			this.weekRow2Cell3,
			this.weekRow2Cell4});
		this.weekRow2.Name = StringTable2.StringResolver(326341);
		this.weekRow2.Weight = ConstantProvider.ScaledValueProvider(1423);

		this.weekRow2TitleCell.Multiline = true;
		this.weekRow2TitleCell.Name = StringTable2.StringResolver(326957);
		this.weekRow2TitleCell.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.ckzr(4));
		this.weekRow2TitleCell.Weight = ConstantProvider.ScaledValueProvider(1418);

		this.weekRow2Cell1.Borders = BorderSide.Top | BorderSide.Bottom;
		this.weekRow2Cell1.ExpressionBindings.AddRange(new ExpressionBinding[] {
			new ExpressionBinding(StringTable2.StringResolver(273247), StringTable2.StringResolver(295257), StringTable2.StringResolver(296382)),
			new ExpressionBinding(StringTable2.StringResolver(273247), StringTable2.StringResolver(296410), StringTable2.StringResolver(296020))});
		this.weekRow2Cell1.Multiline = true;
		this.weekRow2Cell1.Name = StringTable2.StringResolver(326992);
		this.weekRow2Cell1.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.ckzr(4));
		this.weekRow2Cell1.StylePriority.UseBorders = false;
		this.weekRow2Cell1.Weight = ConstantProvider.ScaledValueProvider(1419);

		this.weekRow2Cell2.Borders = BorderSide.Top | BorderSide.Bottom;
		this.weekRow2Cell2.ExpressionBindings.AddRange(new ExpressionBinding[] {
			new ExpressionBinding(StringTable2.StringResolver(273247), StringTable2.StringResolver(295257), StringTable2.StringResolver(296747)),
			new ExpressionBinding(StringTable2.StringResolver(273247), StringTable2.StringResolver(296410), resources.GetString(StringTable2.StringResolver(327013)))});
		this.weekRow2Cell2.Multiline = true;
		this.weekRow2Cell2.Name = StringTable2.StringResolver(327053);
		this.weekRow2Cell2.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.ckzr(4));
		this.weekRow2Cell2.StylePriority.UseBorders = false;
		this.weekRow2Cell2.Weight = ConstantProvider.ScaledValueProvider(1420);

		this.weekRow2Cell3.Borders = BorderSide.Top | BorderSide.Bottom;
		this.weekRow2Cell3.ExpressionBindings.AddRange(new ExpressionBinding[] {
			new ExpressionBinding(StringTable2.StringResolver(273247), StringTable2.StringResolver(295257), StringTable2.StringResolver(326134)),
			new ExpressionBinding(StringTable2.StringResolver(273247), StringTable2.StringResolver(296410), StringTable2.StringResolver(325688))});
		this.weekRow2Cell3.Multiline = true;
		this.weekRow2Cell3.Name = StringTable2.StringResolver(326681);
		this.weekRow2Cell3.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.ckzr(4));
		this.weekRow2Cell3.StylePriority.UseBorders = false;
		this.weekRow2Cell3.Weight = ConstantProvider.ScaledValueProvider(1421);

		this.weekRow2Cell4.Borders = BorderSide.Top | BorderSide.Bottom;
		this.weekRow2Cell4.ExpressionBindings.AddRange(new ExpressionBinding[] {
			new ExpressionBinding(StringTable2.StringResolver(273247), StringTable2.StringResolver(295257), StringTable2.StringResolver(326482)),
			new ExpressionBinding(StringTable2.StringResolver(273247), StringTable2.StringResolver(296410), StringTable2.StringResolver(323726))});
		this.weekRow2Cell4.Multiline = true;
		this.weekRow2Cell4.Name = StringTable2.StringResolver(324366);
		this.weekRow2Cell4.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.ckzr(4));
		this.weekRow2Cell4.StylePriority.UseBorders = false;
		this.weekRow2Cell4.Weight = ConstantProvider.ScaledValueProvider(1422);

		this.pageInfo.LocationFloat = new PointFloat(ConstantProvider.ckzr(1694), ConstantProvider.ckzr(15));
		this.pageInfo.Name = StringTable2.StringResolver(324469);
		this.pageInfo.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.ckzr(4));
		this.pageInfo.PageInfo = PageInfo.Number;
		this.pageInfo.SizeF = new SizeF(ConstantProvider.ckzr(4), ConstantProvider.ckzr(2));
		this.pageInfo.StylePriority.UseTextAlignment = false;
		this.pageInfo.TextAlignment = TextAlignment.MiddleRight;
		this.pageInfo.TextFormatString = StringTable2.StringResolver(300695);

		this.titleLabel.Font = new DXFont(StringTable2.StringResolver(257298), ConstantProvider.ckzr(2), DXFontStyle.Bold | DXFontStyle.Underline, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] {
			new DXFontAdditionalProperty(StringTable2.StringResolver(324537), (byte)0)});
		this.titleLabel.LocationFloat = new PointFloat(ConstantProvider.ckzr(3), ConstantProvider.ckzr(3));
		this.titleLabel.Multiline = true;
		this.titleLabel.Name = StringTable2.StringResolver(324564);
		this.titleLabel.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.ckzr(4));
		this.titleLabel.SizeF = new SizeF(ConstantProvider.ckzr(121), ConstantProvider.ckzr(15));
		this.titleLabel.StylePriority.UseFont = false;
		this.titleLabel.StylePriority.UseTextAlignment = false;
		this.titleLabel.Text = StringTable2.StringResolver(324557);
		this.titleLabel.TextAlignment = TextAlignment.MiddleCenter;

		this.optionParameter1.AllowNull = true;
		this.optionParameter1.Description = StringTable2.StringResolver(324583);
		this.optionParameter1.Name = StringTable2.StringResolver(324133);

		this.optionParameter2.AllowNull = true;
		this.optionParameter2.Description = StringTable2.StringResolver(324209);
		this.optionParameter2.Name = StringTable2.StringResolver(324225);

		this.optionParameter3.AllowNull = true;
		this.optionParameter3.Description = StringTable2.StringResolver(324316);
		this.optionParameter3.Name = StringTable2.StringResolver(324895);

		this.optionParameter4.AllowNull = true;
		this.optionParameter4.Description = StringTable2.StringResolver(324864);
		this.optionParameter4.Name = StringTable2.StringResolver(324912);

		this.optionParameter5.AllowNull = true;
		this.optionParameter5.Description = StringTable2.StringResolver(272613);
		this.optionParameter5.Name = StringTable2.StringResolver(324904);

		this.optionParameter6.AllowNull = true;
		this.optionParameter6.Description = StringTable2.StringResolver(273374);
		this.optionParameter6.Name = StringTable2.StringResolver(324938);

		this.extraParameter1.AllowNull = true;
		this.extraParameter1.Description = StringTable2.StringResolver(324975);
		this.extraParameter1.Name = StringTable2.StringResolver(325031);
		this.extraParameter1.ValueInfo = StringTable2.StringResolver(325039);

		this.DetailReport.Bands.AddRange(new Band[] {
			this.DetailReportDetail,
			this.voyageStatisticsReport,
			this.calendarStatisticsReport,
			this.imagesReport});
		this.DetailReport.Level = 0;
		this.DetailReport.Name = StringTable2.StringResolver(325077);

		this.DetailReportDetail.HeightF = ConstantProvider.ckzr(3);
		this.DetailReportDetail.Name = StringTable2.StringResolver(325066);

		this.voyageStatisticsReport.Bands.AddRange(new Band[] {
			this.voyageStatisticsDetail});
		this.voyageStatisticsReport.Level = 0;
		this.voyageStatisticsReport.Name = StringTable2.StringResolver(324638);

		this.voyageStatisticsDetail.Controls.AddRange(new XRControl[] {
			this.voyageStatisticsTable});
		this.voyageStatisticsDetail.HeightF = ConstantProvider.ckzr(18);
		this.voyageStatisticsDetail.Name = StringTable2.StringResolver(324670);

		this.voyageStatisticsTable.LocationFloat = new PointFloat(ConstantProvider.ckzr(3), ConstantProvider.ckzr(3));
		this.voyageStatisticsTable.Name = StringTable2.StringResolver(324689);
		this.voyageStatisticsTable.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.ckzr(4));
		this.voyageStatisticsTable.Rows.AddRange(new XRTableRow[] {
			this.voyageRow1,
			this.voyageRow2,
			this.voyageRow3});
		this.voyageStatisticsTable.SizeF = new SizeF(ConstantProvider.ckzr(121), ConstantProvider.ckzr(0));
		this.voyageStatisticsTable.StylePriority.UsePadding = false;

		this.voyageRow1.Cells.AddRange(new XRTableCell[] {
			this.voyageRow1Cell1,
			this.voyageRow1Cell2,
			this.voyageRow1Cell3,
			this.voyageRow1Cell4,
			this.voyageRow1Cell5,
			this.voyageRow1Cell6,
			this.voyageRow1Cell7,
			this.voyageRow1Cell8,
			this.voyageRow1Cell9});
		this.voyageRow1.Name = StringTable2.StringResolver(324685);
		this.voyageRow1.Weight = ConstantProvider.ScaledValueProvider(161);

		this.voyageRow1Cell1.Borders = BorderSide.Left | BorderSide.Top;
		this.voyageRow1Cell1.ExpressionBindings.AddRange(new ExpressionBinding[] {
			new ExpressionBinding(StringTable2.StringResolver(273247), StringTable2.StringResolver(273219), resources.GetString(StringTable2.StringResolver(324756)))});
		this.voyageRow1Cell1.Font = new DXFont(StringTable2.StringResolver(257298), ConstantProvider.ckzr(28), DXFontStyle.Bold);
		this.voyageRow1Cell1.Multiline = true;
		this.voyageRow1Cell1.Name = StringTable2.StringResolver(324823);
		this.voyageRow1Cell1.StylePriority.UseBorders = false;
		this.voyageRow1Cell1.StylePriority.UseFont = false;
		this.voyageRow1Cell1.StylePriority.UseTextAlignment = false;
		this.voyageRow1Cell1.Text = StringTable2.StringResolver(324833);
		this.voyageRow1Cell1.Weight = ConstantProvider.ScaledValueProvider(1553);

		this.voyageRow1Cell2.Borders = BorderSide.Top;
		this.voyageRow1Cell2.CanGrow = false;
		this.voyageRow1Cell2.ExpressionBindings.AddRange(new ExpressionBinding[] {
			new ExpressionBinding(StringTable2.StringResolver(273247), StringTable2.StringResolver(273219), StringTable2.StringResolver(322746))});
		this.voyageRow1Cell2.Name = StringTable2.StringResolver(323354);
		this.voyageRow1Cell2.StylePriority.UseBorders = false;
		this.voyageRow1Cell2.StylePriority.UseTextAlignment = false;
		this.voyageRow1Cell2.TextAlignment = TextAlignment.MiddleRight;
		this.voyageRow1Cell2.TextFormatString = StringTable2.StringResolver(323372);
		this.voyageRow1Cell2.TextTrimming = StringTrimming.EllipsisCharacter;
		this.voyageRow1Cell2.Weight = ConstantProvider.ScaledValueProvider(1554);

		this.voyageRow1Cell3.Borders = BorderSide.Top;
		this.voyageRow1Cell3.Multiline = true;
		this.voyageRow1Cell3.Name = StringTable2.StringResolver(323165);
		this.voyageRow1Cell3.StylePriority.UseBorders = false;
		this.voyageRow1Cell3.StylePriority.UseTextAlignment = false;
		this.voyageRow1Cell3.Weight = ConstantProvider.ScaledValueProvider(1555);

		this.voyageRow1Cell4.Borders = BorderSide.Top;
		this.voyageRow1Cell4.Font = new DXFont(StringTable2.StringResolver(257298), ConstantProvider.ckzr(9), DXFontStyle.Bold, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] {
			new DXFontAdditionalProperty(StringTable2.StringResolver(324537), (byte)0)});
		this.voyageRow1Cell4.Multiline = true;
		this.voyageRow1Cell4.Name = StringTable2.StringResolver(317799);
		this.voyageRow1Cell4.StylePriority.UseBorders = false;
		this.voyageRow1Cell4.StylePriority.UseFont = false;
		this.voyageRow1Cell4.StylePriority.UseTextAlignment = false;
		this.voyageRow1Cell4.Text = StringTable2.StringResolver(317499);
		this.voyageRow1Cell4.Weight = ConstantProvider.ScaledValueProvider(1556);

		this.voyageRow1Cell5.Borders = BorderSide.Top;
		this.voyageRow1Cell5.CanGrow = false;
		this.voyageRow1Cell5.ExpressionBindings.AddRange(new ExpressionBinding[] {
			new ExpressionBinding(StringTable2.StringResolver(273247), StringTable2.StringResolver(273219), StringTable2.StringResolver(316345))});
		this.voyageRow1Cell5.Name = StringTable2.StringResolver(316413);
		this.voyageRow1Cell5.StylePriority.UseBorders = false;
		this.voyageRow1Cell5.StylePriority.UseTextAlignment = false;
		this.voyageRow1Cell5.TextAlignment = TextAlignment.MiddleRight;
		this.voyageRow1Cell5.TextFormatString = StringTable2.StringResolver(323372);
		this.voyageRow1Cell5.TextTrimming = StringTrimming.EllipsisCharacter;
		this.voyageRow1Cell5.Weight = ConstantProvider.ScaledValueProvider(1557);

		this.voyageRow1Cell6.Borders = BorderSide.Top;
		this.voyageRow1Cell6.Multiline = true;
		this.voyageRow1Cell6.Name = StringTable2.StringResolver(315930);
		this.voyageRow1Cell6.StylePriority.UseBorders = false;
		this.voyageRow1Cell6.StylePriority.UseTextAlignment = false;
		this.voyageRow1Cell6.Weight = ConstantProvider.ScaledValueProvider(1558);

		this.voyageRow1Cell7.Borders = BorderSide.Top;
		this.voyageRow1Cell7.Font = new DXFont(StringTable2.StringResolver(257298), ConstantProvider.ckzr(28), DXFontStyle.Bold, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] {
			new DXFontAdditionalProperty(StringTable2.StringResolver(324537), (byte)0)});
		this.voyageRow1Cell7.Name = StringTable2.StringResolver(316002);
		this.voyageRow1Cell7.StylePriority.UseBorders = false;
		this.voyageRow1Cell7.StylePriority.UseFont = false;
		this.voyageRow1Cell7.Text = StringTable2.StringResolver(316727);
		this.voyageRow1Cell7.Weight = ConstantProvider.ScaledValueProvider(1559);

		this.voyageRow1Cell8.Borders = BorderSide.Top;
		this.voyageRow1Cell8.CanGrow = false;
		this.voyageRow1Cell8.ExpressionBindings.AddRange(new ExpressionBinding[] {
			new ExpressionBinding(StringTable2.StringResolver(273247), StringTable2.StringResolver(273219), StringTable2.StringResolver(316738))});
		this.voyageRow1Cell8.Name = StringTable2.StringResolver(316831);
		this.voyageRow1Cell8.StylePriority.UseBorders = false;
		this.voyageRow1Cell8.StylePriority.UseTextAlignment = false;
		this.voyageRow1Cell8.TextAlignment = TextAlignment.MiddleRight;
		this.voyageRow1Cell8.TextFormatString = StringTable2.StringResolver(323372);
		this.voyageRow1Cell8.TextTrimming = StringTrimming.EllipsisCharacter;
		this.voyageRow1Cell8.Weight = ConstantProvider.ScaledValueProvider(1557);

		this.voyageRow1Cell9.Borders = BorderSide.Top | BorderSide.Right;
		this.voyageRow1Cell9.Multiline = true;
		this.voyageRow1Cell9.Name = StringTable2.StringResolver(316917);
		this.voyageRow1Cell9.StylePriority.UseBorders = false;
		this.voyageRow1Cell9.Weight = ConstantProvider.ScaledValueProvider(1560);

		this.voyageRow2.Cells.AddRange(new XRTableCell[] {
			this.voyageRow2Cell1,
			this.voyageRow2Cell2,
			this.voyageRow2Cell3,
			this.voyageRow2Cell4,
			this.voyageRow2Cell5,
			this.voyageRow2Cell6,
			this.voyageRow2Cell7,
			this.voyageRow2Cell8,
			this.voyageRow2Cell9});
		this.voyageRow2.Name = StringTable2.StringResolver(316431);
		this.voyageRow2.Weight = ConstantProvider.ScaledValueProvider(1424);

		this.voyageRow2Cell1.Borders = BorderSide.Left;
		this.voyageRow2Cell1.Font = new DXFont(StringTable2.StringResolver(257298), ConstantProvider.ckzr(28), DXFontStyle.Bold);
		this.voyageRow2Cell1.Multiline = true;
		this.voyageRow2Cell1.Name = StringTable2.StringResolver(316489);
		this.voyageRow2Cell1.StylePriority.UseBorders = false;
		this.voyageRow2Cell1.StylePriority.UseFont = false;
		this.voyageRow2Cell1.StylePriority.UseTextAlignment = false;
		this.voyageRow2Cell1.Weight = ConstantProvider.ScaledValueProvider(1553);

		this.voyageRow2Cell2.CanGrow = false;
		this.voyageRow2Cell2.Name = StringTable2.StringResolver(316633);
		this.voyageRow2Cell2.StylePriority.UseTextAlignment = false;
		this.voyageRow2Cell2.TextAlignment = TextAlignment.MiddleRight;
		this.voyageRow2Cell2.TextFormatString = StringTable2.StringResolver(323372);
		this.voyageRow2Cell2.TextTrimming = StringTrimming.EllipsisCharacter;
		this.voyageRow2Cell2.Weight = ConstantProvider.ScaledValueProvider(1554);

		this.voyageRow2Cell3.Multiline = true;
		this.voyageRow2Cell3.Name = StringTable2.StringResolver(317228);
		this.voyageRow2Cell3.StylePriority.UseTextAlignment = false;
		this.voyageRow2Cell3.Weight = ConstantProvider.ScaledValueProvider(1561);

		this.voyageRow2Cell4.Font = new DXFont(StringTable2.StringResolver(257298), ConstantProvider.ckzr(9), DXFontStyle.Bold, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] {
			new DXFontAdditionalProperty(StringTable2.StringResolver(324537), (byte)0)});
		this.voyageRow2Cell4.Multiline = true;
		this.voyageRow2Cell4.Name = StringTable2.StringResolver(315332);
		this.voyageRow2Cell4.StylePriority.UseFont = false;
		this.voyageRow2Cell4.StylePriority.UseTextAlignment = false;
		this.voyageRow2Cell4.Text = StringTable2.StringResolver(315369);
		this.voyageRow2Cell4.Weight = ConstantProvider.ScaledValueProvider(1556);

		this.voyageRow2Cell5.CanGrow = false;
		this.voyageRow2Cell5.ExpressionBindings.AddRange(new ExpressionBinding[] {
			new ExpressionBinding(StringTable2.StringResolver(273247), StringTable2.StringResolver(273219), StringTable2.StringResolver(314940))});
		this.voyageRow2Cell5.Name = StringTable2.StringResolver(314999);
		this.voyageRow2Cell5.StylePriority.UseTextAlignment = false;
		this.voyageRow2Cell5.TextAlignment = TextAlignment.MiddleRight;
		this.voyageRow2Cell5.TextFormatString = StringTable2.StringResolver(323372);
		this.voyageRow2Cell5.TextTrimming = StringTrimming.EllipsisCharacter;
		this.voyageRow2Cell5.Weight = ConstantProvider.ScaledValueProvider(1562);

		this.voyageRow2Cell6.Multiline = true;
		this.voyageRow2Cell6.Name = StringTable2.StringResolver(315018);
		this.voyageRow2Cell6.StylePriority.UseTextAlignment = false;
		this.voyageRow2Cell6.Weight = ConstantProvider.ScaledValueProvider(1563);

		this.voyageRow2Cell7.Font = new DXFont(StringTable2.StringResolver(257298), ConstantProvider.ckzr(28), DXFontStyle.Bold, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] {
			new DXFontAdditionalProperty(StringTable2.StringResolver(324537), (byte)0)});
		this.voyageRow2Cell7.Name = StringTable2.StringResolver(315099);
		this.voyageRow2Cell7.StylePriority.UseFont = false;
		this.voyageRow2Cell7.Text = StringTable2.StringResolver(315110);
		this.voyageRow2Cell7.Weight = ConstantProvider.ScaledValueProvider(1556);

		this.voyageRow2Cell8.CanGrow = false;
		this.voyageRow2Cell8.ExpressionBindings.AddRange(new ExpressionBinding[] {
			new ExpressionBinding(StringTable2.StringResolver(273247), StringTable2.StringResolver(273219), StringTable2.StringResolver(311690))});
		this.voyageRow2Cell8.Name = StringTable2.StringResolver(311794);
		this.voyageRow2Cell8.StylePriority.UseTextAlignment = false;
		this.voyageRow2Cell8.TextAlignment = TextAlignment.MiddleRight;
		this.voyageRow2Cell8.TextFormatString = StringTable2.StringResolver(323372);
		this.voyageRow2Cell8.TextTrimming = StringTrimming.EllipsisCharacter;
		this.voyageRow2Cell8.Weight = ConstantProvider.ScaledValueProvider(1564);

		this.voyageRow2Cell9.Borders = BorderSide.Right;
		this.voyageRow2Cell9.Multiline = true;
		this.voyageRow2Cell9.Name = StringTable2.StringResolver(311389);
		this.voyageRow2Cell9.StylePriority.UseBorders = false;
		this.voyageRow2Cell9.Weight = ConstantProvider.ScaledValueProvider(1565);

		this.voyageRow3.Cells.AddRange(new XRTableCell[] {
			this.voyageRow3Cell1,
			this.voyageRow3Cell2,
			this.voyageRow3Cell3,
			this.voyageRow3Cell4,
			this.voyageRow3Cell5,
			this.voyageRow3Cell6,
			this.voyageRow3Cell7,
			this.voyageRow3Cell8,
			this.voyageRow3Cell9});
		this.voyageRow3.Name = StringTable2.StringResolver(311360);
		this.voyageRow3.Weight = ConstantProvider.ScaledValueProvider(1424);

		this.voyageRow3Cell1.Borders = BorderSide.Left | BorderSide.Bottom;
		this.voyageRow3Cell1.Font = new DXFont(StringTable2.StringResolver(257298), ConstantProvider.ckzr(28), DXFontStyle.Bold);
		this.voyageRow3Cell1.Multiline = true;
		this.voyageRow3Cell1.Name = StringTable2.StringResolver(312090);
		this.voyageRow3Cell1.StylePriority.UseBorders = false;
		this.voyageRow3Cell1.StylePriority.UseFont = false;
		this.voyageRow3Cell1.StylePriority.UseTextAlignment = false;
		this.voyageRow3Cell1.Weight = ConstantProvider.ScaledValueProvider(1553);

		this.voyageRow3Cell2.Borders = BorderSide.Bottom;
		this.voyageRow3Cell2.CanGrow = false;
		this.voyageRow3Cell2.Name = StringTable2.StringResolver(311934);
		this.voyageRow3Cell2.StylePriority.UseBorders = false;
		this.voyageRow3Cell2.StylePriority.UseTextAlignment = false;
		this.voyageRow3Cell2.TextAlignment = TextAlignment.MiddleRight;
		this.voyageRow3Cell2.TextFormatString = StringTable2.StringResolver(323372);
		this.voyageRow3Cell2.TextTrimming = StringTrimming.EllipsisCharacter;
		this.voyageRow3Cell2.Weight = ConstantProvider.ScaledValueProvider(1554);

		this.voyageRow3Cell3.Borders = BorderSide.Bottom;
		this.voyageRow3Cell3.Multiline = true;
		this.voyageRow3Cell3.Name = StringTable2.StringResolver(311971);
		this.voyageRow3Cell3.StylePriority.UseBorders = false;
		this.voyageRow3Cell3.StylePriority.UseTextAlignment = false;
		this.voyageRow3Cell3.Weight = ConstantProvider.ScaledValueProvider(1561);

		this.voyageRow3Cell4.Borders = BorderSide.Bottom;
		this.voyageRow3Cell4.Font = new DXFont(StringTable2.StringResolver(257298), ConstantProvider.ckzr(9), DXFontStyle.Bold, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] {
			new DXFontAdditionalProperty(StringTable2.StringResolver(324537), (byte)0)});
		this.voyageRow3Cell4.Multiline = true;
		this.voyageRow3Cell4.Name = StringTable2.StringResolver(312043);
		this.voyageRow3Cell4.StylePriority.UseBorders = false;
		this.voyageRow3Cell4.StylePriority.UseFont = false;
		this.voyageRow3Cell4.StylePriority.UseTextAlignment = false;
		this.voyageRow3Cell4.Text = StringTable2.StringResolver(312666);
		this.voyageRow3Cell4.Weight = ConstantProvider.ScaledValueProvider(1556);

		this.voyageRow3Cell5.Borders = BorderSide.Bottom;
		this.voyageRow3Cell5.CanGrow = false;
		this.voyageRow3Cell5.ExpressionBindings.AddRange(new ExpressionBinding[] {
			new ExpressionBinding(StringTable2.StringResolver(273247), StringTable2.StringResolver(273219), StringTable2.StringResolver(312326))});
		this.voyageRow3Cell5.Name = StringTable2.StringResolver(312394);
		this.voyageRow3Cell5.StylePriority.UseBorders = false;
		this.voyageRow3Cell5.StylePriority.UseTextAlignment = false;
		this.voyageRow3Cell5.TextAlignment = TextAlignment.MiddleRight;
		this.voyageRow3Cell5.TextFormatString = StringTable2.StringResolver(323372);
		this.voyageRow3Cell5.TextTrimming = StringTrimming.EllipsisCharacter;
		this.voyageRow3Cell5.Weight = ConstantProvider.ScaledValueProvider(1562);

		this.voyageRow3Cell6.Borders = BorderSide.Bottom;
		this.voyageRow3Cell6.Multiline = true;
		this.voyageRow3Cell6.Name = StringTable2.StringResolver(312555);
		this.voyageRow3Cell6.StylePriority.UseBorders = false;
		this.voyageRow3Cell6.StylePriority.UseTextAlignment = false;
		this.voyageRow3Cell6.Weight = ConstantProvider.ScaledValueProvider(1563);

		this.voyageRow3Cell7.Borders = BorderSide.Bottom;
		this.voyageRow3Cell7.Font = new DXFont(StringTable2.StringResolver(257298), ConstantProvider.ckzr(28), DXFontStyle.Bold, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] {
			new DXFontAdditionalProperty(StringTable2.StringResolver(324537), (byte)0)});
		this.voyageRow3Cell7.Name = StringTable2.StringResolver(313335);
		this.voyageRow3Cell7.StylePriority.UseBorders = false;
		this.voyageRow3Cell7.StylePriority.UseFont = false;
		this.voyageRow3Cell7.Text = StringTable2.StringResolver(313325);
		this.voyageRow3Cell7.Weight = ConstantProvider.ScaledValueProvider(1556);

		this.voyageRow3Cell8.Borders = BorderSide.Bottom;
		this.voyageRow3Cell8.CanGrow = false;
		this.voyageRow3Cell8.ExpressionBindings.AddRange(new ExpressionBinding[] {
			new ExpressionBinding(StringTable2.StringResolver(273247), StringTable2.StringResolver(273219), StringTable2.StringResolver(340361))});
		this.voyageRow3Cell8.Name = StringTable2.StringResolver(340686);
		this.voyageRow3Cell8.StylePriority.UseBorders = false;
		this.voyageRow3Cell8.StylePriority.UseTextAlignment = false;
		this.voyageRow3Cell8.TextAlignment = TextAlignment.MiddleRight;
		this.voyageRow3Cell8.TextFormatString = StringTable2.StringResolver(323372);
		this.voyageRow3Cell8.TextTrimming = StringTrimming.EllipsisCharacter;
		this.voyageRow3Cell8.Weight = ConstantProvider.ScaledValueProvider(1564);

		this.voyageRow3Cell9.Borders = BorderSide.Right | BorderSide.Bottom;
		this.voyageRow3Cell9.Multiline = true;
		this.voyageRow3Cell9.Name = StringTable2.StringResolver(341251);
		this.voyageRow3Cell9.StylePriority.UseBorders = false;
		this.voyageRow3Cell9.Weight = ConstantProvider.ScaledValueProvider(1565);

		this.calendarStatisticsReport.Bands.AddRange(new Band[] {
			this.calendarStatisticsDetail});
		this.calendarStatisticsReport.Level = 1;
		this.calendarStatisticsReport.Name = StringTable2.StringResolver(341315);

		this.calendarStatisticsDetail.Controls.AddRange(new XRControl[] {
			this.calendarStatisticsTable});
		this.calendarStatisticsDetail.HeightF = ConstantProvider.ckzr(1);
		this.calendarStatisticsDetail.Name = StringTable2.StringResolver(341410);

		this.calendarStatisticsTable.LocationFloat = new PointFloat(ConstantProvider.ckzr(3), ConstantProvider.ckzr(3));
		this.calendarStatisticsTable.Name = StringTable2.StringResolver(341449);
		this.calendarStatisticsTable.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.ckzr(4));
		this.calendarStatisticsTable.Rows.AddRange(new XRTableRow[] {
			this.calendarStatisticsRow1,
			this.calendarStatisticsRow2});
		this.calendarStatisticsTable.SizeF = new SizeF(ConstantProvider.ckzr(463), ConstantProvider.ckzr(14));
		this.calendarStatisticsTable.StylePriority.UsePadding = false;

		this.calendarStatisticsRow1.Cells.AddRange(new XRTableCell[] {
			this.calendarStatisticsRow1Cell1,
			this.calendarStatisticsRow1Cell2});
		this.calendarStatisticsRow1.Name = StringTable2.StringResolver(339738);
		this.calendarStatisticsRow1.Weight = ConstantProvider.ScaledValueProvider(161);

		this.calendarStatisticsRow1Cell1.Borders = BorderSide.Left | BorderSide.Top;
		this.calendarStatisticsRow1Cell1.Font = new DXFont(StringTable2.StringResolver(257298), ConstantProvider.ckzr(28), DXFontStyle.Bold);
		this.calendarStatisticsRow1Cell1.Multiline = true;
		this.calendarStatisticsRow1Cell1.Name = StringTable2.StringResolver(339762);
		this.calendarStatisticsRow1Cell1.StylePriority.UseBorders = false;
		this.calendarStatisticsRow1Cell1.StylePriority.UseFont = false;
		this.calendarStatisticsRow1Cell1.StylePriority.UseTextAlignment = false;
		this.calendarStatisticsRow1Cell1.Text = StringTable2.StringResolver(339792);
		this.calendarStatisticsRow1Cell1.Weight = ConstantProvider.ScaledValueProvider(1456);

		this.calendarStatisticsRow1Cell2.Borders = BorderSide.Top | BorderSide.Right;
		this.calendarStatisticsRow1Cell2.CanGrow = false;
		this.calendarStatisticsRow1Cell2.ExpressionBindings.AddRange(new ExpressionBinding[] {
			new ExpressionBinding(StringTable2.StringResolver(273247), StringTable2.StringResolver(273219), StringTable2.StringResolver(339823))});
		this.calendarStatisticsRow1Cell2.Name = StringTable2.StringResolver(339878);
		this.calendarStatisticsRow1Cell2.StylePriority.UseBorders = false;
		this.calendarStatisticsRow1Cell2.StylePriority.UseTextAlignment = false;
		this.calendarStatisticsRow1Cell2.TextAlignment = TextAlignment.MiddleRight;
		this.calendarStatisticsRow1Cell2.TextFormatString = StringTable2.StringResolver(323372);
		this.calendarStatisticsRow1Cell2.TextTrimming = StringTrimming.EllipsisCharacter;
		this.calendarStatisticsRow1Cell2.Weight = ConstantProvider.ScaledValueProvider(1566);

		this.calendarStatisticsRow2.Cells.AddRange(new XRTableCell[] {
			this.calendarStatisticsRow2Cell1,
			this.calendarStatisticsRow2Cell2});
		this.calendarStatisticsRow2.Name = StringTable2.StringResolver(339930);
		this.calendarStatisticsRow2.Weight = ConstantProvider.ScaledValueProvider(1424);

		this.calendarStatisticsRow2Cell1.Borders = BorderSide.Left | BorderSide.Bottom;
		this.calendarStatisticsRow2Cell1.Font = new DXFont(StringTable2.StringResolver(257298), ConstantProvider.ckzr(28), DXFontStyle.Bold);
		this.calendarStatisticsRow2Cell1.Multiline = true;
		this.calendarStatisticsRow2Cell1.Name = StringTable2.StringResolver(339474);
		this.calendarStatisticsRow2Cell1.StylePriority.UseBorders = false;
		this.calendarStatisticsRow2Cell1.StylePriority.UseFont = false;
		this.calendarStatisticsRow2Cell1.StylePriority.UseTextAlignment = false;
		this.calendarStatisticsRow2Cell1.Text = StringTable2.StringResolver(339513);
		this.calendarStatisticsRow2Cell1.Weight = ConstantProvider.ScaledValueProvider(1456);

		this.calendarStatisticsRow2Cell2.Borders = BorderSide.Right | BorderSide.Bottom;
		this.calendarStatisticsRow2Cell2.CanGrow = false;
		this.calendarStatisticsRow2Cell2.ExpressionBindings.AddRange(new ExpressionBinding[] {
			new ExpressionBinding(StringTable2.StringResolver(273247), StringTable2.StringResolver(273219), StringTable2.StringResolver(337777))});
		this.calendarStatisticsRow2Cell2.Name = StringTable2.StringResolver(337822);
		this.calendarStatisticsRow2Cell2.StylePriority.UseBorders = false;
		this.calendarStatisticsRow2Cell2.StylePriority.UseTextAlignment = false;
		this.calendarStatisticsRow2Cell2.TextAlignment = TextAlignment.MiddleRight;
		this.calendarStatisticsRow2Cell2.TextFormatString = StringTable2.StringResolver(323372);
		this.calendarStatisticsRow2Cell2.TextTrimming = StringTrimming.EllipsisCharacter;
		this.calendarStatisticsRow2Cell2.Weight = ConstantProvider.ScaledValueProvider(1566);

		this.imagesReport.Bands.AddRange(new Band[] {
			this.imagesDetail,
			this.calendarDetail,
			this.chartDetail});
		this.imagesReport.Level = 2;
		this.imagesReport.Name = StringTable2.StringResolver(337868);

		this.imagesDetail.HeightF = ConstantProvider.ckzr(3);
		this.imagesDetail.Name = StringTable2.StringResolver(337426);

		this.calendarDetail.Bands.AddRange(new Band[] {
			this.Calendar});
		this.calendarDetail.Level = 0;
		this.calendarDetail.Name = StringTable2.StringResolver(337497);

		this.Calendar.Controls.AddRange(new XRControl[] {
			this.calendarImage});
		this.Calendar.HeightF = ConstantProvider.ckzr(1695);
		this.Calendar.Name = StringTable2.StringResolver(337529);

		this.calendarImage.LocationFloat = new PointFloat(ConstantProvider.ckzr(3), ConstantProvider.ckzr(3));
		this.calendarImage.Name = StringTable2.StringResolver(337651);
		this.calendarImage.SizeF = new SizeF(ConstantProvider.ckzr(22), ConstantProvider.ckzr(22));
		this.calendarImage.Sizing = ImageSizeMode.AutoSize;
		this.calendarImage.StylePriority.UsePadding = false;

		this.chartDetail.Bands.AddRange(new Band[] {
			this.Chart});
		this.chartDetail.Level = 1;
		this.chartDetail.Name = StringTable2.StringResolver(333469);

		this.Chart.Controls.AddRange(new XRControl[] {
			this.chartLabel,
			this.chartImage});
		this.Chart.HeightF = ConstantProvider.ckzr(1695);
		this.Chart.Name = StringTable2.StringResolver(333494);

		this.chartImage.LocationFloat = new PointFloat(ConstantProvider.ckzr(3), ConstantProvider.ckzr(3));
		this.chartImage.Name = StringTable2.StringResolver(333505);
		this.chartImage.SizeF = new SizeF(ConstantProvider.ckzr(22), ConstantProvider.ckzr(22));
		this.chartImage.Sizing = ImageSizeMode.AutoSize;

		this.sectionParameter.Description = StringTable2.StringResolver(333565);
		this.sectionParameter.Name = StringTable2.StringResolver(330026);
		this.sectionParameter.Type = typeof(int);
		this.sectionParameter.ValueInfo = StringTable2.StringResolver(330078);
		staticListLookUpSettings1.LookUpValues.Add(new LookUpValue(0, StringTable2.StringResolver(330072)));
		staticListLookUpSettings1.LookUpValues.Add(new LookUpValue(1, StringTable2.StringResolver(337529)));
		staticListLookUpSettings1.LookUpValues.Add(new LookUpValue(2, StringTable2.StringResolver(333494)));
		this.sectionParameter.ValueSourceSettings = staticListLookUpSettings1;

		this.positionParameter.Description = StringTable2.StringResolver(330056);
		this.positionParameter.Name = StringTable2.StringResolver(330105);
		this.positionParameter.Type = typeof(int);
		this.positionParameter.ValueInfo = StringTable2.StringResolver(330094);
		staticListLookUpSettings2.LookUpValues.Add(new LookUpValue(0, StringTable2.StringResolver(330200)));
		staticListLookUpSettings2.LookUpValues.Add(new LookUpValue(1, StringTable2.StringResolver(330180)));
		this.positionParameter.ValueSourceSettings = staticListLookUpSettings2;

		this.extraParameter2.AllowNull = true;
		this.extraParameter2.Description = StringTable2.StringResolver(324975);
		this.extraParameter2.Name = StringTable2.StringResolver(330657);
		this.extraParameter2.ValueInfo = StringTable2.StringResolver(325039);

		this.bindingSource.DataSource = typeof(BalancingWeeklyStatisticsVM);

		this.chartLabel.CanGrow = false;
		this.chartLabel.ExpressionBindings.AddRange(new ExpressionBinding[] {
			new ExpressionBinding(StringTable2.StringResolver(273247), StringTable2.StringResolver(273219), StringTable2.StringResolver(358981))});
		this.chartLabel.LocationFloat = new PointFloat(ConstantProvider.ckzr(125), ConstantProvider.ckzr(245));
		this.chartLabel.Name = StringTable2.StringResolver(359130);
		this.chartLabel.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.ckzr(4));
		this.chartLabel.SizeF = new SizeF(ConstantProvider.ckzr(134), ConstantProvider.ckzr(2));
		this.chartLabel.StylePriority.UseTextAlignment = false;
		this.chartLabel.TextAlignment = TextAlignment.MiddleRight;
		this.chartLabel.TextFormatString = StringTable2.StringResolver(359152);
		this.chartLabel.TextTrimming = StringTrimming.EllipsisCharacter;
		this.chartLabel.WordWrap = false;

		this.Bands.AddRange(new Band[] {
			this.TopMargin,
			this.BottomMargin,
			this.Detail,
			this.DetailReport});
		this.ComponentStorage.AddRange(new IComponent[] {
			this.bindingSource});
		this.DataSource = this.bindingSource;
		this.Font = new DXFont(StringTable2.StringResolver(257298), ConstantProvider.ckzr(9), DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] {
			new DXFontAdditionalProperty(StringTable2.StringResolver(324537), (byte)0)});
		this.Margins = new DXMargins(ConstantProvider.ckzr(15), ConstantProvider.ckzr(15), ConstantProvider.ckzr(15), ConstantProvider.ckzr(15));
		this.PageHeight = ConstantProvider.IntConstantProvider(91);
		this.PageWidth = ConstantProvider.IntConstantProvider(92);
		this.PaperKind = PaperKind.A4;
		this.Parameters.AddRange(new Parameter[] {
			this.sectionParameter,
			this.positionParameter,
			this.extraParameter1,
			this.optionParameter5,
			this.optionParameter6,
			this.extraParameter2,
			this.optionParameter1,
			this.optionParameter2,
			this.optionParameter3,
			this.optionParameter4});
		this.TextAlignment = TextAlignment.TopLeft;
		this.Version = StringTable2.StringResolver(359703);
		this.ParametersRequestSubmit += new EventHandler<ParametersRequestEventArgs>(this.BalancingWeeklyStatisticsReport_ParametersRequestSubmit);
		((ISupportInitialize)(this.summaryTable)).EndInit();
		((ISupportInitialize)(this.weekTable)).EndInit();
		((ISupportInitialize)(this.voyageStatisticsTable)).EndInit();
		((ISupportInitialize)(this.calendarStatisticsTable)).EndInit();
		((ISupportInitialize)(this.bindingSource)).EndInit();
		((ISupportInitialize)(this)).EndInit();
	}

	/// <summary>
	/// Mirrors the section parameter's lookup list, with 0 for both sections, 1 for the calendar
	/// band and 2 for the chart band.
	/// </summary>
	private enum ReportSection
	{
		None = 0,
		Calendar = 1,
		Chart = 2,
	}

	/// <summary>
	/// Mirrors the position parameter's lookup list; the handler treats 0 as chart first and 1 as
	/// calendar first.
	/// </summary>
	private enum MarginPosition
	{
		Top = 0,
		Bottom = 1,
	}
}
