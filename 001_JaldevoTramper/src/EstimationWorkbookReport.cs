/*
 * Builds and fills a DevExpress XtraReport for an estimation workbook. InitializeComponent creates
 * every band, table, label, line and parameter. It takes positions, sizes, fonts and texts from
 * lookup helpers rather than literals. It also binds a detail report band to an object data source
 * typed as WorkbookVM. XRDataInit copies personal options into report parameters and sets the
 * display name, and SetWorkbookInfo fills the two sub-name labels from the workbook's time-charter
 * sheets. Both fillers write to controls and parameters that InitializeComponent creates, so it
 * must run before either of them.
 */
using System.Drawing;
using System.Drawing.Printing;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using DevExpress.Drawing;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using Jaldevo.Tramper.ViewModel;
using Jaldevo.Tramper.Types.TimeCharter;
using DevExpress.DataAccess.ObjectBinding;
using Jaldevo.Tramper.ViewModel.Estimation;
using Jaldevo.Tramper.Types.Option;
using Jaldevo.Tramper.Types;
using DevExpress.XtraReports.Parameters;
using static StringTable2;
using static ConstantProvider;
using PointFloat = DevExpress.Utils.PointFloat;

public class EstimationWorkbookReport : DevExpress.XtraReports.UI.XtraReport, Jaldevo.App.Report.IReport
{
	string _Company;
	private IContainer components;
	private TopMarginBand topMarginBand;
	private BottomMarginBand bottomMarginBand;
	private DetailBand Detail;
	private XRLabel lblCaption1;
	private XRLabel lblCaption2;
	private XRLabel lblCaption3;
	private XRLabel lblCaption4;
	private XRLabel lblValue1;
	/// <summary>
	/// InitializeComponent gives neither this label nor xrlblFirstSubName an expression binding, so
	/// their text comes only from SetWorkbookInfo.
	/// </summary>
	private XRLabel xrlblLastSubName;
	private XRLabel xrlblFirstSubName;
	private XRLabel lblValue4;
	private XRPageInfo pageInfo;
	private XRLabel lblTitle;
	/// <summary>
	/// XRDataInit assigns parameter1 to parameter4, parameter6 and parameter7 from PersonalOptions.
	/// InitializeComponent makes parameter5 non-visible.
	/// </summary>
	private DevExpress.XtraReports.Parameters.Parameter parameter1;
	private DevExpress.XtraReports.Parameters.Parameter parameter2;
	private DevExpress.XtraReports.Parameters.Parameter parameter3;
	private DevExpress.XtraReports.Parameters.Parameter parameter4;
	private DevExpress.XtraReports.Parameters.Parameter parameter5;
	private XRControlStyle controlStyle;
	private DetailReportBand detailReport;
	private DetailBand detailBand2;
	private XRLine line1;
	private XRLine line2;
	private XRLabel sectionLabel1;
	private XRTable table1;
	private XRTableRow table1Row1;
	private XRTableCell table1Cell1;
	private XRTableCell table1Cell2;
	private XRLine line3;
	/// <summary>
	/// InitializeComponent types this source to WorkbookVM and uses it both as the report's data
	/// source and as detailReport's source.
	/// </summary>
	private ObjectDataSource objectDataSource;
	private XRLine line4;
	private XRLabel sectionLabel2;
	private XRTable table2;
	private XRTableRow table2Row1;
	private XRTableCell table2Cell1;
	private XRTableCell table2Cell2;
	private XRTableRow table2Row2;
	private XRTableCell table2Cell3;
	private XRTableCell table2Cell4;
	private XRTableRow table2Row3;
	private XRTableCell table2Cell5;
	private XRTableCell table2Cell6;
	private XRTableRow table2Row4;
	private XRTableCell table2Cell7;
	private XRTableCell table2Cell8;
	private XRTableRow table2Row5;
	private XRTableCell table2Cell9;
	private XRTableCell table2Cell10;
	private XRTableRow table2Row6;
	private XRTableCell table2Cell11;
	private XRTableCell table2Cell12;
	private XRLine line5;
	private XRLabel sectionLabel3;
	private XRTable table3;
	private XRTableRow table3Row1;
	private XRTableCell table3Cell1;
	private XRTableCell table3Cell2;
	private XRTableRow table3Row2;
	private XRTableCell table3Cell3;
	private XRTableCell table3Cell4;
	private XRTableRow table3Row3;
	private XRTableCell table3Cell5;
	private XRTableCell table3Cell6;
	private XRTableRow table3Row5;
	private XRTableCell table3Cell9;
	private XRTableCell table3Cell10;
	private XRTableRow table3Row6;
	private XRTableCell table3Cell11;
	private XRTableCell table3Cell12;
	private XRTable table4;
	private XRTableRow table4Row1;
	private XRTableCell table4Cell1;
	private XRTableCell table4Cell2;
	private XRLabel sectionLabel4;
	private XRLine line6;
	private XRLine line7;
	private XRLine line8;
	private XRLine line9;
	private XRLabel sectionLabel5;
	private XRTable table5;
	private XRTableRow table5Row1;
	private XRTableCell table5Cell1;
	private XRTableCell table5Cell2;
	private XRLine line10;
	private XRTableRow table3Row4;
	private XRTableCell table3Cell7;
	private XRTableCell table3Cell8;
	private XRTable headerTable;
	private XRTableRow headerRow1;
	private XRTableCell headerCell1;
	private XRTableCell headerCell2;
	private XRTableCell headerCell3;
	private XRTableCell headerCell4;
	private XRTableCell headerCell5;
	private XRTableRow headerRow2;
	private XRTableCell headerCell6;
	private XRTableCell headerCell7;
	private XRTableCell headerCell8;
	private XRTableCell headerCell9;
	private XRTableCell headerCell10;
	private DevExpress.XtraReports.Parameters.Parameter parameter6;
	private DevExpress.XtraReports.Parameters.Parameter parameter7;
	private DevExpress.XtraReports.Parameters.Parameter parameter8;

	public string Company
	{
		get
		{
			return _Company;
		}
		set
		{
			_Company = value;
		}
	}

	/// <summary>
	/// Passes each option value to its parameter through SingletonHolder5482.bmzo. It then sets
	/// DisplayName to a resolved string followed by the value SaveNewNameProvider.bhss takes from
	/// the workbook. Last, it passes this report and the operator header value to lhy.bqll.
	/// </summary>
	private void XRDataInit(EstimationWorkbook workbook, PersonalOptions option)
	{
		SingletonHolder5482.bmzo(parameter1, option.AsStringXrRtComuCoyName);
		SingletonHolder5482.bmzo(parameter2, option.AsStringXrRtComuVslName);
		SingletonHolder5482.bmzo(parameter3, option.AsStringXrRtComuOfuName);
		SingletonHolder5482.bmzo(parameter4, option.AsStringXrRtComuStwName);
		SingletonHolder5482.bmzo(parameter6, option.DefaultHeader.LsTitle);
		SingletonHolder5482.bmzo(parameter7, option.DefaultHeader.LsName);

		this.DisplayName = string.Concat(StringResolver(37489), SaveNewNameProvider.bhss(workbook));
		lhy.bqll(this, option.DefaultHeader.LsOperator);
	}

	/// <summary>
	/// Turns the workbook view model's sheets into a filtered sequence of time-charter sheets. It
	/// writes a first-sheet label and a last-sheet label, each empty when no sheet qualifies.
	/// </summary>
	private void SetWorkbookInfo(WorkbookVM _workbookVM)
	{
		// Drops items for which DeleteConfirmer.bhuo is true and maps the rest through
		// SingletonHolder172.bebw. It keeps only those whose SelfHolder137.axgy value is 2. The
		// query is deferred, so FirstOrDefault and LastOrDefault below each run the whole filter
		// again.
		var workbooks = SheetCollector.bhpe(_workbookVM).Where(item => !DeleteConfirmer.bhuo(item)).Select(item => SingletonHolder172.bebw(item)).Where(item => (int)SelfHolder137.axgy(item) == 2).Cast<TimeCharterSheet>();
		// The name tested here comes from the sheet's id through three nested calls, which is not
		// the name the last-sheet search tests.
		TimeCharterSheet firstSheet = workbooks.FirstOrDefault(item => !StringEmptyChecker.azmh(SheetNameFormatter.bhny(SheetNameExtractor.bhnw(SheetIdExtractor.bauy(item)))));
		// The last label is built from the last sheet whose own name is non-empty.
		TimeCharterSheet lastSheet = workbooks.LastOrDefault(item => !StringEmptyChecker.azmh(InstanceHolder2032.bnpk(item)));

		// The suffix depends on the count from lia.bqlp(lhz.bqln(...)). With a count of 3, the
		// resolved format string is filled with 2. With a count of 1 or 0, the suffix is empty.
		xrlblFirstSubName.Text = firstSheet != null ? MessageFormatter.avve(SheetNameFormatter.bhny(SheetNameExtractor.bhnw(SheetIdExtractor.bauy(firstSheet))), StringResolver(37524), lia.bqlp(lhz.bqln(_workbookVM)) > 1 ? string.Format(CultureInfo.CurrentCulture, StringResolver(37529), lia.bqlp(lhz.bqln(_workbookVM)) - 1) : "") : "";
		// This uses the same suffix rule, so both labels carry the same count suffix and differ
		// only in the sheet name.
		xrlblLastSubName.Text = lastSheet != null ? MessageFormatter.avve(InstanceHolder2032.bnpk(lastSheet), StringResolver(37524), lia.bqlp(lhz.bqln(_workbookVM)) > 1 ? string.Format(CultureInfo.CurrentCulture, StringResolver(37529), lia.bqlp(lhz.bqln(_workbookVM)) - 1) : "") : "";
	}

	/// <summary>
	/// Disposes the container only on an explicit dispose, and only once InitializeComponent has
	/// created it. base.Dispose runs in both cases.
	/// </summary>
	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// Left and right come from IntConstantProvider lookups of the given keys, and top and bottom
	/// come from key 0. The 2 and 3 that callers pass are therefore lookup keys, not widths.
	/// </summary>
	private static PaddingInfo CreatePadding(int leftKey, int rightKey)
	{
		return new PaddingInfo(IntConstantProvider(leftKey), IntConstantProvider(rightKey), IntConstantProvider(0), IntConstantProvider(0), ckzr(4));
	}

	/// <summary>
	/// Builds a font with one additional property and applies it to the control. The family and
	/// unit come from lookups. The size is used as passed, but styleKey goes through
	/// IntConstantProvider, so the 0 and 1 that callers pass are keys.
	/// </summary>
	private static void SetCellFont(XRControl control, float size, int styleKey)
	{
		var additionalProperties = new DXFontAdditionalProperty[IntConstantProvider(1)];
		additionalProperties[IntConstantProvider(0)] = InstanceHolder1762.bnng(StringResolver(56674), (byte)IntConstantProvider(0));
		InstanceHolder0522.bndo(control, InstanceHolder1772.bnni(StringResolver(34828), size, (DXFontStyle)IntConstantProvider(styleKey), (DXGraphicsUnit)IntConstantProvider(5), additionalProperties));
	}

	/// <summary>
	/// Creates every control first, then configures each one and attaches it to its parent. The
	/// eight objects passed to InstanceHolder0472.bnde after creation are passed in the same order
	/// to InstanceHolder1212.bniw at the end, bracketing all configuration. The Detail band holds
	/// the header table, captions, value labels, page info and title. detailReport holds the
	/// section labels, tables, and lines.
	/// </summary>
	private void InitializeComponent()
	{
		this.components = InstanceHolder0322.bnca();
		this.topMarginBand = InstanceHolder0342.bnce();
		this.bottomMarginBand = InstanceHolder0352.bncg();
		this.Detail = InstanceHolder0362.bnci();
		this.headerTable = InstanceHolder0402.bncq();
		this.headerRow1 = InstanceHolder0412.bncs();
		this.headerCell1 = InstanceHolder0422.bncu();
		this.headerCell2 = InstanceHolder0422.bncu();
		this.headerCell3 = InstanceHolder0422.bncu();
		this.headerCell4 = InstanceHolder0422.bncu();
		this.headerCell5 = InstanceHolder0422.bncu();
		this.headerRow2 = InstanceHolder0412.bncs();
		this.headerCell6 = InstanceHolder0422.bncu();
		this.headerCell7 = InstanceHolder0422.bncu();
		this.headerCell8 = InstanceHolder0422.bncu();
		this.headerCell9 = InstanceHolder0422.bncu();
		this.headerCell10 = InstanceHolder0422.bncu();
		this.lblCaption1 = InstanceHolder0372.bnck();
		this.lblCaption2 = InstanceHolder0372.bnck();
		this.lblCaption3 = InstanceHolder0372.bnck();
		this.lblCaption4 = InstanceHolder0372.bnck();
		this.lblValue1 = InstanceHolder0372.bnck();
		this.xrlblLastSubName = InstanceHolder0372.bnck();
		this.xrlblFirstSubName = InstanceHolder0372.bnck();
		this.lblValue4 = InstanceHolder0372.bnck();
		this.pageInfo = InstanceHolder2422.bnsm();
		this.lblTitle = InstanceHolder0372.bnck();
		this.parameter1 = InstanceHolder0382.bncm();
		this.parameter2 = InstanceHolder0382.bncm();
		this.parameter3 = InstanceHolder0382.bncm();
		this.parameter4 = InstanceHolder0382.bncm();
		this.parameter5 = InstanceHolder0382.bncm();
		this.controlStyle = InstanceHolder0462.bndc();
		this.detailReport = InstanceHolder0392.bnco();
		this.detailBand2 = InstanceHolder0362.bnci();
		this.line10 = InstanceHolder1752.bnne();
		this.line4 = InstanceHolder1752.bnne();
		this.sectionLabel2 = InstanceHolder0372.bnck();
		this.table2 = InstanceHolder0402.bncq();
		this.table2Row1 = InstanceHolder0412.bncs();
		this.table2Cell1 = InstanceHolder0422.bncu();
		this.table2Cell2 = InstanceHolder0422.bncu();
		this.table2Row2 = InstanceHolder0412.bncs();
		this.table2Cell3 = InstanceHolder0422.bncu();
		this.table2Cell4 = InstanceHolder0422.bncu();
		this.table2Row3 = InstanceHolder0412.bncs();
		this.table2Cell5 = InstanceHolder0422.bncu();
		this.table2Cell6 = InstanceHolder0422.bncu();
		this.table2Row4 = InstanceHolder0412.bncs();
		this.table2Cell7 = InstanceHolder0422.bncu();
		this.table2Cell8 = InstanceHolder0422.bncu();
		this.table2Row5 = InstanceHolder0412.bncs();
		this.table2Cell9 = InstanceHolder0422.bncu();
		this.table2Cell10 = InstanceHolder0422.bncu();
		this.table2Row6 = InstanceHolder0412.bncs();
		this.table2Cell11 = InstanceHolder0422.bncu();
		this.table2Cell12 = InstanceHolder0422.bncu();
		this.line5 = InstanceHolder1752.bnne();
		this.sectionLabel3 = InstanceHolder0372.bnck();
		this.table3 = InstanceHolder0402.bncq();
		this.table3Row1 = InstanceHolder0412.bncs();
		this.table3Cell1 = InstanceHolder0422.bncu();
		this.table3Cell2 = InstanceHolder0422.bncu();
		this.table3Row2 = InstanceHolder0412.bncs();
		this.table3Cell3 = InstanceHolder0422.bncu();
		this.table3Cell4 = InstanceHolder0422.bncu();
		this.table3Row3 = InstanceHolder0412.bncs();
		this.table3Cell5 = InstanceHolder0422.bncu();
		this.table3Cell6 = InstanceHolder0422.bncu();
		this.table3Row4 = InstanceHolder0412.bncs();
		this.table3Cell7 = InstanceHolder0422.bncu();
		this.table3Cell8 = InstanceHolder0422.bncu();
		this.table3Row5 = InstanceHolder0412.bncs();
		this.table3Cell9 = InstanceHolder0422.bncu();
		this.table3Cell10 = InstanceHolder0422.bncu();
		this.table3Row6 = InstanceHolder0412.bncs();
		this.table3Cell11 = InstanceHolder0422.bncu();
		this.table3Cell12 = InstanceHolder0422.bncu();
		this.table4 = InstanceHolder0402.bncq();
		this.table4Row1 = InstanceHolder0412.bncs();
		this.table4Cell1 = InstanceHolder0422.bncu();
		this.table4Cell2 = InstanceHolder0422.bncu();
		this.sectionLabel4 = InstanceHolder0372.bnck();
		this.line6 = InstanceHolder1752.bnne();
		this.line7 = InstanceHolder1752.bnne();
		this.line1 = InstanceHolder1752.bnne();
		this.line2 = InstanceHolder1752.bnne();
		this.sectionLabel1 = InstanceHolder0372.bnck();
		this.table1 = InstanceHolder0402.bncq();
		this.table1Row1 = InstanceHolder0412.bncs();
		this.table1Cell1 = InstanceHolder0422.bncu();
		this.table1Cell2 = InstanceHolder0422.bncu();
		this.line3 = InstanceHolder1752.bnne();
		this.line8 = InstanceHolder1752.bnne();
		this.line9 = InstanceHolder1752.bnne();
		this.sectionLabel5 = InstanceHolder0372.bnck();
		this.table5 = InstanceHolder0402.bncq();
		this.table5Row1 = InstanceHolder0412.bncs();
		this.table5Cell1 = InstanceHolder0422.bncu();
		this.table5Cell2 = InstanceHolder0422.bncu();
		this.objectDataSource = InstanceHolder0432.bncw(this.components);
		this.parameter6 = InstanceHolder0382.bncm();
		this.parameter7 = InstanceHolder0382.bncm();
		this.parameter8 = InstanceHolder0382.bncm();
		InstanceHolder0472.bnde(this.headerTable);
		InstanceHolder0472.bnde(this.table2);
		InstanceHolder0472.bnde(this.table3);
		InstanceHolder0472.bnde(this.table4);
		InstanceHolder0472.bnde(this.table1);
		InstanceHolder0472.bnde(this.table5);
		InstanceHolder0472.bnde(this.objectDataSource);
		InstanceHolder0472.bnde(this);

		ExpressionBinding[] bindings;
		XRTableRow[] rows;
		XRTableCell[] cells;

		// topMarginBand
		InstanceHolder0092.bnag(topMarginBand, ckzr(0));
		InstanceHolder0482.bndg(topMarginBand, StringResolver(38791));
		// bottomMarginBand
		InstanceHolder0092.bnag(bottomMarginBand, ckzr(0));
		InstanceHolder0482.bndg(bottomMarginBand, StringResolver(38526));
		// Detail
		var detailControls = new XRControl[IntConstantProvider(90)];
		detailControls[IntConstantProvider(0)] = headerTable;
		detailControls[IntConstantProvider(1)] = lblCaption1;
		detailControls[IntConstantProvider(2)] = lblCaption2;
		detailControls[IntConstantProvider(5)] = lblCaption3;
		detailControls[IntConstantProvider(3)] = lblCaption4;
		detailControls[IntConstantProvider(6)] = lblValue1;
		detailControls[IntConstantProvider(4)] = xrlblLastSubName;
		detailControls[IntConstantProvider(26)] = xrlblFirstSubName;
		detailControls[IntConstantProvider(17)] = lblValue4;
		detailControls[IntConstantProvider(61)] = pageInfo;
		detailControls[IntConstantProvider(16)] = lblTitle;
		InstanceHolder0502.bndk(InstanceHolder0492.bndi(Detail), detailControls);
		InstanceHolder0092.bnag(Detail, ckzr(161));
		InstanceHolder0482.bndg(Detail, StringResolver(38539));
		// headerTable
		headerTable.Borders = (BorderSide)IntConstantProvider(44);
		bindings = new ExpressionBinding[IntConstantProvider(1)];
		bindings[IntConstantProvider(0)] = InstanceHolder0162.bnau(StringResolver(38619), StringResolver(35127), StringResolver(35107));
		InstanceHolder0862.bnge(InstanceHolder0152.bnas(headerTable), bindings);
		InstanceHolder0532.bndq(headerTable, new PointFloat(ckzr(219), ckzr(1449)));
		InstanceHolder0482.bndg(headerTable, StringResolver(35318));
		InstanceHolder0552.bndu(headerTable, CreatePadding(0, 0));
		InstanceHolder0982.bnhc(headerTable, (ProcessHiddenCellMode)IntConstantProvider(6));
		rows = new XRTableRow[IntConstantProvider(2)];
		rows[IntConstantProvider(0)] = headerRow1;
		rows[IntConstantProvider(1)] = headerRow2;
		InstanceHolder0732.bnfe(headerTable.Rows, rows);
		InstanceHolder0562.bndw(headerTable, new SizeF(ckzr(203), ckzr(221)));
		InstanceHolder0802.bnfs(InstanceHolder0572.bndy(headerTable), IntConstantProvider(0) != 0);
		InstanceHolder0872.bngg(InstanceHolder0572.bndy(headerTable), IntConstantProvider(0) != 0);
		// headerRow1
		cells = new XRTableCell[IntConstantProvider(6)];
		cells[IntConstantProvider(0)] = headerCell1;
		cells[IntConstantProvider(1)] = headerCell2;
		cells[IntConstantProvider(2)] = headerCell3;
		cells[IntConstantProvider(5)] = headerCell4;
		cells[IntConstantProvider(3)] = headerCell5;
		InstanceHolder0782.bnfo(headerRow1.Cells, cells);
		InstanceHolder0522.bndo(headerRow1, InstanceHolder1102.bnia(StringResolver(34828), ckzr(9)));
		InstanceHolder0482.bndg(headerRow1, StringResolver(34877));
		InstanceHolder0582.bnea(InstanceHolder0572.bndy(headerRow1), IntConstantProvider(0) != 0);
		InstanceHolder0812.bnfu(headerRow1, ScaledValueProvider(474));
		// headerCell1
		headerCell1.Borders = (BorderSide)IntConstantProvider(16);
		InstanceHolder0822.bnfw(headerCell1, IntConstantProvider(0) != 0);
		bindings = new ExpressionBinding[IntConstantProvider(5)];
		bindings[IntConstantProvider(0)] = InstanceHolder0162.bnau(StringResolver(38619), StringResolver(34858), StringResolver(34897));
		bindings[IntConstantProvider(1)] = InstanceHolder0162.bnau(StringResolver(38619), StringResolver(34888), StringResolver(34917));
		bindings[IntConstantProvider(2)] = InstanceHolder0162.bnau(StringResolver(38619), StringResolver(35625), StringResolver(35765));
		InstanceHolder0862.bnge(InstanceHolder0152.bnas(headerCell1), bindings);
		InstanceHolder0482.bndg(headerCell1, StringResolver(35381));
		InstanceHolder0552.bndu(headerCell1, CreatePadding(2, 2));
		InstanceHolder0802.bnfs(InstanceHolder0572.bndy(headerCell1), IntConstantProvider(0) != 0);
		InstanceHolder0592.bnec(InstanceHolder0572.bndy(headerCell1), IntConstantProvider(0) != 0);
		InstanceHolder0602.bnee(headerCell1, (TextAlignment)IntConstantProvider(32));
		InstanceHolder0832.bnfy(headerCell1, (StringTrimming)IntConstantProvider(5));
		InstanceHolder0842.bnga(headerCell1, ScaledValueProvider(419));
		// headerCell2
		headerCell2.Borders = (BorderSide)IntConstantProvider(16);
		InstanceHolder0822.bnfw(headerCell2, IntConstantProvider(0) != 0);
		bindings = new ExpressionBinding[IntConstantProvider(2)];
		bindings[IntConstantProvider(0)] = InstanceHolder0162.bnau(StringResolver(38619), StringResolver(34858), StringResolver(35409));
		bindings[IntConstantProvider(1)] = InstanceHolder0162.bnau(StringResolver(38619), StringResolver(34888), StringResolver(35397));
		InstanceHolder0862.bnge(InstanceHolder0152.bnas(headerCell2), bindings);
		InstanceHolder0482.bndg(headerCell2, StringResolver(35435));
		InstanceHolder0552.bndu(headerCell2, CreatePadding(2, 2));
		InstanceHolder0802.bnfs(InstanceHolder0572.bndy(headerCell2), IntConstantProvider(0) != 0);
		InstanceHolder0592.bnec(InstanceHolder0572.bndy(headerCell2), IntConstantProvider(0) != 0);
		InstanceHolder0602.bnee(headerCell2, (TextAlignment)IntConstantProvider(32));
		InstanceHolder0832.bnfy(headerCell2, (StringTrimming)IntConstantProvider(5));
		InstanceHolder0842.bnga(headerCell2, ScaledValueProvider(419));
		// headerCell3
		headerCell3.Borders = (BorderSide)IntConstantProvider(16);
		InstanceHolder0822.bnfw(headerCell3, IntConstantProvider(0) != 0);
		bindings = new ExpressionBinding[IntConstantProvider(5)];
		bindings[IntConstantProvider(0)] = InstanceHolder0162.bnau(StringResolver(38619), StringResolver(34858), StringResolver(35460));
		bindings[IntConstantProvider(1)] = InstanceHolder0162.bnau(StringResolver(38619), StringResolver(34888), StringResolver(35464));
		bindings[IntConstantProvider(2)] = InstanceHolder0162.bnau(StringResolver(38619), StringResolver(35625), StringResolver(35550));
		InstanceHolder0862.bnge(InstanceHolder0152.bnas(headerCell3), bindings);
		InstanceHolder0482.bndg(headerCell3, StringResolver(36297));
		InstanceHolder0552.bndu(headerCell3, CreatePadding(2, 2));
		InstanceHolder0802.bnfs(InstanceHolder0572.bndy(headerCell3), IntConstantProvider(0) != 0);
		InstanceHolder0592.bnec(InstanceHolder0572.bndy(headerCell3), IntConstantProvider(0) != 0);
		InstanceHolder0602.bnee(headerCell3, (TextAlignment)IntConstantProvider(32));
		InstanceHolder0832.bnfy(headerCell3, (StringTrimming)IntConstantProvider(5));
		InstanceHolder0842.bnga(headerCell3, ScaledValueProvider(419));
		// headerCell4
		headerCell4.Borders = (BorderSide)IntConstantProvider(16);
		InstanceHolder0822.bnfw(headerCell4, IntConstantProvider(0) != 0);
		bindings = new ExpressionBinding[IntConstantProvider(5)];
		bindings[IntConstantProvider(0)] = InstanceHolder0162.bnau(StringResolver(38619), StringResolver(34858), StringResolver(62375));
		bindings[IntConstantProvider(1)] = InstanceHolder0162.bnau(StringResolver(38619), StringResolver(34888), StringResolver(62400));
		bindings[IntConstantProvider(2)] = InstanceHolder0162.bnau(StringResolver(38619), StringResolver(35625), StringResolver(62442));
		InstanceHolder0862.bnge(InstanceHolder0152.bnas(headerCell4), bindings);
		InstanceHolder0482.bndg(headerCell4, StringResolver(62111));
		InstanceHolder0552.bndu(headerCell4, CreatePadding(2, 2));
		InstanceHolder0802.bnfs(InstanceHolder0572.bndy(headerCell4), IntConstantProvider(0) != 0);
		InstanceHolder0592.bnec(InstanceHolder0572.bndy(headerCell4), IntConstantProvider(0) != 0);
		InstanceHolder0602.bnee(headerCell4, (TextAlignment)IntConstantProvider(32));
		InstanceHolder0832.bnfy(headerCell4, (StringTrimming)IntConstantProvider(5));
		InstanceHolder0842.bnga(headerCell4, ScaledValueProvider(419));
		// headerCell5
		headerCell5.Borders = (BorderSide)IntConstantProvider(0);
		InstanceHolder0542.bnds(headerCell5, IntConstantProvider(1) != 0);
		InstanceHolder0482.bndg(headerCell5, StringResolver(62091));
		InstanceHolder0552.bndu(headerCell5, CreatePadding(2, 2));
		InstanceHolder0802.bnfs(InstanceHolder0572.bndy(headerCell5), IntConstantProvider(0) != 0);
		InstanceHolder0592.bnec(InstanceHolder0572.bndy(headerCell5), IntConstantProvider(0) != 0);
		InstanceHolder0602.bnee(headerCell5, (TextAlignment)IntConstantProvider(32));
		InstanceHolder0842.bnga(headerCell5, ScaledValueProvider(420));
		// headerRow2
		cells = new XRTableCell[IntConstantProvider(6)];
		cells[IntConstantProvider(0)] = headerCell6;
		cells[IntConstantProvider(1)] = headerCell7;
		cells[IntConstantProvider(2)] = headerCell8;
		cells[IntConstantProvider(5)] = headerCell9;
		cells[IntConstantProvider(3)] = headerCell10;
		InstanceHolder0782.bnfo(headerRow2.Cells, cells);
		InstanceHolder0482.bndg(headerRow2, StringResolver(62797));
		InstanceHolder0812.bnfu(headerRow2, ScaledValueProvider(475));
		// headerCell6
		headerCell6.Borders = (BorderSide)IntConstantProvider(16);
		bindings = new ExpressionBinding[IntConstantProvider(2)];
		bindings[IntConstantProvider(0)] = InstanceHolder0162.bnau(StringResolver(38619), StringResolver(34888), StringResolver(34917));
		bindings[IntConstantProvider(1)] = InstanceHolder0162.bnau(StringResolver(38619), StringResolver(35625), StringResolver(35765));
		InstanceHolder0862.bnge(InstanceHolder0152.bnas(headerCell6), bindings);
		InstanceHolder0542.bnds(headerCell6, IntConstantProvider(1) != 0);
		InstanceHolder0482.bndg(headerCell6, StringResolver(62955));
		InstanceHolder0552.bndu(headerCell6, CreatePadding(2, 2));
		InstanceHolder0802.bnfs(InstanceHolder0572.bndy(headerCell6), IntConstantProvider(0) != 0);
		InstanceHolder0842.bnga(headerCell6, ScaledValueProvider(419));
		// headerCell7
		headerCell7.Borders = (BorderSide)IntConstantProvider(16);
		bindings = new ExpressionBinding[IntConstantProvider(1)];
		bindings[IntConstantProvider(0)] = InstanceHolder0162.bnau(StringResolver(38619), StringResolver(34888), StringResolver(35397));
		InstanceHolder0862.bnge(InstanceHolder0152.bnas(headerCell7), bindings);
		InstanceHolder0542.bnds(headerCell7, IntConstantProvider(1) != 0);
		InstanceHolder0482.bndg(headerCell7, StringResolver(62529));
		InstanceHolder0552.bndu(headerCell7, CreatePadding(2, 2));
		InstanceHolder0802.bnfs(InstanceHolder0572.bndy(headerCell7), IntConstantProvider(0) != 0);
		InstanceHolder0842.bnga(headerCell7, ScaledValueProvider(419));
		// headerCell8
		headerCell8.Borders = (BorderSide)IntConstantProvider(16);
		bindings = new ExpressionBinding[IntConstantProvider(2)];
		bindings[IntConstantProvider(0)] = InstanceHolder0162.bnau(StringResolver(38619), StringResolver(34888), StringResolver(35464));
		bindings[IntConstantProvider(1)] = InstanceHolder0162.bnau(StringResolver(38619), StringResolver(35625), StringResolver(62620));
		InstanceHolder0862.bnge(InstanceHolder0152.bnas(headerCell8), bindings);
		InstanceHolder0542.bnds(headerCell8, IntConstantProvider(1) != 0);
		InstanceHolder0482.bndg(headerCell8, StringResolver(62687));
		InstanceHolder0552.bndu(headerCell8, CreatePadding(2, 2));
		InstanceHolder0802.bnfs(InstanceHolder0572.bndy(headerCell8), IntConstantProvider(0) != 0);
		InstanceHolder0842.bnga(headerCell8, ScaledValueProvider(419));
		// headerCell9
		headerCell9.Borders = (BorderSide)IntConstantProvider(16);
		bindings = new ExpressionBinding[IntConstantProvider(2)];
		bindings[IntConstantProvider(0)] = InstanceHolder0162.bnau(StringResolver(38619), StringResolver(34888), StringResolver(62400));
		bindings[IntConstantProvider(1)] = InstanceHolder0162.bnau(StringResolver(38619), StringResolver(35625), StringResolver(63285));
		InstanceHolder0862.bnge(InstanceHolder0152.bnas(headerCell9), bindings);
		InstanceHolder0542.bnds(headerCell9, IntConstantProvider(1) != 0);
		InstanceHolder0482.bndg(headerCell9, StringResolver(62986));
		InstanceHolder0552.bndu(headerCell9, CreatePadding(2, 2));
		InstanceHolder0802.bnfs(InstanceHolder0572.bndy(headerCell9), IntConstantProvider(0) != 0);
		InstanceHolder0842.bnga(headerCell9, ScaledValueProvider(419));
		// headerCell10
		headerCell10.Borders = (BorderSide)IntConstantProvider(0);
		InstanceHolder0542.bnds(headerCell10, IntConstantProvider(1) != 0);
		InstanceHolder0482.bndg(headerCell10, StringResolver(63068));
		InstanceHolder0552.bndu(headerCell10, CreatePadding(2, 2));
		InstanceHolder0802.bnfs(InstanceHolder0572.bndy(headerCell10), IntConstantProvider(0) != 0);
		InstanceHolder0842.bnga(headerCell10, ScaledValueProvider(420));
		// lblCaption1
		InstanceHolder0522.bndo(lblCaption1, InstanceHolder0512.bndm(StringResolver(34828), ckzr(28), (DXFontStyle)IntConstantProvider(1)));
		InstanceHolder0532.bndq(lblCaption1, new PointFloat(ckzr(3), ckzr(1253)));
		InstanceHolder0542.bnds(lblCaption1, IntConstantProvider(1) != 0);
		InstanceHolder0482.bndg(lblCaption1, StringResolver(63089));
		InstanceHolder0552.bndu(lblCaption1, CreatePadding(2, 2));
		InstanceHolder0562.bndw(lblCaption1, new SizeF(ckzr(223), ckzr(153)));
		InstanceHolder0582.bnea(InstanceHolder0572.bndy(lblCaption1), IntConstantProvider(0) != 0);
		lblCaption1.Text = StringResolver(63143);
		// lblCaption2
		InstanceHolder0522.bndo(lblCaption2, InstanceHolder0512.bndm(StringResolver(34828), ckzr(28), (DXFontStyle)IntConstantProvider(1)));
		InstanceHolder0532.bndq(lblCaption2, new PointFloat(ckzr(3), ckzr(1254)));
		InstanceHolder0542.bnds(lblCaption2, IntConstantProvider(1) != 0);
		InstanceHolder0482.bndg(lblCaption2, StringResolver(63184));
		InstanceHolder0552.bndu(lblCaption2, CreatePadding(2, 2));
		InstanceHolder0562.bndw(lblCaption2, new SizeF(ckzr(223), ckzr(153)));
		InstanceHolder0582.bnea(InstanceHolder0572.bndy(lblCaption2), IntConstantProvider(0) != 0);
		lblCaption2.Text = StringResolver(59739);
		// lblCaption3
		InstanceHolder0522.bndo(lblCaption3, InstanceHolder0512.bndm(StringResolver(34828), ckzr(28), (DXFontStyle)IntConstantProvider(1)));
		InstanceHolder0532.bndq(lblCaption3, new PointFloat(ckzr(3), ckzr(1255)));
		InstanceHolder0542.bnds(lblCaption3, IntConstantProvider(1) != 0);
		InstanceHolder0482.bndg(lblCaption3, StringResolver(60064));
		InstanceHolder0552.bndu(lblCaption3, CreatePadding(2, 2));
		InstanceHolder0562.bndw(lblCaption3, new SizeF(ckzr(223), ckzr(153)));
		InstanceHolder0582.bnea(InstanceHolder0572.bndy(lblCaption3), IntConstantProvider(0) != 0);
		lblCaption3.Text = StringResolver(60798);
		// lblCaption4
		InstanceHolder0522.bndo(lblCaption4, InstanceHolder0512.bndm(StringResolver(34828), ckzr(28), (DXFontStyle)IntConstantProvider(1)));
		InstanceHolder0532.bndq(lblCaption4, new PointFloat(ckzr(3), ckzr(1256)));
		InstanceHolder0542.bnds(lblCaption4, IntConstantProvider(1) != 0);
		InstanceHolder0482.bndg(lblCaption4, StringResolver(61133));
		InstanceHolder0552.bndu(lblCaption4, CreatePadding(2, 2));
		InstanceHolder0562.bndw(lblCaption4, new SizeF(ckzr(223), ckzr(153)));
		InstanceHolder0582.bnea(InstanceHolder0572.bndy(lblCaption4), IntConstantProvider(0) != 0);
		lblCaption4.Text = StringResolver(61164);
		// lblValue1
		InstanceHolder0822.bnfw(lblValue1, IntConstantProvider(0) != 0);
		bindings = new ExpressionBinding[IntConstantProvider(1)];
		bindings[IntConstantProvider(0)] = InstanceHolder0162.bnau(StringResolver(38619), StringResolver(34858), StringResolver(57655));
		InstanceHolder0862.bnge(InstanceHolder0152.bnas(lblValue1), bindings);
		InstanceHolder0532.bndq(lblValue1, new PointFloat(ckzr(223), ckzr(1257)));
		InstanceHolder0482.bndg(lblValue1, StringResolver(57688));
		InstanceHolder0552.bndu(lblValue1, CreatePadding(2, 2));
		InstanceHolder0562.bndw(lblValue1, new SizeF(ckzr(228), ckzr(153)));
		InstanceHolder0832.bnfy(lblValue1, (StringTrimming)IntConstantProvider(5));
		// xrlblLastSubName
		InstanceHolder0822.bnfw(xrlblLastSubName, IntConstantProvider(0) != 0);
		InstanceHolder0532.bndq(xrlblLastSubName, new PointFloat(ckzr(223), ckzr(1258)));
		InstanceHolder0482.bndg(xrlblLastSubName, StringResolver(57750));
		InstanceHolder0552.bndu(xrlblLastSubName, CreatePadding(2, 2));
		InstanceHolder0562.bndw(xrlblLastSubName, new SizeF(ckzr(228), ckzr(153)));
		InstanceHolder0832.bnfy(xrlblLastSubName, (StringTrimming)IntConstantProvider(5));
		// xrlblFirstSubName
		InstanceHolder0822.bnfw(xrlblFirstSubName, IntConstantProvider(0) != 0);
		InstanceHolder0532.bndq(xrlblFirstSubName, new PointFloat(ckzr(223), ckzr(1259)));
		InstanceHolder0482.bndg(xrlblFirstSubName, StringResolver(57740));
		InstanceHolder0552.bndu(xrlblFirstSubName, CreatePadding(2, 2));
		InstanceHolder0562.bndw(xrlblFirstSubName, new SizeF(ckzr(228), ckzr(153)));
		InstanceHolder0832.bnfy(xrlblFirstSubName, (StringTrimming)IntConstantProvider(5));
		// lblValue4
		InstanceHolder0822.bnfw(lblValue4, IntConstantProvider(0) != 0);
		bindings = new ExpressionBinding[IntConstantProvider(1)];
		bindings[IntConstantProvider(0)] = InstanceHolder0162.bnau(StringResolver(38619), StringResolver(34858), StringResolver(57763));
		InstanceHolder0862.bnge(InstanceHolder0152.bnas(lblValue4), bindings);
		InstanceHolder0532.bndq(lblValue4, new PointFloat(ckzr(223), ckzr(1260)));
		InstanceHolder0482.bndg(lblValue4, StringResolver(57823));
		InstanceHolder0552.bndu(lblValue4, CreatePadding(2, 2));
		InstanceHolder0562.bndw(lblValue4, new SizeF(ckzr(228), ckzr(153)));
		InstanceHolder0832.bnfy(lblValue4, (StringTrimming)IntConstantProvider(5));
		// pageInfo
		InstanceHolder0532.bndq(pageInfo, new PointFloat(ckzr(231), ckzr(15)));
		InstanceHolder0482.bndg(pageInfo, StringResolver(59082));
		InstanceHolder0552.bndu(pageInfo, CreatePadding(2, 2));
		InstanceHolder2432.bnso(pageInfo, (PageInfo)IntConstantProvider(33));
		InstanceHolder0562.bndw(pageInfo, new SizeF(ckzr(158), ckzr(120)));
		InstanceHolder0592.bnec(InstanceHolder0572.bndy(pageInfo), IntConstantProvider(0) != 0);
		InstanceHolder0602.bnee(pageInfo, (TextAlignment)IntConstantProvider(89));
		InstanceHolder0142.bnaq(pageInfo, StringResolver(59134));
		// lblTitle
		InstanceHolder0522.bndo(lblTitle, InstanceHolder0512.bndm(StringResolver(34828), ckzr(2), (DXFontStyle)IntConstantProvider(6)));
		InstanceHolder0532.bndq(lblTitle, new PointFloat(ckzr(3), ckzr(3)));
		InstanceHolder0542.bnds(lblTitle, IntConstantProvider(1) != 0);
		InstanceHolder0482.bndg(lblTitle, StringResolver(55558));
		InstanceHolder0552.bndu(lblTitle, CreatePadding(2, 2));
		InstanceHolder0562.bndw(lblTitle, new SizeF(ckzr(121), ckzr(15)));
		InstanceHolder0582.bnea(InstanceHolder0572.bndy(lblTitle), IntConstantProvider(0) != 0);
		InstanceHolder0592.bnec(InstanceHolder0572.bndy(lblTitle), IntConstantProvider(0) != 0);
		lblTitle.Text = StringResolver(55612);
		InstanceHolder0602.bnee(lblTitle, (TextAlignment)IntConstantProvider(32));
		// parameter1
		InstanceHolder3802.bodg(parameter1, IntConstantProvider(1) != 0);
		parameter1.Description = StringResolver(56210);
		parameter1.Name = StringResolver(56241);
		// parameter2
		InstanceHolder3802.bodg(parameter2, IntConstantProvider(1) != 0);
		parameter2.Description = StringResolver(56250);
		parameter2.Name = StringResolver(56268);
		// parameter3
		InstanceHolder3802.bodg(parameter3, IntConstantProvider(1) != 0);
		parameter3.Description = StringResolver(56301);
		parameter3.Name = StringResolver(55826);
		// parameter4
		InstanceHolder3802.bodg(parameter4, IntConstantProvider(1) != 0);
		parameter4.Description = StringResolver(55843);
		parameter4.Name = StringResolver(55887);
		// parameter5
		parameter5.Name = StringResolver(55914);
		parameter5.Visible = IntConstantProvider(0) != 0;
		// controlStyle
		controlStyle.BackColor = InstanceHolder1022.HighlightBackColor();
		InstanceHolder1042.bnho(controlStyle, StringResolver(55951));
		InstanceHolder1052.bnhq(controlStyle, CreatePadding(2, 2));
		// detailReport
		var detailReportBands = new Band[IntConstantProvider(1)];
		detailReportBands[IntConstantProvider(0)] = detailBand2;
		InstanceHolder0682.bneu(InstanceHolder0672.bnes(detailReport), detailReportBands);
		InstanceHolder0692.bnew(detailReport, objectDataSource);
		InstanceHolder0712.bnfa(detailReport, IntConstantProvider(0));
		InstanceHolder0482.bndg(detailReport, StringResolver(55990));
		// detailBand2
		var detailBand2Controls = new XRControl[IntConstantProvider(43)];
		detailBand2Controls[IntConstantProvider(0)] = line10;
		detailBand2Controls[IntConstantProvider(1)] = line4;
		detailBand2Controls[IntConstantProvider(2)] = sectionLabel2;
		detailBand2Controls[IntConstantProvider(5)] = table2;
		detailBand2Controls[IntConstantProvider(3)] = line5;
		detailBand2Controls[IntConstantProvider(6)] = sectionLabel3;
		detailBand2Controls[IntConstantProvider(4)] = table3;
		detailBand2Controls[IntConstantProvider(26)] = table4;
		detailBand2Controls[IntConstantProvider(17)] = sectionLabel4;
		detailBand2Controls[IntConstantProvider(61)] = line6;
		detailBand2Controls[IntConstantProvider(16)] = line7;
		detailBand2Controls[IntConstantProvider(90)] = line1;
		detailBand2Controls[IntConstantProvider(93)] = line2;
		detailBand2Controls[IntConstantProvider(20)] = sectionLabel1;
		detailBand2Controls[IntConstantProvider(36)] = table1;
		detailBand2Controls[IntConstantProvider(44)] = line3;
		detailBand2Controls[IntConstantProvider(33)] = line8;
		detailBand2Controls[IntConstantProvider(83)] = line9;
		detailBand2Controls[IntConstantProvider(27)] = sectionLabel5;
		detailBand2Controls[IntConstantProvider(37)] = table5;
		InstanceHolder0502.bndk(InstanceHolder0492.bndi(detailBand2), detailBand2Controls);
		InstanceHolder0092.bnag(detailBand2, ckzr(1261));
		InstanceHolder0482.bndg(detailBand2, StringResolver(55973));
		// line10
		InstanceHolder0532.bndq(line10, new PointFloat(ckzr(1262), ckzr(1450)));
		InstanceHolder0482.bndg(line10, StringResolver(55981));
		InstanceHolder0562.bndw(line10, new SizeF(ckzr(228), ckzr(116)));
		// line4
		InstanceHolder0532.bndq(line4, new PointFloat(ckzr(1262), ckzr(1264)));
		InstanceHolder0482.bndg(line4, StringResolver(56021));
		InstanceHolder0562.bndw(line4, new SizeF(ckzr(228), ckzr(116)));
		// sectionLabel2
		InstanceHolder0522.bndo(sectionLabel2, InstanceHolder0512.bndm(StringResolver(34828), ckzr(19), (DXFontStyle)IntConstantProvider(1)));
		InstanceHolder0532.bndq(sectionLabel2, new PointFloat(ckzr(1262), ckzr(1265)));
		InstanceHolder0542.bnds(sectionLabel2, IntConstantProvider(1) != 0);
		InstanceHolder0482.bndg(sectionLabel2, StringResolver(56054));
		InstanceHolder0552.bndu(sectionLabel2, CreatePadding(2, 2));
		InstanceHolder0562.bndw(sectionLabel2, new SizeF(ckzr(1266), ckzr(55)));
		InstanceHolder0582.bnea(InstanceHolder0572.bndy(sectionLabel2), IntConstantProvider(0) != 0);
		InstanceHolder0872.bngg(InstanceHolder0572.bndy(sectionLabel2), IntConstantProvider(0) != 0);
		sectionLabel2.Text = StringResolver(56593);
		// table2
		InstanceHolder0522.bndo(table2, InstanceHolder1102.bnia(StringResolver(34828), ckzr(9)));
		InstanceHolder0532.bndq(table2, new PointFloat(ckzr(1262), ckzr(1267)));
		InstanceHolder0482.bndg(table2, StringResolver(56640));
		rows = new XRTableRow[IntConstantProvider(4)];
		rows[IntConstantProvider(0)] = table2Row1;
		rows[IntConstantProvider(1)] = table2Row2;
		rows[IntConstantProvider(2)] = table2Row3;
		rows[IntConstantProvider(5)] = table2Row4;
		rows[IntConstantProvider(3)] = table2Row5;
		rows[IntConstantProvider(6)] = table2Row6;
		InstanceHolder0732.bnfe(table2.Rows, rows);
		InstanceHolder0562.bndw(table2, new SizeF(ckzr(228), ckzr(1451)));
		InstanceHolder0582.bnea(InstanceHolder0572.bndy(table2), IntConstantProvider(0) != 0);
		// table2Row1
		cells = new XRTableCell[IntConstantProvider(2)];
		cells[IntConstantProvider(0)] = table2Cell1;
		cells[IntConstantProvider(1)] = table2Cell2;
		InstanceHolder0782.bnfo(table2Row1.Cells, cells);
		InstanceHolder0482.bndg(table2Row1, StringResolver(56651));
		InstanceHolder0592.bnec(InstanceHolder0572.bndy(table2Row1), IntConstantProvider(0) != 0);
		InstanceHolder0602.bnee(table2Row1, (TextAlignment)IntConstantProvider(32));
		InstanceHolder0812.bnfu(table2Row1, ScaledValueProvider(9));
		// table2Cell1
		SetCellFont(table2Cell1, ckzr(28), 0);
		InstanceHolder0542.bnds(table2Cell1, IntConstantProvider(1) != 0);
		InstanceHolder0482.bndg(table2Cell1, StringResolver(49533));
		InstanceHolder0552.bndu(table2Cell1, CreatePadding(3, 2));
		InstanceHolder0582.bnea(InstanceHolder0572.bndy(table2Cell1), IntConstantProvider(0) != 0);
		InstanceHolder0872.bngg(InstanceHolder0572.bndy(table2Cell1), IntConstantProvider(0) != 0);
		InstanceHolder0592.bnec(InstanceHolder0572.bndy(table2Cell1), IntConstantProvider(0) != 0);
		table2Cell1.Text = StringResolver(49554);
		InstanceHolder0602.bnee(table2Cell1, (TextAlignment)IntConstantProvider(33));
		InstanceHolder0842.bnga(table2Cell1, ScaledValueProvider(720));
		// table2Cell2
		InstanceHolder0822.bnfw(table2Cell2, IntConstantProvider(0) != 0);
		bindings = new ExpressionBinding[IntConstantProvider(2)];
		bindings[IntConstantProvider(0)] = InstanceHolder0162.bnau(StringResolver(38619), StringResolver(34858), StringResolver(49155));
		bindings[IntConstantProvider(1)] = InstanceHolder0162.bnau(StringResolver(38619), StringResolver(49285), StringResolver(49332));
		InstanceHolder0862.bnge(InstanceHolder0152.bnas(table2Cell2), bindings);
		SetCellFont(table2Cell2, ckzr(9), 0);
		InstanceHolder0542.bnds(table2Cell2, IntConstantProvider(1) != 0);
		InstanceHolder0482.bndg(table2Cell2, StringResolver(49326));
		InstanceHolder0552.bndu(table2Cell2, CreatePadding(2, 2));
		InstanceHolder0582.bnea(InstanceHolder0572.bndy(table2Cell2), IntConstantProvider(0) != 0);
		InstanceHolder0592.bnec(InstanceHolder0572.bndy(table2Cell2), IntConstantProvider(0) != 0);
		table2Cell2.Text = StringResolver(49401);
		InstanceHolder0602.bnee(table2Cell2, (TextAlignment)IntConstantProvider(89));
		InstanceHolder0842.bnga(table2Cell2, ScaledValueProvider(721));
		// table2Row2
		cells = new XRTableCell[IntConstantProvider(2)];
		cells[IntConstantProvider(0)] = table2Cell3;
		cells[IntConstantProvider(1)] = table2Cell4;
		InstanceHolder0782.bnfo(table2Row2.Cells, cells);
		InstanceHolder0482.bndg(table2Row2, StringResolver(49390));
		InstanceHolder0592.bnec(InstanceHolder0572.bndy(table2Row2), IntConstantProvider(0) != 0);
		InstanceHolder0602.bnee(table2Row2, (TextAlignment)IntConstantProvider(32));
		InstanceHolder0812.bnfu(table2Row2, ScaledValueProvider(9));
		// table2Cell3
		SetCellFont(table2Cell3, ckzr(28), 0);
		InstanceHolder0542.bnds(table2Cell3, IntConstantProvider(1) != 0);
		InstanceHolder0482.bndg(table2Cell3, StringResolver(49785));
		InstanceHolder0552.bndu(table2Cell3, CreatePadding(3, 2));
		InstanceHolder0582.bnea(InstanceHolder0572.bndy(table2Cell3), IntConstantProvider(0) != 0);
		InstanceHolder0872.bngg(InstanceHolder0572.bndy(table2Cell3), IntConstantProvider(0) != 0);
		InstanceHolder0592.bnec(InstanceHolder0572.bndy(table2Cell3), IntConstantProvider(0) != 0);
		table2Cell3.Text = StringResolver(49775);
		InstanceHolder0602.bnee(table2Cell3, (TextAlignment)IntConstantProvider(33));
		InstanceHolder0842.bnga(table2Cell3, ScaledValueProvider(720));
		// table2Cell4
		InstanceHolder0822.bnfw(table2Cell4, IntConstantProvider(0) != 0);
		bindings = new ExpressionBinding[IntConstantProvider(2)];
		bindings[IntConstantProvider(0)] = InstanceHolder0162.bnau(StringResolver(38619), StringResolver(34858), StringResolver(49793));
		bindings[IntConstantProvider(1)] = InstanceHolder0162.bnau(StringResolver(38619), StringResolver(49285), StringResolver(49332));
		InstanceHolder0862.bnge(InstanceHolder0152.bnas(table2Cell4), bindings);
		SetCellFont(table2Cell4, ckzr(9), 0);
		InstanceHolder0542.bnds(table2Cell4, IntConstantProvider(1) != 0);
		InstanceHolder0482.bndg(table2Cell4, StringResolver(49890));
		InstanceHolder0552.bndu(table2Cell4, CreatePadding(2, 2));
		InstanceHolder0582.bnea(InstanceHolder0572.bndy(table2Cell4), IntConstantProvider(0) != 0);
		InstanceHolder0592.bnec(InstanceHolder0572.bndy(table2Cell4), IntConstantProvider(0) != 0);
		InstanceHolder0602.bnee(table2Cell4, (TextAlignment)IntConstantProvider(89));
		InstanceHolder0842.bnga(table2Cell4, ScaledValueProvider(721));
		// table2Row3
		cells = new XRTableCell[IntConstantProvider(2)];
		cells[IntConstantProvider(0)] = table2Cell5;
		cells[IntConstantProvider(1)] = table2Cell6;
		InstanceHolder0782.bnfo(table2Row3.Cells, cells);
		InstanceHolder0482.bndg(table2Row3, StringResolver(50487));
		InstanceHolder0592.bnec(InstanceHolder0572.bndy(table2Row3), IntConstantProvider(0) != 0);
		InstanceHolder0602.bnee(table2Row3, (TextAlignment)IntConstantProvider(32));
		InstanceHolder0812.bnfu(table2Row3, ScaledValueProvider(9));
		// table2Cell5
		SetCellFont(table2Cell5, ckzr(28), 0);
		InstanceHolder0542.bnds(table2Cell5, IntConstantProvider(1) != 0);
		InstanceHolder0482.bndg(table2Cell5, StringResolver(50539));
		InstanceHolder0552.bndu(table2Cell5, CreatePadding(3, 2));
		InstanceHolder0582.bnea(InstanceHolder0572.bndy(table2Cell5), IntConstantProvider(0) != 0);
		InstanceHolder0872.bngg(InstanceHolder0572.bndy(table2Cell5), IntConstantProvider(0) != 0);
		InstanceHolder0592.bnec(InstanceHolder0572.bndy(table2Cell5), IntConstantProvider(0) != 0);
		table2Cell5.Text = StringResolver(50683);
		InstanceHolder0602.bnee(table2Cell5, (TextAlignment)IntConstantProvider(33));
		InstanceHolder0842.bnga(table2Cell5, ScaledValueProvider(720));
		// table2Cell6
		InstanceHolder0822.bnfw(table2Cell6, IntConstantProvider(0) != 0);
		bindings = new ExpressionBinding[IntConstantProvider(2)];
		bindings[IntConstantProvider(0)] = InstanceHolder0162.bnau(StringResolver(38619), StringResolver(34858), StringResolver(50306));
		bindings[IntConstantProvider(1)] = InstanceHolder0162.bnau(StringResolver(38619), StringResolver(49285), StringResolver(49332));
		InstanceHolder0862.bnge(InstanceHolder0152.bnas(table2Cell6), bindings);
		SetCellFont(table2Cell6, ckzr(9), 0);
		InstanceHolder0542.bnds(table2Cell6, IntConstantProvider(1) != 0);
		InstanceHolder0482.bndg(table2Cell6, StringResolver(50427));
		InstanceHolder0552.bndu(table2Cell6, CreatePadding(2, 2));
		InstanceHolder0582.bnea(InstanceHolder0572.bndy(table2Cell6), IntConstantProvider(0) != 0);
		InstanceHolder0592.bnec(InstanceHolder0572.bndy(table2Cell6), IntConstantProvider(0) != 0);
		InstanceHolder0602.bnee(table2Cell6, (TextAlignment)IntConstantProvider(89));
		InstanceHolder0842.bnga(table2Cell6, ScaledValueProvider(721));
		// table2Row4
		cells = new XRTableCell[IntConstantProvider(2)];
		cells[IntConstantProvider(0)] = table2Cell7;
		cells[IntConstantProvider(1)] = table2Cell8;
		InstanceHolder0782.bnfo(table2Row4.Cells, cells);
		InstanceHolder0482.bndg(table2Row4, StringResolver(51059));
		InstanceHolder0592.bnec(InstanceHolder0572.bndy(table2Row4), IntConstantProvider(0) != 0);
		InstanceHolder0602.bnee(table2Row4, (TextAlignment)IntConstantProvider(32));
		InstanceHolder0812.bnfu(table2Row4, ScaledValueProvider(9));
		// table2Cell7
		SetCellFont(table2Cell7, ckzr(28), 0);
		InstanceHolder0542.bnds(table2Cell7, IntConstantProvider(1) != 0);
		InstanceHolder0482.bndg(table2Cell7, StringResolver(80695));
		InstanceHolder0552.bndu(table2Cell7, CreatePadding(3, 2));
		InstanceHolder0582.bnea(InstanceHolder0572.bndy(table2Cell7), IntConstantProvider(0) != 0);
		InstanceHolder0872.bngg(InstanceHolder0572.bndy(table2Cell7), IntConstantProvider(0) != 0);
		InstanceHolder0592.bnec(InstanceHolder0572.bndy(table2Cell7), IntConstantProvider(0) != 0);
		table2Cell7.Text = StringResolver(80683);
		InstanceHolder0602.bnee(table2Cell7, (TextAlignment)IntConstantProvider(33));
		InstanceHolder0842.bnga(table2Cell7, ScaledValueProvider(720));
		// table2Cell8
		InstanceHolder0822.bnfw(table2Cell8, IntConstantProvider(0) != 0);
		bindings = new ExpressionBinding[IntConstantProvider(2)];
		bindings[IntConstantProvider(0)] = InstanceHolder0162.bnau(StringResolver(38619), StringResolver(34858), StringResolver(80819));
		bindings[IntConstantProvider(1)] = InstanceHolder0162.bnau(StringResolver(38619), StringResolver(49285), StringResolver(49332));
		InstanceHolder0862.bnge(InstanceHolder0152.bnas(table2Cell8), bindings);
		SetCellFont(table2Cell8, ckzr(9), 0);
		InstanceHolder0542.bnds(table2Cell8, IntConstantProvider(1) != 0);
		InstanceHolder0482.bndg(table2Cell8, StringResolver(80384));
		InstanceHolder0552.bndu(table2Cell8, CreatePadding(2, 2));
		InstanceHolder0582.bnea(InstanceHolder0572.bndy(table2Cell8), IntConstantProvider(0) != 0);
		InstanceHolder0592.bnec(InstanceHolder0572.bndy(table2Cell8), IntConstantProvider(0) != 0);
		InstanceHolder0602.bnee(table2Cell8, (TextAlignment)IntConstantProvider(89));
		InstanceHolder0842.bnga(table2Cell8, ScaledValueProvider(721));
		// table2Row5
		cells = new XRTableCell[IntConstantProvider(2)];
		cells[IntConstantProvider(0)] = table2Cell9;
		cells[IntConstantProvider(1)] = table2Cell10;
		InstanceHolder0782.bnfo(table2Row5.Cells, cells);
		InstanceHolder0482.bndg(table2Row5, StringResolver(80429));
		InstanceHolder0592.bnec(InstanceHolder0572.bndy(table2Row5), IntConstantProvider(0) != 0);
		InstanceHolder0602.bnee(table2Row5, (TextAlignment)IntConstantProvider(32));
		InstanceHolder0812.bnfu(table2Row5, ScaledValueProvider(9));
		// table2Cell9
		SetCellFont(table2Cell9, ckzr(28), 0);
		InstanceHolder0542.bnds(table2Cell9, IntConstantProvider(1) != 0);
		InstanceHolder0482.bndg(table2Cell9, StringResolver(80491));
		InstanceHolder0552.bndu(table2Cell9, CreatePadding(3, 2));
		InstanceHolder0582.bnea(InstanceHolder0572.bndy(table2Cell9), IntConstantProvider(0) != 0);
		InstanceHolder0872.bngg(InstanceHolder0572.bndy(table2Cell9), IntConstantProvider(0) != 0);
		InstanceHolder0592.bnec(InstanceHolder0572.bndy(table2Cell9), IntConstantProvider(0) != 0);
		table2Cell9.Text = StringResolver(80571);
		InstanceHolder0602.bnee(table2Cell9, (TextAlignment)IntConstantProvider(33));
		InstanceHolder0842.bnga(table2Cell9, ScaledValueProvider(720));
		// table2Cell10
		InstanceHolder0822.bnfw(table2Cell10, IntConstantProvider(0) != 0);
		bindings = new ExpressionBinding[IntConstantProvider(2)];
		bindings[IntConstantProvider(0)] = InstanceHolder0162.bnau(StringResolver(38619), StringResolver(34858), StringResolver(80555));
		bindings[IntConstantProvider(1)] = InstanceHolder0162.bnau(StringResolver(38619), StringResolver(49285), StringResolver(49332));
		InstanceHolder0862.bnge(InstanceHolder0152.bnas(table2Cell10), bindings);
		SetCellFont(table2Cell10, ckzr(9), 0);
		InstanceHolder0542.bnds(table2Cell10, IntConstantProvider(1) != 0);
		InstanceHolder0482.bndg(table2Cell10, StringResolver(81350));
		InstanceHolder0552.bndu(table2Cell10, CreatePadding(2, 2));
		InstanceHolder0582.bnea(InstanceHolder0572.bndy(table2Cell10), IntConstantProvider(0) != 0);
		InstanceHolder0592.bnec(InstanceHolder0572.bndy(table2Cell10), IntConstantProvider(0) != 0);
		table2Cell10.Text = StringResolver(81387);
		InstanceHolder0602.bnee(table2Cell10, (TextAlignment)IntConstantProvider(89));
		InstanceHolder0842.bnga(table2Cell10, ScaledValueProvider(721));
		// table2Row6
		cells = new XRTableCell[IntConstantProvider(2)];
		cells[IntConstantProvider(0)] = table2Cell11;
		cells[IntConstantProvider(1)] = table2Cell12;
		InstanceHolder0782.bnfo(table2Row6.Cells, cells);
		InstanceHolder0482.bndg(table2Row6, StringResolver(81015));
		InstanceHolder0592.bnec(InstanceHolder0572.bndy(table2Row6), IntConstantProvider(0) != 0);
		InstanceHolder0602.bnee(table2Row6, (TextAlignment)IntConstantProvider(32));
		InstanceHolder0812.bnfu(table2Row6, ScaledValueProvider(9));
		// table2Cell11
		SetCellFont(table2Cell11, ckzr(28), 1);
		InstanceHolder0542.bnds(table2Cell11, IntConstantProvider(1) != 0);
		InstanceHolder0482.bndg(table2Cell11, StringResolver(81060));
		InstanceHolder0552.bndu(table2Cell11, CreatePadding(3, 2));
		InstanceHolder0582.bnea(InstanceHolder0572.bndy(table2Cell11), IntConstantProvider(0) != 0);
		InstanceHolder0872.bngg(InstanceHolder0572.bndy(table2Cell11), IntConstantProvider(0) != 0);
		InstanceHolder0592.bnec(InstanceHolder0572.bndy(table2Cell11), IntConstantProvider(0) != 0);
		table2Cell11.Text = StringResolver(81092);
		InstanceHolder0602.bnee(table2Cell11, (TextAlignment)IntConstantProvider(33));
		InstanceHolder0842.bnga(table2Cell11, ScaledValueProvider(720));
		// table2Cell12
		bindings = new ExpressionBinding[IntConstantProvider(2)];
		bindings[IntConstantProvider(0)] = InstanceHolder0162.bnau(StringResolver(38619), StringResolver(34858), StringResolver(81135));
		bindings[IntConstantProvider(1)] = InstanceHolder0162.bnau(StringResolver(38619), StringResolver(49285), StringResolver(49332));
		InstanceHolder0862.bnge(InstanceHolder0152.bnas(table2Cell12), bindings);
		SetCellFont(table2Cell12, ckzr(9), 0);
		InstanceHolder0542.bnds(table2Cell12, IntConstantProvider(1) != 0);
		InstanceHolder0482.bndg(table2Cell12, StringResolver(81795));
		InstanceHolder0552.bndu(table2Cell12, CreatePadding(2, 2));
		InstanceHolder0582.bnea(InstanceHolder0572.bndy(table2Cell12), IntConstantProvider(0) != 0);
		InstanceHolder0592.bnec(InstanceHolder0572.bndy(table2Cell12), IntConstantProvider(0) != 0);
		InstanceHolder0602.bnee(table2Cell12, (TextAlignment)IntConstantProvider(89));
		InstanceHolder0842.bnga(table2Cell12, ScaledValueProvider(721));
		// line5
		InstanceHolder0532.bndq(line5, new PointFloat(ckzr(1269), ckzr(1270)));
		InstanceHolder0482.bndg(line5, StringResolver(81874));
		InstanceHolder0562.bndw(line5, new SizeF(ckzr(228), ckzr(116)));
		// sectionLabel3
		InstanceHolder0522.bndo(sectionLabel3, InstanceHolder0512.bndm(StringResolver(34828), ckzr(19), (DXFontStyle)IntConstantProvider(1)));
		InstanceHolder0532.bndq(sectionLabel3, new PointFloat(ckzr(1271), ckzr(1272)));
		InstanceHolder0542.bnds(sectionLabel3, IntConstantProvider(1) != 0);
		InstanceHolder0482.bndg(sectionLabel3, StringResolver(78238));
		InstanceHolder0552.bndu(sectionLabel3, CreatePadding(2, 2));
		InstanceHolder0562.bndw(sectionLabel3, new SizeF(ckzr(1266), ckzr(55)));
		InstanceHolder0582.bnea(InstanceHolder0572.bndy(sectionLabel3), IntConstantProvider(0) != 0);
		InstanceHolder0872.bngg(InstanceHolder0572.bndy(sectionLabel3), IntConstantProvider(0) != 0);
		sectionLabel3.Text = StringResolver(78258);
		// table3
		InstanceHolder0522.bndo(table3, InstanceHolder1102.bnia(StringResolver(34828), ckzr(9)));
		InstanceHolder0532.bndq(table3, new PointFloat(ckzr(1269), ckzr(1264)));
		InstanceHolder0482.bndg(table3, StringResolver(78303));
		rows = new XRTableRow[IntConstantProvider(4)];
		rows[IntConstantProvider(0)] = table3Row1;
		rows[IntConstantProvider(1)] = table3Row2;
		rows[IntConstantProvider(2)] = table3Row3;
		rows[IntConstantProvider(5)] = table3Row4;
		rows[IntConstantProvider(3)] = table3Row5;
		rows[IntConstantProvider(6)] = table3Row6;
		InstanceHolder0732.bnfe(table3.Rows, rows);
		InstanceHolder0562.bndw(table3, new SizeF(ckzr(228), ckzr(1451)));
		InstanceHolder0582.bnea(InstanceHolder0572.bndy(table3), IntConstantProvider(0) != 0);
		// table3Row1
		cells = new XRTableCell[IntConstantProvider(2)];
		cells[IntConstantProvider(0)] = table3Cell1;
		cells[IntConstantProvider(1)] = table3Cell2;
		InstanceHolder0782.bnfo(table3Row1.Cells, cells);
		InstanceHolder0482.bndg(table3Row1, StringResolver(68445));
		InstanceHolder0592.bnec(InstanceHolder0572.bndy(table3Row1), IntConstantProvider(0) != 0);
		InstanceHolder0602.bnee(table3Row1, (TextAlignment)IntConstantProvider(32));
		InstanceHolder0812.bnfu(table3Row1, ScaledValueProvider(9));
		// table3Cell1
		SetCellFont(table3Cell1, ckzr(28), 0);
		InstanceHolder0542.bnds(table3Cell1, IntConstantProvider(1) != 0);
		InstanceHolder0482.bndg(table3Cell1, StringResolver(68109));
		InstanceHolder0552.bndu(table3Cell1, CreatePadding(3, 2));
		InstanceHolder0582.bnea(InstanceHolder0572.bndy(table3Cell1), IntConstantProvider(0) != 0);
		InstanceHolder0872.bngg(InstanceHolder0572.bndy(table3Cell1), IntConstantProvider(0) != 0);
		InstanceHolder0592.bnec(InstanceHolder0572.bndy(table3Cell1), IntConstantProvider(0) != 0);
		table3Cell1.Text = StringResolver(49554);
		InstanceHolder0602.bnee(table3Cell1, (TextAlignment)IntConstantProvider(33));
		InstanceHolder0842.bnga(table3Cell1, ScaledValueProvider(720));
		// table3Cell2
		InstanceHolder0822.bnfw(table3Cell2, IntConstantProvider(0) != 0);
		bindings = new ExpressionBinding[IntConstantProvider(2)];
		bindings[IntConstantProvider(0)] = InstanceHolder0162.bnau(StringResolver(38619), StringResolver(34858), StringResolver(68904));
		bindings[IntConstantProvider(1)] = InstanceHolder0162.bnau(StringResolver(38619), StringResolver(49285), StringResolver(49332));
		InstanceHolder0862.bnge(InstanceHolder0152.bnas(table3Cell2), bindings);
		SetCellFont(table3Cell2, ckzr(9), 0);
		InstanceHolder0542.bnds(table3Cell2, IntConstantProvider(1) != 0);
		InstanceHolder0482.bndg(table3Cell2, StringResolver(68703));
		InstanceHolder0552.bndu(table3Cell2, CreatePadding(2, 2));
		InstanceHolder0582.bnea(InstanceHolder0572.bndy(table3Cell2), IntConstantProvider(0) != 0);
		InstanceHolder0592.bnec(InstanceHolder0572.bndy(table3Cell2), IntConstantProvider(0) != 0);
		table3Cell2.Text = StringResolver(49401);
		InstanceHolder0602.bnee(table3Cell2, (TextAlignment)IntConstantProvider(89));
		InstanceHolder0842.bnga(table3Cell2, ScaledValueProvider(721));
		// table3Row2
		cells = new XRTableCell[IntConstantProvider(2)];
		cells[IntConstantProvider(0)] = table3Cell3;
		cells[IntConstantProvider(1)] = table3Cell4;
		InstanceHolder0782.bnfo(table3Row2.Cells, cells);
		InstanceHolder0482.bndg(table3Row2, StringResolver(68743));
		InstanceHolder0592.bnec(InstanceHolder0572.bndy(table3Row2), IntConstantProvider(0) != 0);
		InstanceHolder0602.bnee(table3Row2, (TextAlignment)IntConstantProvider(32));
		InstanceHolder0812.bnfu(table3Row2, ScaledValueProvider(9));
		// table3Cell3
		SetCellFont(table3Cell3, ckzr(28), 0);
		InstanceHolder0542.bnds(table3Cell3, IntConstantProvider(1) != 0);
		InstanceHolder0482.bndg(table3Cell3, StringResolver(96801));
		InstanceHolder0552.bndu(table3Cell3, CreatePadding(3, 2));
		InstanceHolder0582.bnea(InstanceHolder0572.bndy(table3Cell3), IntConstantProvider(0) != 0);
		InstanceHolder0872.bngg(InstanceHolder0572.bndy(table3Cell3), IntConstantProvider(0) != 0);
		InstanceHolder0592.bnec(InstanceHolder0572.bndy(table3Cell3), IntConstantProvider(0) != 0);
		table3Cell3.Text = StringResolver(49775);
		InstanceHolder0602.bnee(table3Cell3, (TextAlignment)IntConstantProvider(33));
		InstanceHolder0842.bnga(table3Cell3, ScaledValueProvider(720));
		// table3Cell4
		InstanceHolder0822.bnfw(table3Cell4, IntConstantProvider(0) != 0);
		bindings = new ExpressionBinding[IntConstantProvider(2)];
		bindings[IntConstantProvider(0)] = InstanceHolder0162.bnau(StringResolver(38619), StringResolver(34858), StringResolver(96974));
		bindings[IntConstantProvider(1)] = InstanceHolder0162.bnau(StringResolver(38619), StringResolver(49285), StringResolver(49332));
		InstanceHolder0862.bnge(InstanceHolder0152.bnas(table3Cell4), bindings);
		SetCellFont(table3Cell4, ckzr(9), 0);
		InstanceHolder0542.bnds(table3Cell4, IntConstantProvider(1) != 0);
		InstanceHolder0482.bndg(table3Cell4, StringResolver(97771));
		InstanceHolder0552.bndu(table3Cell4, CreatePadding(2, 2));
		InstanceHolder0582.bnea(InstanceHolder0572.bndy(table3Cell4), IntConstantProvider(0) != 0);
		InstanceHolder0592.bnec(InstanceHolder0572.bndy(table3Cell4), IntConstantProvider(0) != 0);
		InstanceHolder0602.bnee(table3Cell4, (TextAlignment)IntConstantProvider(89));
		InstanceHolder0842.bnga(table3Cell4, ScaledValueProvider(721));
		// table3Row3
		cells = new XRTableCell[IntConstantProvider(2)];
		cells[IntConstantProvider(0)] = table3Cell5;
		cells[IntConstantProvider(1)] = table3Cell6;
		InstanceHolder0782.bnfo(table3Row3.Cells, cells);
		InstanceHolder0482.bndg(table3Row3, StringResolver(97489));
		InstanceHolder0592.bnec(InstanceHolder0572.bndy(table3Row3), IntConstantProvider(0) != 0);
		InstanceHolder0602.bnee(table3Row3, (TextAlignment)IntConstantProvider(32));
		InstanceHolder0812.bnfu(table3Row3, ScaledValueProvider(9));
		// table3Cell5
		SetCellFont(table3Cell5, ckzr(28), 0);
		InstanceHolder0542.bnds(table3Cell5, IntConstantProvider(1) != 0);
		InstanceHolder0482.bndg(table3Cell5, StringResolver(98121));
		InstanceHolder0552.bndu(table3Cell5, CreatePadding(3, 2));
		InstanceHolder0582.bnea(InstanceHolder0572.bndy(table3Cell5), IntConstantProvider(0) != 0);
		InstanceHolder0872.bngg(InstanceHolder0572.bndy(table3Cell5), IntConstantProvider(0) != 0);
		InstanceHolder0592.bnec(InstanceHolder0572.bndy(table3Cell5), IntConstantProvider(0) != 0);
		table3Cell5.Text = StringResolver(50683);
		InstanceHolder0602.bnee(table3Cell5, (TextAlignment)IntConstantProvider(33));
		InstanceHolder0842.bnga(table3Cell5, ScaledValueProvider(720));
		// table3Cell6
		InstanceHolder0822.bnfw(table3Cell6, IntConstantProvider(0) != 0);
		bindings = new ExpressionBinding[IntConstantProvider(2)];
		bindings[IntConstantProvider(0)] = InstanceHolder0162.bnau(StringResolver(38619), StringResolver(34858), StringResolver(98210));
		bindings[IntConstantProvider(1)] = InstanceHolder0162.bnau(StringResolver(38619), StringResolver(49285), StringResolver(49332));
		InstanceHolder0862.bnge(InstanceHolder0152.bnas(table3Cell6), bindings);
		SetCellFont(table3Cell6, ckzr(9), 0);
		InstanceHolder0542.bnds(table3Cell6, IntConstantProvider(1) != 0);
		InstanceHolder0482.bndg(table3Cell6, StringResolver(94513));
		InstanceHolder0552.bndu(table3Cell6, CreatePadding(2, 2));
		InstanceHolder0582.bnea(InstanceHolder0572.bndy(table3Cell6), IntConstantProvider(0) != 0);
		InstanceHolder0592.bnec(InstanceHolder0572.bndy(table3Cell6), IntConstantProvider(0) != 0);
		InstanceHolder0602.bnee(table3Cell6, (TextAlignment)IntConstantProvider(89));
		InstanceHolder0842.bnga(table3Cell6, ScaledValueProvider(721));
		// table3Row4
		cells = new XRTableCell[IntConstantProvider(2)];
		cells[IntConstantProvider(0)] = table3Cell7;
		cells[IntConstantProvider(1)] = table3Cell8;
		InstanceHolder0782.bnfo(table3Row4.Cells, cells);
		InstanceHolder0482.bndg(table3Row4, StringResolver(94631));
		InstanceHolder0592.bnec(InstanceHolder0572.bndy(table3Row4), IntConstantProvider(0) != 0);
		InstanceHolder0602.bnee(table3Row4, (TextAlignment)IntConstantProvider(32));
		InstanceHolder0812.bnfu(table3Row4, ScaledValueProvider(9));
		// table3Cell7
		SetCellFont(table3Cell7, ckzr(28), 0);
		InstanceHolder0542.bnds(table3Cell7, IntConstantProvider(1) != 0);
		InstanceHolder0482.bndg(table3Cell7, StringResolver(94691));
		InstanceHolder0552.bndu(table3Cell7, CreatePadding(3, 2));
		InstanceHolder0582.bnea(InstanceHolder0572.bndy(table3Cell7), IntConstantProvider(0) != 0);
		InstanceHolder0872.bngg(InstanceHolder0572.bndy(table3Cell7), IntConstantProvider(0) != 0);
		InstanceHolder0592.bnec(InstanceHolder0572.bndy(table3Cell7), IntConstantProvider(0) != 0);
		InstanceHolder0602.bnee(table3Cell7, (TextAlignment)IntConstantProvider(33));
		InstanceHolder0842.bnga(table3Cell7, ScaledValueProvider(720));
		// table3Cell8
		InstanceHolder0822.bnfw(table3Cell8, IntConstantProvider(0) != 0);
		SetCellFont(table3Cell8, ckzr(9), 0);
		InstanceHolder0542.bnds(table3Cell8, IntConstantProvider(1) != 0);
		InstanceHolder0482.bndg(table3Cell8, StringResolver(94290));
		InstanceHolder0552.bndu(table3Cell8, CreatePadding(2, 2));
		InstanceHolder0582.bnea(InstanceHolder0572.bndy(table3Cell8), IntConstantProvider(0) != 0);
		InstanceHolder0592.bnec(InstanceHolder0572.bndy(table3Cell8), IntConstantProvider(0) != 0);
		InstanceHolder0602.bnee(table3Cell8, (TextAlignment)IntConstantProvider(89));
		InstanceHolder0842.bnga(table3Cell8, ScaledValueProvider(721));
		// table3Row5
		cells = new XRTableCell[IntConstantProvider(2)];
		cells[IntConstantProvider(0)] = table3Cell9;
		cells[IntConstantProvider(1)] = table3Cell10;
		InstanceHolder0782.bnfo(table3Row5.Cells, cells);
		InstanceHolder0482.bndg(table3Row5, StringResolver(94356));
		InstanceHolder0592.bnec(InstanceHolder0572.bndy(table3Row5), IntConstantProvider(0) != 0);
		InstanceHolder0602.bnee(table3Row5, (TextAlignment)IntConstantProvider(32));
		InstanceHolder0812.bnfu(table3Row5, ScaledValueProvider(9));
		// table3Cell9
		SetCellFont(table3Cell9, ckzr(28), 0);
		InstanceHolder0542.bnds(table3Cell9, IntConstantProvider(1) != 0);
		InstanceHolder0482.bndg(table3Cell9, StringResolver(93460));
		InstanceHolder0552.bndu(table3Cell9, CreatePadding(3, 2));
		InstanceHolder0582.bnea(InstanceHolder0572.bndy(table3Cell9), IntConstantProvider(0) != 0);
		InstanceHolder0872.bngg(InstanceHolder0572.bndy(table3Cell9), IntConstantProvider(0) != 0);
		InstanceHolder0592.bnec(InstanceHolder0572.bndy(table3Cell9), IntConstantProvider(0) != 0);
		table3Cell9.Text = StringResolver(80571);
		InstanceHolder0602.bnee(table3Cell9, (TextAlignment)IntConstantProvider(33));
		InstanceHolder0842.bnga(table3Cell9, ScaledValueProvider(720));
		// table3Cell10
		InstanceHolder0822.bnfw(table3Cell10, IntConstantProvider(0) != 0);
		bindings = new ExpressionBinding[IntConstantProvider(2)];
		bindings[IntConstantProvider(0)] = InstanceHolder0162.bnau(StringResolver(38619), StringResolver(34858), StringResolver(94015));
		bindings[IntConstantProvider(1)] = InstanceHolder0162.bnau(StringResolver(38619), StringResolver(49285), StringResolver(49332));
		InstanceHolder0862.bnge(InstanceHolder0152.bnas(table3Cell10), bindings);
		SetCellFont(table3Cell10, ckzr(9), 0);
		InstanceHolder0542.bnds(table3Cell10, IntConstantProvider(1) != 0);
		InstanceHolder0482.bndg(table3Cell10, StringResolver(94179));
		InstanceHolder0552.bndu(table3Cell10, CreatePadding(2, 2));
		InstanceHolder0582.bnea(InstanceHolder0572.bndy(table3Cell10), IntConstantProvider(0) != 0);
		InstanceHolder0592.bnec(InstanceHolder0572.bndy(table3Cell10), IntConstantProvider(0) != 0);
		table3Cell10.Text = StringResolver(81387);
		InstanceHolder0602.bnee(table3Cell10, (TextAlignment)IntConstantProvider(89));
		InstanceHolder0842.bnga(table3Cell10, ScaledValueProvider(721));
		// table3Row6
		cells = new XRTableCell[IntConstantProvider(2)];
		cells[IntConstantProvider(0)] = table3Cell11;
		cells[IntConstantProvider(1)] = table3Cell12;
		InstanceHolder0782.bnfo(table3Row6.Cells, cells);
		InstanceHolder0482.bndg(table3Row6, StringResolver(93785));
		InstanceHolder0592.bnec(InstanceHolder0572.bndy(table3Row6), IntConstantProvider(0) != 0);
		InstanceHolder0602.bnee(table3Row6, (TextAlignment)IntConstantProvider(32));
		InstanceHolder0812.bnfu(table3Row6, ScaledValueProvider(9));
		// table3Cell11
		SetCellFont(table3Cell11, ckzr(28), 1);
		InstanceHolder0542.bnds(table3Cell11, IntConstantProvider(1) != 0);
		InstanceHolder0482.bndg(table3Cell11, StringResolver(93918));
		InstanceHolder0552.bndu(table3Cell11, CreatePadding(3, 2));
		InstanceHolder0582.bnea(InstanceHolder0572.bndy(table3Cell11), IntConstantProvider(0) != 0);
		InstanceHolder0872.bngg(InstanceHolder0572.bndy(table3Cell11), IntConstantProvider(0) != 0);
		InstanceHolder0592.bnec(InstanceHolder0572.bndy(table3Cell11), IntConstantProvider(0) != 0);
		table3Cell11.Text = StringResolver(81092);
		InstanceHolder0602.bnee(table3Cell11, (TextAlignment)IntConstantProvider(33));
		InstanceHolder0842.bnga(table3Cell11, ScaledValueProvider(720));
		// table3Cell12
		bindings = new ExpressionBinding[IntConstantProvider(2)];
		bindings[IntConstantProvider(0)] = InstanceHolder0162.bnau(StringResolver(38619), StringResolver(34858), StringResolver(90485));
		bindings[IntConstantProvider(1)] = InstanceHolder0162.bnau(StringResolver(38619), StringResolver(49285), StringResolver(49332));
		InstanceHolder0862.bnge(InstanceHolder0152.bnas(table3Cell12), bindings);
		SetCellFont(table3Cell12, ckzr(9), 0);
		InstanceHolder0542.bnds(table3Cell12, IntConstantProvider(1) != 0);
		InstanceHolder0482.bndg(table3Cell12, StringResolver(90896));
		InstanceHolder0552.bndu(table3Cell12, CreatePadding(2, 2));
		InstanceHolder0582.bnea(InstanceHolder0572.bndy(table3Cell12), IntConstantProvider(0) != 0);
		InstanceHolder0592.bnec(InstanceHolder0572.bndy(table3Cell12), IntConstantProvider(0) != 0);
		InstanceHolder0602.bnee(table3Cell12, (TextAlignment)IntConstantProvider(89));
		InstanceHolder0842.bnga(table3Cell12, ScaledValueProvider(721));
		// table4
		InstanceHolder0522.bndo(table4, InstanceHolder1102.bnia(StringResolver(34828), ckzr(9)));
		InstanceHolder0532.bndq(table4, new PointFloat(ckzr(1271), ckzr(1452)));
		InstanceHolder0482.bndg(table4, StringResolver(90932));
		rows = new XRTableRow[IntConstantProvider(1)];
		rows[IntConstantProvider(0)] = table4Row1;
		InstanceHolder0732.bnfe(table4.Rows, rows);
		InstanceHolder0562.bndw(table4, new SizeF(ckzr(228), ckzr(1274)));
		InstanceHolder0582.bnea(InstanceHolder0572.bndy(table4), IntConstantProvider(0) != 0);
		// table4Row1
		cells = new XRTableCell[IntConstantProvider(2)];
		cells[IntConstantProvider(0)] = table4Cell1;
		cells[IntConstantProvider(1)] = table4Cell2;
		InstanceHolder0782.bnfo(table4Row1.Cells, cells);
		InstanceHolder0482.bndg(table4Row1, StringResolver(88962));
		InstanceHolder0592.bnec(InstanceHolder0572.bndy(table4Row1), IntConstantProvider(0) != 0);
		InstanceHolder0602.bnee(table4Row1, (TextAlignment)IntConstantProvider(32));
		InstanceHolder0812.bnfu(table4Row1, ScaledValueProvider(9));
		// table4Cell1
		SetCellFont(table4Cell1, ckzr(28), 0);
		InstanceHolder0542.bnds(table4Cell1, IntConstantProvider(1) != 0);
		InstanceHolder0482.bndg(table4Cell1, StringResolver(89346));
		InstanceHolder0552.bndu(table4Cell1, CreatePadding(3, 2));
		InstanceHolder0582.bnea(InstanceHolder0572.bndy(table4Cell1), IntConstantProvider(0) != 0);
		InstanceHolder0872.bngg(InstanceHolder0572.bndy(table4Cell1), IntConstantProvider(0) != 0);
		InstanceHolder0592.bnec(InstanceHolder0572.bndy(table4Cell1), IntConstantProvider(0) != 0);
		table4Cell1.Text = StringResolver(89577);
		InstanceHolder0602.bnee(table4Cell1, (TextAlignment)IntConstantProvider(33));
		InstanceHolder0842.bnga(table4Cell1, ScaledValueProvider(720));
		// table4Cell2
		InstanceHolder0822.bnfw(table4Cell2, IntConstantProvider(0) != 0);
		bindings = new ExpressionBinding[IntConstantProvider(2)];
		bindings[IntConstantProvider(0)] = InstanceHolder0162.bnau(StringResolver(38619), StringResolver(34858), StringResolver(89126));
		bindings[IntConstantProvider(1)] = InstanceHolder0162.bnau(StringResolver(38619), StringResolver(49285), StringResolver(49332));
		InstanceHolder0862.bnge(InstanceHolder0152.bnas(table4Cell2), bindings);
		SetCellFont(table4Cell2, ckzr(9), 0);
		InstanceHolder0542.bnds(table4Cell2, IntConstantProvider(1) != 0);
		InstanceHolder0482.bndg(table4Cell2, StringResolver(86860));
		InstanceHolder0552.bndu(table4Cell2, CreatePadding(2, 2));
		InstanceHolder0582.bnea(InstanceHolder0572.bndy(table4Cell2), IntConstantProvider(0) != 0);
		InstanceHolder0592.bnec(InstanceHolder0572.bndy(table4Cell2), IntConstantProvider(0) != 0);
		InstanceHolder0602.bnee(table4Cell2, (TextAlignment)IntConstantProvider(89));
		InstanceHolder0142.bnaq(table4Cell2, StringResolver(87017));
		InstanceHolder0842.bnga(table4Cell2, ScaledValueProvider(721));
		// sectionLabel4
		InstanceHolder0522.bndo(sectionLabel4, InstanceHolder0512.bndm(StringResolver(34828), ckzr(19), (DXFontStyle)IntConstantProvider(1)));
		InstanceHolder0532.bndq(sectionLabel4, new PointFloat(ckzr(1271), ckzr(1453)));
		InstanceHolder0542.bnds(sectionLabel4, IntConstantProvider(1) != 0);
		InstanceHolder0482.bndg(sectionLabel4, StringResolver(86770));
		InstanceHolder0552.bndu(sectionLabel4, CreatePadding(2, 2));
		InstanceHolder0562.bndw(sectionLabel4, new SizeF(ckzr(1276), ckzr(55)));
		InstanceHolder0582.bnea(InstanceHolder0572.bndy(sectionLabel4), IntConstantProvider(0) != 0);
		InstanceHolder0872.bngg(InstanceHolder0572.bndy(sectionLabel4), IntConstantProvider(0) != 0);
		sectionLabel4.Text = StringResolver(89577);
		// line6
		InstanceHolder0532.bndq(line6, new PointFloat(ckzr(1271), ckzr(1454)));
		InstanceHolder0482.bndg(line6, StringResolver(87898));
		InstanceHolder0562.bndw(line6, new SizeF(ckzr(228), ckzr(1278)));
		// line7
		InstanceHolder0532.bndq(line7, new PointFloat(ckzr(1271), ckzr(1282)));
		InstanceHolder0482.bndg(line7, StringResolver(87935));
		InstanceHolder0562.bndw(line7, new SizeF(ckzr(228), ckzr(116)));
		// line1
		InstanceHolder0532.bndq(line1, new PointFloat(ckzr(1262), ckzr(1282)));
		InstanceHolder0482.bndg(line1, StringResolver(88032));
		InstanceHolder0562.bndw(line1, new SizeF(ckzr(228), ckzr(116)));
		// line2
		InstanceHolder0532.bndq(line2, new PointFloat(ckzr(1262), ckzr(1455)));
		InstanceHolder0482.bndg(line2, StringResolver(87577));
		InstanceHolder0562.bndw(line2, new SizeF(ckzr(228), ckzr(116)));
		// sectionLabel1
		InstanceHolder0522.bndo(sectionLabel1, InstanceHolder0512.bndm(StringResolver(34828), ckzr(19), (DXFontStyle)IntConstantProvider(1)));
		InstanceHolder0532.bndq(sectionLabel1, new PointFloat(ckzr(1262), ckzr(1456)));
		InstanceHolder0542.bnds(sectionLabel1, IntConstantProvider(1) != 0);
		InstanceHolder0482.bndg(sectionLabel1, StringResolver(85515));
		InstanceHolder0552.bndu(sectionLabel1, CreatePadding(2, 2));
		InstanceHolder0562.bndw(sectionLabel1, new SizeF(ckzr(1266), ckzr(69)));
		InstanceHolder0582.bnea(InstanceHolder0572.bndy(sectionLabel1), IntConstantProvider(0) != 0);
		InstanceHolder0872.bngg(InstanceHolder0572.bndy(sectionLabel1), IntConstantProvider(0) != 0);
		sectionLabel1.Text = StringResolver(82391);
		// table1
		InstanceHolder0522.bndo(table1, InstanceHolder1102.bnia(StringResolver(34828), ckzr(9)));
		InstanceHolder0532.bndq(table1, new PointFloat(ckzr(1262), ckzr(1457)));
		InstanceHolder0482.bndg(table1, StringResolver(82054));
		rows = new XRTableRow[IntConstantProvider(1)];
		rows[IntConstantProvider(0)] = table1Row1;
		InstanceHolder0732.bnfe(table1.Rows, rows);
		InstanceHolder0562.bndw(table1, new SizeF(ckzr(228), ckzr(1283)));
		InstanceHolder0582.bnea(InstanceHolder0572.bndy(table1), IntConstantProvider(0) != 0);
		// table1Row1
		cells = new XRTableCell[IntConstantProvider(2)];
		cells[IntConstantProvider(0)] = table1Cell1;
		cells[IntConstantProvider(1)] = table1Cell2;
		InstanceHolder0782.bnfo(table1Row1.Cells, cells);
		InstanceHolder0482.bndg(table1Row1, StringResolver(82175));
		InstanceHolder0592.bnec(InstanceHolder0572.bndy(table1Row1), IntConstantProvider(0) != 0);
		InstanceHolder0602.bnee(table1Row1, (TextAlignment)IntConstantProvider(32));
		InstanceHolder0812.bnfu(table1Row1, ScaledValueProvider(9));
		// table1Cell1
		SetCellFont(table1Cell1, ckzr(28), 1);
		InstanceHolder0542.bnds(table1Cell1, IntConstantProvider(1) != 0);
		InstanceHolder0482.bndg(table1Cell1, StringResolver(82748));
		InstanceHolder0552.bndu(table1Cell1, CreatePadding(3, 2));
		InstanceHolder0582.bnea(InstanceHolder0572.bndy(table1Cell1), IntConstantProvider(0) != 0);
		InstanceHolder0872.bngg(InstanceHolder0572.bndy(table1Cell1), IntConstantProvider(0) != 0);
		InstanceHolder0592.bnec(InstanceHolder0572.bndy(table1Cell1), IntConstantProvider(0) != 0);
		table1Cell1.Text = StringResolver(82391);
		InstanceHolder0602.bnee(table1Cell1, (TextAlignment)IntConstantProvider(33));
		InstanceHolder0842.bnga(table1Cell1, ScaledValueProvider(720));
		// table1Cell2
		InstanceHolder0822.bnfw(table1Cell2, IntConstantProvider(0) != 0);
		bindings = new ExpressionBinding[IntConstantProvider(2)];
		bindings[IntConstantProvider(0)] = InstanceHolder0162.bnau(StringResolver(38619), StringResolver(34858), StringResolver(82821));
		bindings[IntConstantProvider(1)] = InstanceHolder0162.bnau(StringResolver(38619), StringResolver(49285), StringResolver(49332));
		InstanceHolder0862.bnge(InstanceHolder0152.bnas(table1Cell2), bindings);
		SetCellFont(table1Cell2, ckzr(9), 0);
		InstanceHolder0542.bnds(table1Cell2, IntConstantProvider(1) != 0);
		InstanceHolder0482.bndg(table1Cell2, StringResolver(112864));
		InstanceHolder0552.bndu(table1Cell2, CreatePadding(2, 2));
		InstanceHolder0582.bnea(InstanceHolder0572.bndy(table1Cell2), IntConstantProvider(0) != 0);
		InstanceHolder0592.bnec(InstanceHolder0572.bndy(table1Cell2), IntConstantProvider(0) != 0);
		InstanceHolder0602.bnee(table1Cell2, (TextAlignment)IntConstantProvider(89));
		InstanceHolder0842.bnga(table1Cell2, ScaledValueProvider(721));
		// line3
		InstanceHolder0532.bndq(line3, new PointFloat(ckzr(1269), ckzr(1458)));
		InstanceHolder0482.bndg(line3, StringResolver(111427));
		InstanceHolder0562.bndw(line3, new SizeF(ckzr(228), ckzr(116)));
		// line8
		InstanceHolder0532.bndq(line8, new PointFloat(ckzr(1271), ckzr(1285)));
		InstanceHolder0482.bndg(line8, StringResolver(111504));
		InstanceHolder0562.bndw(line8, new SizeF(ckzr(228), ckzr(116)));
		// line9
		InstanceHolder0532.bndq(line9, new PointFloat(ckzr(1271), ckzr(1286)));
		InstanceHolder0482.bndg(line9, StringResolver(111515));
		InstanceHolder0562.bndw(line9, new SizeF(ckzr(228), ckzr(1278)));
		// sectionLabel5
		InstanceHolder0522.bndo(sectionLabel5, InstanceHolder0512.bndm(StringResolver(34828), ckzr(19), (DXFontStyle)IntConstantProvider(1)));
		InstanceHolder0532.bndq(sectionLabel5, new PointFloat(ckzr(1271), ckzr(1287)));
		InstanceHolder0542.bnds(sectionLabel5, IntConstantProvider(1) != 0);
		InstanceHolder0482.bndg(sectionLabel5, StringResolver(99093));
		InstanceHolder0552.bndu(sectionLabel5, CreatePadding(2, 2));
		InstanceHolder0562.bndw(sectionLabel5, new SizeF(ckzr(1276), ckzr(55)));
		InstanceHolder0582.bnea(InstanceHolder0572.bndy(sectionLabel5), IntConstantProvider(0) != 0);
		InstanceHolder0872.bngg(InstanceHolder0572.bndy(sectionLabel5), IntConstantProvider(0) != 0);
		sectionLabel5.Text = StringResolver(99393);
		// table5
		InstanceHolder0522.bndo(table5, InstanceHolder1102.bnia(StringResolver(34828), ckzr(9)));
		InstanceHolder0532.bndq(table5, new PointFloat(ckzr(1271), ckzr(1288)));
		InstanceHolder0482.bndg(table5, StringResolver(99534));
		rows = new XRTableRow[IntConstantProvider(1)];
		rows[IntConstantProvider(0)] = table5Row1;
		InstanceHolder0732.bnfe(table5.Rows, rows);
		InstanceHolder0562.bndw(table5, new SizeF(ckzr(228), ckzr(1274)));
		InstanceHolder0582.bnea(InstanceHolder0572.bndy(table5), IntConstantProvider(0) != 0);
		// table5Row1
		cells = new XRTableCell[IntConstantProvider(2)];
		cells[IntConstantProvider(0)] = table5Cell1;
		cells[IntConstantProvider(1)] = table5Cell2;
		InstanceHolder0782.bnfo(table5Row1.Cells, cells);
		InstanceHolder0482.bndg(table5Row1, StringResolver(100134));
		InstanceHolder0592.bnec(InstanceHolder0572.bndy(table5Row1), IntConstantProvider(0) != 0);
		InstanceHolder0602.bnee(table5Row1, (TextAlignment)IntConstantProvider(32));
		InstanceHolder0812.bnfu(table5Row1, ScaledValueProvider(9));
		// table5Cell1
		SetCellFont(table5Cell1, ckzr(28), 0);
		InstanceHolder0542.bnds(table5Cell1, IntConstantProvider(1) != 0);
		InstanceHolder0482.bndg(table5Cell1, StringResolver(99927));
		InstanceHolder0552.bndu(table5Cell1, CreatePadding(3, 2));
		InstanceHolder0582.bnea(InstanceHolder0572.bndy(table5Cell1), IntConstantProvider(0) != 0);
		InstanceHolder0872.bngg(InstanceHolder0572.bndy(table5Cell1), IntConstantProvider(0) != 0);
		InstanceHolder0592.bnec(InstanceHolder0572.bndy(table5Cell1), IntConstantProvider(0) != 0);
		table5Cell1.Text = StringResolver(99961);
		InstanceHolder0602.bnee(table5Cell1, (TextAlignment)IntConstantProvider(33));
		InstanceHolder0842.bnga(table5Cell1, ScaledValueProvider(720));
		// table5Cell2
		InstanceHolder0822.bnfw(table5Cell2, IntConstantProvider(0) != 0);
		bindings = new ExpressionBinding[IntConstantProvider(1)];
		bindings[IntConstantProvider(0)] = InstanceHolder0162.bnau(StringResolver(38619), StringResolver(34858), StringResolver(129122));
		InstanceHolder0862.bnge(InstanceHolder0152.bnas(table5Cell2), bindings);
		SetCellFont(table5Cell2, ckzr(9), 0);
		InstanceHolder0542.bnds(table5Cell2, IntConstantProvider(1) != 0);
		InstanceHolder0482.bndg(table5Cell2, StringResolver(49401));
		InstanceHolder0552.bndu(table5Cell2, CreatePadding(2, 2));
		InstanceHolder0582.bnea(InstanceHolder0572.bndy(table5Cell2), IntConstantProvider(0) != 0);
		InstanceHolder0592.bnec(InstanceHolder0572.bndy(table5Cell2), IntConstantProvider(0) != 0);
		InstanceHolder0602.bnee(table5Cell2, (TextAlignment)IntConstantProvider(89));
		InstanceHolder0142.bnaq(table5Cell2, StringResolver(129958));
		InstanceHolder0842.bnga(table5Cell2, ScaledValueProvider(721));
		// objectDataSource
		SingletonHolder5452.bmzi(objectDataSource, SelfHolder317.TypeHandleResolver(typeof(WorkbookVM).TypeHandle));
		InstanceHolder0902.bngm(objectDataSource, StringResolver(128139));
		// parameter6
		InstanceHolder3802.bodg(parameter6, IntConstantProvider(1) != 0);
		parameter6.Description = StringResolver(60798);
		parameter6.Name = StringResolver(126815);
		InstanceHolder0652.bneo(parameter6, StringResolver(126879));
		// parameter7
		InstanceHolder3802.bodg(parameter7, IntConstantProvider(1) != 0);
		parameter7.Description = StringResolver(61164);
		parameter7.Name = StringResolver(126639);
		InstanceHolder0652.bneo(parameter7, StringResolver(126879));
		// parameter8
		InstanceHolder3802.bodg(parameter8, IntConstantProvider(1) != 0);
		parameter8.Description = StringResolver(122923);
		parameter8.Name = StringResolver(122965);
		ReportParameterTypeSetter.SetTypeByName(parameter8, StringResolver(123818));
		InstanceHolder0652.bneo(parameter8, StringResolver(126879));
		// report
		var reportBands = new Band[IntConstantProvider(3)];
		reportBands[IntConstantProvider(0)] = topMarginBand;
		reportBands[IntConstantProvider(1)] = bottomMarginBand;
		reportBands[IntConstantProvider(2)] = Detail;
		reportBands[IntConstantProvider(5)] = detailReport;
		InstanceHolder0682.bneu(InstanceHolder1062.bnhs(this), reportBands);
		var reportComponents = new IComponent[IntConstantProvider(1)];
		reportComponents[IntConstantProvider(0)] = objectDataSource;
		InstanceHolder1082.bnhw(InstanceHolder1072.bnhu(this), reportComponents);
		InstanceHolder1092.bnhy(this, objectDataSource);
		InstanceHolder0522.bndo(this, InstanceHolder1102.bnia(StringResolver(34828), ckzr(28)));
		InstanceHolder1122.bnie(this, InstanceHolder1112.bnic(ckzr(15), ckzr(15), ckzr(0), ckzr(0)));
		InstanceHolder1132.bnig(this, IntConstantProvider(91));
		InstanceHolder1142.bnii(this, IntConstantProvider(92));
		InstanceHolder1152.bnik(this, (PaperKind)IntConstantProvider(61));
		var reportParameters = new DevExpress.XtraReports.Parameters.Parameter[IntConstantProvider(17)];
		reportParameters[IntConstantProvider(0)] = parameter6;
		reportParameters[IntConstantProvider(1)] = parameter7;
		reportParameters[IntConstantProvider(2)] = parameter8;
		reportParameters[IntConstantProvider(5)] = parameter1;
		reportParameters[IntConstantProvider(3)] = parameter2;
		reportParameters[IntConstantProvider(6)] = parameter3;
		reportParameters[IntConstantProvider(4)] = parameter4;
		reportParameters[IntConstantProvider(26)] = parameter5;
		InstanceHolder1172.bnio(InstanceHolder1162.bnim(this), reportParameters);
		var reportStyles = new XRControlStyle[IntConstantProvider(1)];
		reportStyles[IntConstantProvider(0)] = controlStyle;
		InstanceHolder1192.bnis(InstanceHolder1182.bniq(this), reportStyles);
		InstanceHolder1202.bniu(this, StringResolver(123556));
		InstanceHolder1212.bniw(this.headerTable);
		InstanceHolder1212.bniw(this.table2);
		InstanceHolder1212.bniw(this.table3);
		InstanceHolder1212.bniw(this.table4);
		InstanceHolder1212.bniw(this.table1);
		InstanceHolder1212.bniw(this.table5);
		InstanceHolder1212.bniw(this.objectDataSource);
		InstanceHolder1212.bniw(this);
	}
}
