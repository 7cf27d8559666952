/*
 * Builds the report layout in code: a sheet-bound root report, nested detail bands over port and
 * section-total data, and handlers that fill computed cells before printing.
 */
using System;
using System.Drawing;
using DevExpress.Drawing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;
using DevExpress.DataAccess.ObjectBinding;
using Jaldevo.Tramper.Types.TimeCharter;
using static ConstantProvider;
using static StringTable2;

public partial class PortRotationReport : DevExpress.XtraReports.UI.XtraReport, Jaldevo.App.Report.IReport {
	/// <summary>
	/// The BeginInit and EndInit calls wrap every setting so that tables and data sources take them
	/// all at once.
	/// </summary>
	private void InitializeComponent() {
		components = new System.ComponentModel.Container();
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PortRotationReport));
		DynamicListLookUpSettings lookUpSettings = new DynamicListLookUpSettings();
		portDataSource = new ObjectDataSource(components);
		topMargin = new TopMarginBand();
		bottomMargin = new BottomMarginBand();
		detail = new DetailBand();
		pageInfo = new XRPageInfo();
		headerLabel1 = new XRLabel();
		portLabel = new XRLabel();
		headerLabel2 = new XRLabel();
		headerLabel3 = new XRLabel();
		headerLabel4 = new XRLabel();
		sheetDetailReport = new DetailReportBand();
		sheetDetail = new DetailBand();
		sheetLabel1 = new XRLabel();
		vesselTypeLabel = new XRLabel();
		sheetLabel2 = new XRLabel();
		sheetLabel3 = new XRLabel();
		sheetCaptionLabel = new XRLabel();
		headerTable = new XRTable();
		headerRow1 = new XRTableRow();
		headerCell11 = new XRTableCell();
		headerCell12 = new XRTableCell();
		headerCell13 = new XRTableCell();
		headerRow2 = new XRTableRow();
		headerCell21 = new XRTableCell();
		headerCell22 = new XRTableCell();
		headerCell23 = new XRTableCell();
		rotationTable = new XRTable();
		rotationRow1 = new XRTableRow();
		rotationCell11 = new XRTableCell();
		rotationCell12 = new XRTableCell();
		rotationCell13 = new XRTableCell();
		rotationCell14 = new XRTableCell();
		rotationCell15 = new XRTableCell();
		rotationRow2 = new XRTableRow();
		rotationCell21 = new XRTableCell();
		rotationCell22 = new XRTableCell();
		rotationCell23 = new XRTableCell();
		rotationCell24 = new XRTableCell();
		rotationCell25 = new XRTableCell();
		portTable = new XRTable();
		portRow1 = new XRTableRow();
		portCell11 = new XRTableCell();
		portCell12 = new XRTableCell();
		portCell13 = new XRTableCell();
		portCell14 = new XRTableCell();
		portCell15 = new XRTableCell();
		portRow2 = new XRTableRow();
		portCell21 = new XRTableCell();
		portCell22 = new XRTableCell();
		portCell23 = new XRTableCell();
		portCell24 = new XRTableCell();
		portCell25 = new XRTableCell();
		voyageTable = new XRTable();
		voyageRow1 = new XRTableRow();
		voyageCell11 = new XRTableCell();
		voyageCell12 = new XRTableCell();
		voyageCell13 = new XRTableCell();
		voyageCell14 = new XRTableCell();
		voyageRow2 = new XRTableRow();
		voyageCell21 = new XRTableCell();
		voyageCell22 = new XRTableCell();
		voyageCell23 = new XRTableCell();
		voyageCell24 = new XRTableCell();
		cargoTable = new XRTable();
		cargoRow1 = new XRTableRow();
		cargoCell11 = new XRTableCell();
		cargoCell12 = new XRTableCell();
		cargoCell13 = new XRTableCell();
		cargoCell14 = new XRTableCell();
		summaryRow = new XRTableRow();
		cargoCell21 = new XRTableCell();
		cargoCell22 = new XRTableCell();
		cargoCell23 = new XRTableCell();
		cargoCell24 = new XRTableCell();
		footerTable = new XRTable();
		footerRow1 = new XRTableRow();
		footerCell11 = new XRTableCell();
		footerCell12 = new XRTableCell();
		footerCell13 = new XRTableCell();
		footerRow2 = new XRTableRow();
		footerCell21 = new XRTableCell();
		footerCell22 = new XRTableCell();
		footerCell23 = new XRTableCell();
		sectionTotalDetailReport = new DetailReportBand();
		sectionTotalDetail = new DetailBand();
		sectionTotalTable = new XRTable();
		sectionTotalRow1 = new XRTableRow();
		sectionTotalCell11 = new XRTableCell();
		sectionTotalCell12 = new XRTableCell();
		sectionTotalCell13 = new XRTableCell();
		sectionTotalRow2 = new XRTableRow();
		sectionTotalCell21 = new XRTableCell();
		sectionTotalCell22 = new XRTableCell();
		departureCell = new XRTableCell();
		sectionTotalRow3 = new XRTableRow();
		sectionTotalCell31 = new XRTableCell();
		sectionTotalCell32 = new XRTableCell();
		arrivalCell = new XRTableCell();
		remarksLabel = new XRLabel();
		itemDataSource = new ObjectDataSource(components);
		portDetailReport = new DetailReportBand();
		portDetail = new DetailBand();
		titleLabel = new XRLabel();
		groupLabel1 = new XRLabel();
		groupLabel2 = new XRLabel();
		groupDetailReport = new DetailReportBand();
		Detail = new DetailBand();
		itemTable = new XRTable();
		itemRow = new XRTableRow();
		itemCell1 = new XRTableCell();
		itemCell2 = new XRTableCell();
		itemCell3 = new XRTableCell();
		itemCell4 = new XRTableCell();
		itemCell5 = new XRTableCell();
		itemCell6 = new XRTableCell();
		itemCell7 = new XRTableCell();
		itemCell8 = new XRTableCell();
		itemCell9 = new XRTableCell();
		itemCell10 = new XRTableCell();
		itemCell11 = new XRTableCell();
		itemCell12 = new XRTableCell();
		groupHeader = new GroupHeaderBand();
		itemHeaderTable = new XRTable();
		itemHeaderRow = new XRTableRow();
		itemHeaderCell1 = new XRTableCell();
		itemHeaderCell2 = new XRTableCell();
		itemHeaderCell3 = new XRTableCell();
		itemHeaderCell4 = new XRTableCell();
		itemHeaderCell5 = new XRTableCell();
		itemHeaderCell6 = new XRTableCell();
		itemHeaderCell7 = new XRTableCell();
		itemHeaderCell8 = new XRTableCell();
		itemHeaderCell9 = new XRTableCell();
		itemHeaderCell10 = new XRTableCell();
		itemHeaderCell11 = new XRTableCell();
		itemHeaderCell12 = new XRTableCell();
		groupFooter = new GroupFooterBand();
		itemFooterTable = new XRTable();
		itemFooterRow = new XRTableRow();
		itemFooterCell1 = new XRTableCell();
		itemFooterCell2 = new XRTableCell();
		itemFooterCell3 = new XRTableCell();
		itemFooterCell4 = new XRTableCell();
		itemFooterCell5 = new XRTableCell();
		itemFooterCell6 = new XRTableCell();
		itemFooterCell7 = new XRTableCell();
		itemFooterCell8 = new XRTableCell();
		itemFooterCell9 = new XRTableCell();
		itemFooterCell10 = new XRTableCell();
		itemFooterCell11 = new XRTableCell();
		itemFooterCell12 = new XRTableCell();
		companyParameter = new Parameter();
		nameParameter = new Parameter();
		optionsParameter = new Parameter();
		dateParameter = new Parameter();
		additionalParameter = new Parameter();
		itemDetailReport = new DetailReportBand();
		itemDetail = new DetailBand();
		itemCaptionLabel = new XRLabel();
		distanceTable = new XRTable();
		distanceRow1 = new XRTableRow();
		distanceCell1 = new XRTableCell();
		distanceRow2 = new XRTableRow();
		distanceCell2 = new XRTableCell();
		distanceRow3 = new XRTableRow();
		distanceCell3 = new XRTableCell();
		subtotalTable = new XRTable();
		subtotalRow1 = new XRTableRow();
		subtotalCell11 = new XRTableCell();
		subtotalRow2 = new XRTableRow();
		subtotalCell21 = new XRTableCell();
		subtotalCell22 = new XRTableCell();
		subtotalCell23 = new XRTableCell();
		subtotalRow3 = new XRTableRow();
		subtotalCell31 = new XRTableCell();
		subtotalCell32 = new XRTableCell();
		subtotalCell33 = new XRTableCell();
		bunkerTable = new XRTable();
		bunkerRow1 = new XRTableRow();
		bunkerCell11 = new XRTableCell();
		bunkerRow2 = new XRTableRow();
		bunkerCell21 = new XRTableCell();
		bunkerCell22 = new XRTableCell();
		bunkerCell23 = new XRTableCell();
		bunkerCell24 = new XRTableCell();
		bunkerCell25 = new XRTableCell();
		bunkerRow3 = new XRTableRow();
		bunkerCell31 = new XRTableCell();
		bunkerCell32 = new XRTableCell();
		bunkerCell33 = new XRTableCell();
		bunkerCell34 = new XRTableCell();
		bunkerCell35 = new XRTableCell();
		sheetDataSource = new ObjectDataSource(components);
		((System.ComponentModel.ISupportInitialize)portDataSource).BeginInit();
		((System.ComponentModel.ISupportInitialize)headerTable).BeginInit();
		((System.ComponentModel.ISupportInitialize)rotationTable).BeginInit();
		((System.ComponentModel.ISupportInitialize)portTable).BeginInit();
		((System.ComponentModel.ISupportInitialize)voyageTable).BeginInit();
		((System.ComponentModel.ISupportInitialize)cargoTable).BeginInit();
		((System.ComponentModel.ISupportInitialize)footerTable).BeginInit();
		((System.ComponentModel.ISupportInitialize)sectionTotalTable).BeginInit();
		((System.ComponentModel.ISupportInitialize)itemDataSource).BeginInit();
		((System.ComponentModel.ISupportInitialize)itemTable).BeginInit();
		((System.ComponentModel.ISupportInitialize)itemHeaderTable).BeginInit();
		((System.ComponentModel.ISupportInitialize)itemFooterTable).BeginInit();
		((System.ComponentModel.ISupportInitialize)distanceTable).BeginInit();
		((System.ComponentModel.ISupportInitialize)subtotalTable).BeginInit();
		((System.ComponentModel.ISupportInitialize)bunkerTable).BeginInit();
		((System.ComponentModel.ISupportInitialize)sheetDataSource).BeginInit();
		((System.ComponentModel.ISupportInitialize)this).BeginInit();
		// portDataSource
		portDataSource.DataSource = typeof(TimeCharterOutPortRotation);
		portDataSource.Name = StringResolver(25651);
		// topMargin
		topMargin.HeightF = FloatConstantProvider(0);
		topMargin.Name = StringResolver(25645);
		// bottomMargin
		bottomMargin.HeightF = FloatConstantProvider(0);
		bottomMargin.Name = StringResolver(25680);
		// detail
		detail.Controls.AddRange(new XRControl[] { pageInfo, headerLabel1, portLabel, headerLabel2, headerLabel3, headerLabel4 });
		detail.HeightF = FloatConstantProvider(18);
		detail.Name = StringResolver(25671);
		// pageInfo
		pageInfo.Font = new DXFont(StringResolver(25722), FloatConstantProvider(123), DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty(StringResolver(25710), (byte)0) });
		pageInfo.LocationFloat = new PointFloat(FloatConstantProvider(157), FloatConstantProvider(3));
		pageInfo.Name = StringResolver(36208);
		pageInfo.Padding = new PaddingInfo(2, 2, 0, 0, FloatConstantProvider(4));
		pageInfo.PageInfo = (PageInfo)IntConstantProvider(33);
		pageInfo.SizeF = new SizeF(FloatConstantProvider(158), FloatConstantProvider(120));
		pageInfo.StylePriority.UseFont = false;
		pageInfo.StylePriority.UseTextAlignment = false;
		pageInfo.TextAlignment = (TextAlignment)IntConstantProvider(89);
		pageInfo.TextFormatString = StringResolver(36248);
		// headerLabel1
		headerLabel1.Font = new DXFont(StringResolver(25722), FloatConstantProvider(28), DXFontStyle.Bold);
		headerLabel1.LocationFloat = new PointFloat(FloatConstantProvider(159), FloatConstantProvider(160));
		headerLabel1.Multiline = true;
		headerLabel1.Name = StringResolver(36269);
		headerLabel1.Padding = new PaddingInfo(2, 2, 0, 0, FloatConstantProvider(4));
		headerLabel1.SizeF = new SizeF(FloatConstantProvider(161), FloatConstantProvider(122));
		headerLabel1.StylePriority.UseFont = false;
		headerLabel1.StylePriority.UseTextAlignment = false;
		headerLabel1.Text = StringResolver(35864);
		headerLabel1.TextAlignment = (TextAlignment)IntConstantProvider(33);
		// portLabel
		portLabel.CanGrow = false;
		portLabel.LocationFloat = new PointFloat(FloatConstantProvider(162), FloatConstantProvider(163));
		portLabel.Name = StringResolver(35853);
		portLabel.Padding = new PaddingInfo(2, 2, 0, 0, FloatConstantProvider(4));
		portLabel.SizeF = new SizeF(FloatConstantProvider(164), FloatConstantProvider(122));
		portLabel.StylePriority.UseTextAlignment = false;
		portLabel.Text = StringResolver(35894);
		portLabel.TextAlignment = (TextAlignment)IntConstantProvider(33);
		portLabel.TextTrimming = StringTrimming.EllipsisCharacter;
		// headerLabel2
		headerLabel2.Font = new DXFont(StringResolver(25722), FloatConstantProvider(28), DXFontStyle.Bold);
		headerLabel2.LocationFloat = new PointFloat(FloatConstantProvider(3), FloatConstantProvider(160));
		headerLabel2.Multiline = true;
		headerLabel2.Name = StringResolver(34362);
		headerLabel2.Padding = new PaddingInfo(2, 2, 0, 0, FloatConstantProvider(4));
		headerLabel2.SizeF = new SizeF(FloatConstantProvider(161), FloatConstantProvider(122));
		headerLabel2.StylePriority.UseFont = false;
		headerLabel2.StylePriority.UseTextAlignment = false;
		headerLabel2.Text = StringResolver(61541);
		headerLabel2.TextAlignment = (TextAlignment)IntConstantProvider(33);
		// headerLabel3
		headerLabel3.CanGrow = false;
		headerLabel3.ExpressionBindings.AddRange(new ExpressionBinding[] {
			new ExpressionBinding(StringResolver(61629), StringResolver(61650), StringResolver(61674)) });
		headerLabel3.LocationFloat = new PointFloat(FloatConstantProvider(161), FloatConstantProvider(160));
		headerLabel3.Name = StringResolver(62293);
		headerLabel3.Padding = new PaddingInfo(2, 2, 0, 0, FloatConstantProvider(4));
		headerLabel3.SizeF = new SizeF(FloatConstantProvider(164), FloatConstantProvider(122));
		headerLabel3.StylePriority.UseTextAlignment = false;
		headerLabel3.Text = StringResolver(62278);
		headerLabel3.TextAlignment = (TextAlignment)IntConstantProvider(33);
		headerLabel3.TextTrimming = StringTrimming.EllipsisCharacter;
		// headerLabel4
		headerLabel4.Font = new DXFont(StringResolver(25722), FloatConstantProvider(2), DXFontStyle.Bold | DXFontStyle.Underline);
		headerLabel4.LocationFloat = new PointFloat(FloatConstantProvider(165), FloatConstantProvider(3));
		headerLabel4.Multiline = true;
		headerLabel4.Name = StringResolver(62328);
		headerLabel4.Padding = new PaddingInfo(2, 2, 0, 0, FloatConstantProvider(4));
		headerLabel4.SizeF = new SizeF(FloatConstantProvider(166), FloatConstantProvider(15));
		headerLabel4.StylePriority.UseFont = false;
		headerLabel4.StylePriority.UseTextAlignment = false;
		headerLabel4.Text = StringResolver(62362);
		headerLabel4.TextAlignment = (TextAlignment)IntConstantProvider(32);
		// sheetDetailReport
		sheetDetailReport.Bands.AddRange(new Band[] { sheetDetail });
		sheetDetailReport.Level = 0;
		sheetDetailReport.Name = StringResolver(57374);
		// sheetDetail
		sheetDetail.Controls.AddRange(new XRControl[] { sheetLabel1, vesselTypeLabel, sheetLabel2, sheetLabel3, sheetCaptionLabel, headerTable, rotationTable, portTable, voyageTable, cargoTable, footerTable });
		sheetDetail.HeightF = FloatConstantProvider(124);
		sheetDetail.KeepTogether = true;
		sheetDetail.Name = StringResolver(58202);
		// sheetLabel1
		sheetLabel1.Borders = (BorderSide)IntConstantProvider(17);
		sheetLabel1.CanGrow = false;
		sheetLabel1.ExpressionBindings.AddRange(new ExpressionBinding[] {
			new ExpressionBinding(StringResolver(61629), StringResolver(61650), StringResolver(58214)) });
		sheetLabel1.Font = new DXFont(StringResolver(25722), FloatConstantProvider(123));
		sheetLabel1.LocationFloat = new PointFloat(FloatConstantProvider(167), FloatConstantProvider(168));
		sheetLabel1.Name = StringResolver(58299);
		sheetLabel1.Padding = new PaddingInfo(2, 2, 0, 0, FloatConstantProvider(4));
		sheetLabel1.SizeF = new SizeF(FloatConstantProvider(1), FloatConstantProvider(169));
		sheetLabel1.StylePriority.UseBorders = false;
		sheetLabel1.StylePriority.UseFont = false;
		sheetLabel1.StylePriority.UsePadding = false;
		sheetLabel1.StylePriority.UseTextAlignment = false;
		sheetLabel1.Text = StringResolver(58274);
		sheetLabel1.TextAlignment = (TextAlignment)IntConstantProvider(32);
		sheetLabel1.TextTrimming = StringTrimming.EllipsisCharacter;
		// vesselTypeLabel
		vesselTypeLabel.Borders = (BorderSide)IntConstantProvider(17);
		vesselTypeLabel.CanGrow = false;
		vesselTypeLabel.ExpressionBindings.AddRange(new ExpressionBinding[] {
			new ExpressionBinding(StringResolver(61629), StringResolver(61650), StringResolver(58343)) });
		vesselTypeLabel.Font = new DXFont(StringResolver(25722), FloatConstantProvider(123));
		vesselTypeLabel.LocationFloat = new PointFloat(FloatConstantProvider(1), FloatConstantProvider(18));
		vesselTypeLabel.Name = StringResolver(57899);
		vesselTypeLabel.Padding = new PaddingInfo(2, 2, 0, 0, FloatConstantProvider(4));
		vesselTypeLabel.SizeF = new SizeF(FloatConstantProvider(4), FloatConstantProvider(169));
		vesselTypeLabel.StylePriority.UseBorders = false;
		vesselTypeLabel.StylePriority.UseFont = false;
		vesselTypeLabel.StylePriority.UsePadding = false;
		vesselTypeLabel.StylePriority.UseTextAlignment = false;
		vesselTypeLabel.Text = StringResolver(59191);
		vesselTypeLabel.TextAlignment = (TextAlignment)IntConstantProvider(32);
		vesselTypeLabel.TextTrimming = StringTrimming.EllipsisCharacter;
		vesselTypeLabel.BeforePrint += VesselType_BeforePrint;
		// sheetLabel2
		sheetLabel2.BackColor = Color.FromArgb(IntConstantProvider(119), IntConstantProvider(119), IntConstantProvider(119));
		sheetLabel2.Borders = (BorderSide)IntConstantProvider(16);
		sheetLabel2.Font = new DXFont(StringResolver(25722), FloatConstantProvider(123));
		sheetLabel2.LocationFloat = new PointFloat(FloatConstantProvider(167), FloatConstantProvider(170));
		sheetLabel2.Multiline = true;
		sheetLabel2.Name = StringResolver(59289);
		sheetLabel2.Padding = new PaddingInfo(2, 2, 0, 0, FloatConstantProvider(4));
		sheetLabel2.SizeF = new SizeF(FloatConstantProvider(1), FloatConstantProvider(169));
		sheetLabel2.StylePriority.UseBackColor = false;
		sheetLabel2.StylePriority.UseBorders = false;
		sheetLabel2.StylePriority.UseFont = false;
		sheetLabel2.StylePriority.UsePadding = false;
		sheetLabel2.StylePriority.UseTextAlignment = false;
		sheetLabel2.Text = StringResolver(59315);
		sheetLabel2.TextAlignment = (TextAlignment)IntConstantProvider(32);
		// sheetLabel3
		sheetLabel3.BackColor = Color.FromArgb(IntConstantProvider(119), IntConstantProvider(119), IntConstantProvider(119));
		sheetLabel3.Borders = (BorderSide)IntConstantProvider(16);
		sheetLabel3.Font = new DXFont(StringResolver(25722), FloatConstantProvider(123));
		sheetLabel3.LocationFloat = new PointFloat(FloatConstantProvider(1), FloatConstantProvider(171));
		sheetLabel3.Multiline = true;
		sheetLabel3.Name = StringResolver(58957);
		sheetLabel3.Padding = new PaddingInfo(0, 0, 0, 0, FloatConstantProvider(4));
		sheetLabel3.SizeF = new SizeF(FloatConstantProvider(4), FloatConstantProvider(172));
		sheetLabel3.StylePriority.UseBackColor = false;
		sheetLabel3.StylePriority.UseBorders = false;
		sheetLabel3.StylePriority.UseFont = false;
		sheetLabel3.StylePriority.UsePadding = false;
		sheetLabel3.StylePriority.UseTextAlignment = false;
		sheetLabel3.Text = StringResolver(58985);
		sheetLabel3.TextAlignment = (TextAlignment)IntConstantProvider(32);
		// sheetCaptionLabel
		sheetCaptionLabel.Font = new DXFont(StringResolver(25722), FloatConstantProvider(19), DXFontStyle.Bold);
		sheetCaptionLabel.LocationFloat = new PointFloat(FloatConstantProvider(173), FloatConstantProvider(174));
		sheetCaptionLabel.Multiline = true;
		sheetCaptionLabel.Name = StringResolver(59097);
		sheetCaptionLabel.Padding = new PaddingInfo(2, 2, 0, 0, FloatConstantProvider(4));
		sheetCaptionLabel.SizeF = new SizeF(FloatConstantProvider(175), FloatConstantProvider(153));
		sheetCaptionLabel.StylePriority.UseFont = false;
		sheetCaptionLabel.Text = StringResolver(59108);
		// headerTable
		headerTable.Borders = BorderSide.None;
		headerTable.Font = new DXFont(StringResolver(25722), FloatConstantProvider(123));
		headerTable.LocationFloat = new PointFloat(FloatConstantProvider(3), FloatConstantProvider(128));
		headerTable.Name = StringResolver(55561);
		headerTable.Rows.AddRange(new XRTableRow[] { headerRow1, headerRow2 });
		headerTable.SizeF = new SizeF(FloatConstantProvider(133), FloatConstantProvider(128));
		headerTable.StylePriority.UseBorders = false;
		headerTable.StylePriority.UseFont = false;
		// headerRow1
		headerRow1.Borders = (BorderSide)IntConstantProvider(17);
		headerRow1.Cells.AddRange(new XRTableCell[] { headerCell11, headerCell12, headerCell13 });
		headerRow1.Name = StringResolver(55648);
		headerRow1.Weight = ScaledValueProvider(9);
		// headerCell11
		headerCell11.BackColor = Color.FromArgb(IntConstantProvider(119), IntConstantProvider(119), IntConstantProvider(119));
		headerCell11.Borders = (BorderSide)IntConstantProvider(16);
		headerCell11.Multiline = true;
		headerCell11.Name = StringResolver(53590);
		headerCell11.Padding = new PaddingInfo(2, 2, 0, 0, FloatConstantProvider(4));
		headerCell11.StylePriority.UseBackColor = false;
		headerCell11.StylePriority.UseBorders = false;
		headerCell11.StylePriority.UseTextAlignment = false;
		headerCell11.Text = StringResolver(52070);
		headerCell11.TextAlignment = (TextAlignment)IntConstantProvider(32);
		headerCell11.Weight = ScaledValueProvider(371);
		// headerCell12
		headerCell12.BackColor = Color.FromArgb(IntConstantProvider(119), IntConstantProvider(119), IntConstantProvider(119));
		headerCell12.Borders = (BorderSide)IntConstantProvider(16);
		headerCell12.ExpressionBindings.AddRange(new ExpressionBinding[] {
			new ExpressionBinding(StringResolver(61629), StringResolver(61650), StringResolver(52154)) });
		headerCell12.Multiline = true;
		headerCell12.Name = StringResolver(51805);
		headerCell12.Padding = new PaddingInfo(2, 2, 0, 0, FloatConstantProvider(4));
		headerCell12.StylePriority.UseBackColor = false;
		headerCell12.StylePriority.UseBorders = false;
		headerCell12.StylePriority.UseTextAlignment = false;
		headerCell12.Text = StringResolver(51913);
		headerCell12.TextAlignment = (TextAlignment)IntConstantProvider(32);
		headerCell12.Weight = ScaledValueProvider(372);
		// headerCell13
		headerCell13.BackColor = Color.FromArgb(IntConstantProvider(119), IntConstantProvider(119), IntConstantProvider(119));
		headerCell13.Borders = (BorderSide)IntConstantProvider(16);
		headerCell13.ExpressionBindings.AddRange(new ExpressionBinding[] {
			new ExpressionBinding(StringResolver(61629), StringResolver(61650), StringResolver(51959)) });
		headerCell13.Multiline = true;
		headerCell13.Name = StringResolver(52538);
		headerCell13.Padding = new PaddingInfo(2, 2, 0, 0, FloatConstantProvider(4));
		headerCell13.StylePriority.UseBackColor = false;
		headerCell13.StylePriority.UseBorders = false;
		headerCell13.StylePriority.UseTextAlignment = false;
		headerCell13.Text = StringResolver(49868);
		headerCell13.TextAlignment = (TextAlignment)IntConstantProvider(32);
		headerCell13.Weight = ScaledValueProvider(373);
		// headerRow2
		headerRow2.Cells.AddRange(new XRTableCell[] { headerCell21, headerCell22, headerCell23 });
		headerRow2.Font = new DXFont(StringResolver(25722), FloatConstantProvider(123), DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty(StringResolver(25710), (byte)0) });
		headerRow2.Name = StringResolver(50448);
		headerRow2.StylePriority.UseFont = false;
		headerRow2.Weight = ScaledValueProvider(9);
		// headerCell21
		headerCell21.CanGrow = false;
		headerCell21.ExpressionBindings.AddRange(new ExpressionBinding[] {
			new ExpressionBinding(StringResolver(61629), StringResolver(61650), StringResolver(50515)) });
		headerCell21.Name = StringResolver(50398);
		headerCell21.Padding = new PaddingInfo(2, 2, 0, 0, FloatConstantProvider(4));
		headerCell21.StylePriority.UseTextAlignment = false;
		headerCell21.Text = StringResolver(50398);
		headerCell21.TextAlignment = (TextAlignment)IntConstantProvider(32);
		headerCell21.TextFormatString = StringResolver(50419);
		headerCell21.TextTrimming = StringTrimming.EllipsisCharacter;
		headerCell21.Weight = ScaledValueProvider(371);
		// headerCell22
		headerCell22.CanGrow = false;
		headerCell22.ExpressionBindings.AddRange(new ExpressionBinding[] {
			new ExpressionBinding(StringResolver(61629), StringResolver(61650), StringResolver(51122)) });
		headerCell22.Name = StringResolver(59191);
		headerCell22.Padding = new PaddingInfo(2, 2, 0, 0, FloatConstantProvider(4));
		headerCell22.StylePriority.UseTextAlignment = false;
		headerCell22.Text = StringResolver(59191);
		headerCell22.TextAlignment = (TextAlignment)IntConstantProvider(32);
		headerCell22.TextFormatString = StringResolver(50690);
		headerCell22.TextTrimming = StringTrimming.EllipsisCharacter;
		headerCell22.Weight = ScaledValueProvider(372);
		// headerCell23
		headerCell23.CanGrow = false;
		headerCell23.ExpressionBindings.AddRange(new ExpressionBinding[] {
			new ExpressionBinding(StringResolver(61629), StringResolver(61650), StringResolver(50773)) });
		headerCell23.Name = StringResolver(58274);
		headerCell23.Padding = new PaddingInfo(2, 2, 0, 0, FloatConstantProvider(4));
		headerCell23.StylePriority.UseTextAlignment = false;
		headerCell23.Text = StringResolver(58274);
		headerCell23.TextAlignment = (TextAlignment)IntConstantProvider(32);
		headerCell23.TextFormatString = StringResolver(50690);
		headerCell23.TextTrimming = StringTrimming.EllipsisCharacter;
		headerCell23.Weight = ScaledValueProvider(373);
		// rotationTable
		rotationTable.Borders = (BorderSide)IntConstantProvider(17);
		rotationTable.Font = new DXFont(StringResolver(25722), FloatConstantProvider(123));
		rotationTable.LocationFloat = new PointFloat(FloatConstantProvider(129), FloatConstantProvider(170));
		rotationTable.Name = StringResolver(80304);
		rotationTable.Rows.AddRange(new XRTableRow[] { rotationRow1, rotationRow2 });
		rotationTable.SizeF = new SizeF(FloatConstantProvider(130), FloatConstantProvider(128));
		rotationTable.StylePriority.UseBorders = false;
		rotationTable.StylePriority.UseFont = false;
		rotationTable.StylePriority.UseTextAlignment = false;
		rotationTable.TextAlignment = (TextAlignment)IntConstantProvider(32);
		// rotationRow1
		rotationRow1.Borders = (BorderSide)IntConstantProvider(17);
		rotationRow1.Cells.AddRange(new XRTableCell[] { rotationCell11, rotationCell12, rotationCell13, rotationCell14, rotationCell15 });
		rotationRow1.Name = StringResolver(79899);
		rotationRow1.Weight = ScaledValueProvider(9);
		// rotationCell11
		rotationCell11.BackColor = Color.FromArgb(IntConstantProvider(119), IntConstantProvider(119), IntConstantProvider(119));
		rotationCell11.Borders = (BorderSide)IntConstantProvider(16);
		rotationCell11.CanGrow = false;
		rotationCell11.Multiline = true;
		rotationCell11.Name = StringResolver(79911);
		rotationCell11.Padding = new PaddingInfo(2, 2, 0, 0, FloatConstantProvider(4));
		rotationCell11.StylePriority.UseBackColor = false;
		rotationCell11.StylePriority.UseBorders = false;
		rotationCell11.StylePriority.UseTextAlignment = false;
		rotationCell11.Text = StringResolver(79973);
		rotationCell11.TextAlignment = (TextAlignment)IntConstantProvider(32);
		rotationCell11.Weight = ScaledValueProvider(172);
		// rotationCell12
		rotationCell12.BackColor = Color.FromArgb(IntConstantProvider(119), IntConstantProvider(119), IntConstantProvider(119));
		rotationCell12.Borders = (BorderSide)IntConstantProvider(16);
		rotationCell12.CanGrow = false;
		rotationCell12.Multiline = true;
		rotationCell12.Name = StringResolver(80021);
		rotationCell12.Padding = new PaddingInfo(2, 2, 0, 0, FloatConstantProvider(4));
		rotationCell12.StylePriority.UseBackColor = false;
		rotationCell12.StylePriority.UseBorders = false;
		rotationCell12.StylePriority.UseTextAlignment = false;
		rotationCell12.Text = StringResolver(80049);
		rotationCell12.TextAlignment = (TextAlignment)IntConstantProvider(32);
		rotationCell12.Weight = ScaledValueProvider(173);
		// rotationCell13
		rotationCell13.BackColor = Color.FromArgb(IntConstantProvider(119), IntConstantProvider(119), IntConstantProvider(119));
		rotationCell13.Borders = (BorderSide)IntConstantProvider(16);
		rotationCell13.CanGrow = false;
		rotationCell13.Multiline = true;
		rotationCell13.Name = StringResolver(80084);
		rotationCell13.Padding = new PaddingInfo(2, 2, 0, 0, FloatConstantProvider(4));
		rotationCell13.StylePriority.UseBackColor = false;
		rotationCell13.StylePriority.UseBorders = false;
		rotationCell13.StylePriority.UseTextAlignment = false;
		rotationCell13.Text = StringResolver(80115);
		rotationCell13.TextAlignment = (TextAlignment)IntConstantProvider(32);
		rotationCell13.Weight = ScaledValueProvider(174);
		// rotationCell14
		rotationCell14.BackColor = Color.FromArgb(IntConstantProvider(119), IntConstantProvider(119), IntConstantProvider(119));
		rotationCell14.Borders = (BorderSide)IntConstantProvider(16);
		rotationCell14.CanGrow = false;
		rotationCell14.Multiline = true;
		rotationCell14.Name = StringResolver(80111);
		rotationCell14.Padding = new PaddingInfo(2, 2, 0, 0, FloatConstantProvider(4));
		rotationCell14.StylePriority.UseBackColor = false;
		rotationCell14.StylePriority.UseBorders = false;
		rotationCell14.StylePriority.UseTextAlignment = false;
		rotationCell14.Text = StringResolver(80648);
		rotationCell14.TextAlignment = (TextAlignment)IntConstantProvider(32);
		rotationCell14.Weight = ScaledValueProvider(175);
		// rotationCell15
		rotationCell15.BackColor = Color.FromArgb(IntConstantProvider(119), IntConstantProvider(119), IntConstantProvider(119));
		rotationCell15.Borders = (BorderSide)IntConstantProvider(16);
		rotationCell15.CanGrow = false;
		rotationCell15.Multiline = true;
		rotationCell15.Name = StringResolver(80677);
		rotationCell15.Padding = new PaddingInfo(2, 2, 0, 0, FloatConstantProvider(4));
		rotationCell15.StylePriority.UseBackColor = false;
		rotationCell15.StylePriority.UseBorders = false;
		rotationCell15.StylePriority.UseTextAlignment = false;
		rotationCell15.Text = StringResolver(80723);
		rotationCell15.TextAlignment = (TextAlignment)IntConstantProvider(32);
		rotationCell15.Weight = ScaledValueProvider(176);
		// rotationRow2
		rotationRow2.Cells.AddRange(new XRTableCell[] { rotationCell21, rotationCell22, rotationCell23, rotationCell24, rotationCell25 });
		rotationRow2.Font = new DXFont(StringResolver(25722), FloatConstantProvider(123), DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty(StringResolver(25710), (byte)0) });
		rotationRow2.Name = StringResolver(80869);
		rotationRow2.StylePriority.UseFont = false;
		rotationRow2.Weight = ScaledValueProvider(9);
		// rotationCell21
		rotationCell21.CanGrow = false;
		rotationCell21.ExpressionBindings.AddRange(new ExpressionBinding[] {
			new ExpressionBinding(StringResolver(61629), StringResolver(61650), resources.GetString(StringResolver(67820))) });
		rotationCell21.Name = StringResolver(68593);
		rotationCell21.Padding = new PaddingInfo(2, 2, 0, 0, FloatConstantProvider(4));
		rotationCell21.StylePriority.UseTextAlignment = false;
		rotationCell21.Text = StringResolver(50398);
		rotationCell21.TextAlignment = (TextAlignment)IntConstantProvider(32);
		rotationCell21.TextTrimming = StringTrimming.EllipsisCharacter;
		rotationCell21.Weight = ScaledValueProvider(172);
		// rotationCell22
		rotationCell22.CanGrow = false;
		rotationCell22.ExpressionBindings.AddRange(new ExpressionBinding[] {
			new ExpressionBinding(StringResolver(61629), StringResolver(61650), resources.GetString(StringResolver(99723))) });
		rotationCell22.Name = StringResolver(99754);
		rotationCell22.Padding = new PaddingInfo(2, 2, 0, 0, FloatConstantProvider(4));
		rotationCell22.StylePriority.UseTextAlignment = false;
		rotationCell22.Text = StringResolver(59191);
		rotationCell22.TextAlignment = (TextAlignment)IntConstantProvider(32);
		rotationCell22.TextFormatString = StringResolver(50690);
		rotationCell22.TextTrimming = StringTrimming.EllipsisCharacter;
		rotationCell22.Weight = ScaledValueProvider(173);
		// rotationCell23
		rotationCell23.CanGrow = false;
		rotationCell23.ExpressionBindings.AddRange(new ExpressionBinding[] {
			new ExpressionBinding(StringResolver(61629), StringResolver(61650), resources.GetString(StringResolver(99810))) });
		rotationCell23.Name = StringResolver(99372);
		rotationCell23.Padding = new PaddingInfo(2, 2, 0, 0, FloatConstantProvider(4));
		rotationCell23.StylePriority.UseTextAlignment = false;
		rotationCell23.Text = StringResolver(58274);
		rotationCell23.TextAlignment = (TextAlignment)IntConstantProvider(32);
		rotationCell23.TextFormatString = StringResolver(50690);
		rotationCell23.TextTrimming = StringTrimming.EllipsisCharacter;
		rotationCell23.Weight = ScaledValueProvider(174);
		// rotationCell24
		rotationCell24.CanGrow = false;
		rotationCell24.ExpressionBindings.AddRange(new ExpressionBinding[] {
			new ExpressionBinding(StringResolver(61629), StringResolver(61650), resources.GetString(StringResolver(99449))) });
		rotationCell24.Name = StringResolver(99568);
		rotationCell24.Padding = new PaddingInfo(2, 2, 0, 0, FloatConstantProvider(4));
		rotationCell24.StylePriority.UseTextAlignment = false;
		rotationCell24.Text = StringResolver(100147);
		rotationCell24.TextAlignment = (TextAlignment)IntConstantProvider(32);
		rotationCell24.TextFormatString = StringResolver(50690);
		rotationCell24.TextTrimming = StringTrimming.EllipsisCharacter;
		rotationCell24.Weight = ScaledValueProvider(175);
		// rotationCell25
		rotationCell25.CanGrow = false;
		rotationCell25.ExpressionBindings.AddRange(new ExpressionBinding[] {
			new ExpressionBinding(StringResolver(61629), StringResolver(61650), resources.GetString(StringResolver(100333))) });
		rotationCell25.Name = StringResolver(99873);
		rotationCell25.Padding = new PaddingInfo(2, 2, 0, 0, FloatConstantProvider(4));
		rotationCell25.StylePriority.UseTextAlignment = false;
		rotationCell25.Text = StringResolver(99908);
		rotationCell25.TextAlignment = (TextAlignment)IntConstantProvider(32);
		rotationCell25.TextFormatString = StringResolver(50690);
		rotationCell25.TextTrimming = StringTrimming.EllipsisCharacter;
		rotationCell25.Weight = ScaledValueProvider(176);
		// portTable
		portTable.Font = new DXFont(StringResolver(25722), FloatConstantProvider(123));
		portTable.LocationFloat = new PointFloat(FloatConstantProvider(129), FloatConstantProvider(128));
		portTable.Name = StringResolver(99986);
		portTable.Rows.AddRange(new XRTableRow[] { portRow1, portRow2 });
		portTable.SizeF = new SizeF(FloatConstantProvider(130), FloatConstantProvider(128));
		portTable.StylePriority.UseFont = false;
		portTable.StylePriority.UseTextAlignment = false;
		portTable.TextAlignment = (TextAlignment)IntConstantProvider(32);
		// portRow1
		portRow1.Borders = (BorderSide)IntConstantProvider(17);
		portRow1.Cells.AddRange(new XRTableCell[] { portCell11, portCell12, portCell13, portCell14, portCell15 });
		portRow1.Name = StringResolver(100029);
		portRow1.Weight = ScaledValueProvider(9);
		// portCell11
		portCell11.BackColor = Color.FromArgb(IntConstantProvider(119), IntConstantProvider(119), IntConstantProvider(119));
		portCell11.Borders = (BorderSide)IntConstantProvider(16);
		portCell11.CanGrow = false;
		portCell11.Multiline = true;
		portCell11.Name = StringResolver(100085);
		portCell11.Padding = new PaddingInfo(2, 2, 0, 0, FloatConstantProvider(4));
		portCell11.StylePriority.UseBackColor = false;
		portCell11.StylePriority.UseBorders = false;
		portCell11.StylePriority.UseTextAlignment = false;
		portCell11.Text = StringResolver(129429);
		portCell11.TextAlignment = (TextAlignment)IntConstantProvider(32);
		portCell11.Weight = ScaledValueProvider(172);
		// portCell12
		portCell12.BackColor = Color.FromArgb(IntConstantProvider(119), IntConstantProvider(119), IntConstantProvider(119));
		portCell12.Borders = (BorderSide)IntConstantProvider(16);
		portCell12.Multiline = true;
		portCell12.Name = StringResolver(129501);
		portCell12.Padding = new PaddingInfo(2, 2, 0, 0, FloatConstantProvider(4));
		portCell12.StylePriority.UseBackColor = false;
		portCell12.StylePriority.UseBorders = false;
		portCell12.StylePriority.UseTextAlignment = false;
		portCell12.Text = StringResolver(80049);
		portCell12.TextAlignment = (TextAlignment)IntConstantProvider(32);
		portCell12.Weight = ScaledValueProvider(173);
		// portCell13
		portCell13.BackColor = Color.FromArgb(IntConstantProvider(119), IntConstantProvider(119), IntConstantProvider(119));
		portCell13.Borders = (BorderSide)IntConstantProvider(16);
		portCell13.Multiline = true;
		portCell13.Name = StringResolver(129511);
		portCell13.Padding = new PaddingInfo(2, 2, 0, 0, FloatConstantProvider(4));
		portCell13.StylePriority.UseBackColor = false;
		portCell13.StylePriority.UseBorders = false;
		portCell13.StylePriority.UseTextAlignment = false;
		portCell13.Text = StringResolver(80115);
		portCell13.TextAlignment = (TextAlignment)IntConstantProvider(32);
		portCell13.Weight = ScaledValueProvider(174);
		// portCell14
		portCell14.BackColor = Color.FromArgb(IntConstantProvider(119), IntConstantProvider(119), IntConstantProvider(119));
		portCell14.Borders = (BorderSide)IntConstantProvider(16);
		portCell14.Multiline = true;
		portCell14.Name = StringResolver(126836);
		portCell14.Padding = new PaddingInfo(2, 2, 0, 0, FloatConstantProvider(4));
		portCell14.StylePriority.UseBackColor = false;
		portCell14.StylePriority.UseBorders = false;
		portCell14.StylePriority.UseTextAlignment = false;
		portCell14.Text = StringResolver(80648);
		portCell14.TextAlignment = (TextAlignment)IntConstantProvider(32);
		portCell14.Weight = ScaledValueProvider(175);
		// portCell15
		portCell15.BackColor = Color.FromArgb(IntConstantProvider(119), IntConstantProvider(119), IntConstantProvider(119));
		portCell15.Borders = (BorderSide)IntConstantProvider(16);
		portCell15.Multiline = true;
		portCell15.Name = StringResolver(126825);
		portCell15.Padding = new PaddingInfo(2, 2, 0, 0, FloatConstantProvider(4));
		portCell15.StylePriority.UseBackColor = false;
		portCell15.StylePriority.UseBorders = false;
		portCell15.StylePriority.UseTextAlignment = false;
		portCell15.Text = StringResolver(80723);
		portCell15.TextAlignment = (TextAlignment)IntConstantProvider(32);
		portCell15.Weight = ScaledValueProvider(176);
		// portRow2
		portRow2.Cells.AddRange(new XRTableCell[] { portCell21, portCell22, portCell23, portCell24, portCell25 });
		portRow2.Font = new DXFont(StringResolver(25722), FloatConstantProvider(123), DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty(StringResolver(25710), (byte)0) });
		portRow2.Name = StringResolver(126908);
		portRow2.StylePriority.UseFont = false;
		portRow2.Weight = ScaledValueProvider(9);
		// portCell21
		portCell21.CanGrow = false;
		portCell21.ExpressionBindings.AddRange(new ExpressionBinding[] {
			new ExpressionBinding(StringResolver(61629), StringResolver(61650), resources.GetString(StringResolver(126929))) });
		portCell21.Name = StringResolver(126951);
		portCell21.Padding = new PaddingInfo(2, 2, 0, 0, FloatConstantProvider(4));
		portCell21.StylePriority.UseTextAlignment = false;
		portCell21.Text = StringResolver(50398);
		portCell21.TextAlignment = (TextAlignment)IntConstantProvider(32);
		portCell21.TextTrimming = StringTrimming.EllipsisCharacter;
		portCell21.Weight = ScaledValueProvider(172);
		// portCell22
		portCell22.CanGrow = false;
		portCell22.ExpressionBindings.AddRange(new ExpressionBinding[] {
			new ExpressionBinding(StringResolver(61629), StringResolver(61650), resources.GetString(StringResolver(126485))) });
		portCell22.Name = StringResolver(126522);
		portCell22.Padding = new PaddingInfo(2, 2, 0, 0, FloatConstantProvider(4));
		portCell22.StylePriority.UseTextAlignment = false;
		portCell22.Text = StringResolver(59191);
		portCell22.TextAlignment = (TextAlignment)IntConstantProvider(32);
		portCell22.TextFormatString = StringResolver(50690);
		portCell22.TextTrimming = StringTrimming.EllipsisCharacter;
		portCell22.Weight = ScaledValueProvider(173);
		// portCell23
		portCell23.CanGrow = false;
		portCell23.ExpressionBindings.AddRange(new ExpressionBinding[] {
			new ExpressionBinding(StringResolver(61629), StringResolver(61650), resources.GetString(StringResolver(123137))) });
		portCell23.Name = StringResolver(123205);
		portCell23.Padding = new PaddingInfo(2, 2, 0, 0, FloatConstantProvider(4));
		portCell23.StylePriority.UseTextAlignment = false;
		portCell23.Text = StringResolver(58274);
		portCell23.TextAlignment = (TextAlignment)IntConstantProvider(32);
		portCell23.TextFormatString = StringResolver(50690);
		portCell23.TextTrimming = StringTrimming.EllipsisCharacter;
		portCell23.Weight = ScaledValueProvider(174);
		// portCell24
		portCell24.CanGrow = false;
		portCell24.ExpressionBindings.AddRange(new ExpressionBinding[] {
			new ExpressionBinding(StringResolver(61629), StringResolver(61650), resources.GetString(StringResolver(123297))) });
		portCell24.Name = StringResolver(122907);
		portCell24.Padding = new PaddingInfo(2, 2, 0, 0, FloatConstantProvider(4));
		portCell24.StylePriority.UseTextAlignment = false;
		portCell24.Text = StringResolver(100147);
		portCell24.TextAlignment = (TextAlignment)IntConstantProvider(32);
		portCell24.TextFormatString = StringResolver(50690);
		portCell24.TextTrimming = StringTrimming.EllipsisCharacter;
		portCell24.Weight = ScaledValueProvider(175);
		// portCell25
		portCell25.CanGrow = false;
		portCell25.ExpressionBindings.AddRange(new ExpressionBinding[] {
			new ExpressionBinding(StringResolver(61629), StringResolver(61650), resources.GetString(StringResolver(123668))) });
		portCell25.Name = StringResolver(123716);
		portCell25.Padding = new PaddingInfo(2, 2, 0, 0, FloatConstantProvider(4));
		portCell25.StylePriority.UseTextAlignment = false;
		portCell25.Text = StringResolver(99908);
		portCell25.TextAlignment = (TextAlignment)IntConstantProvider(32);
		portCell25.TextFormatString = StringResolver(50690);
		portCell25.TextTrimming = StringTrimming.EllipsisCharacter;
		portCell25.Weight = ScaledValueProvider(176);
		// voyageTable
		voyageTable.Font = new DXFont(StringResolver(25722), FloatConstantProvider(123));
		voyageTable.LocationFloat = new PointFloat(FloatConstantProvider(125), FloatConstantProvider(128));
		voyageTable.Name = StringResolver(123786);
		voyageTable.Rows.AddRange(new XRTableRow[] { voyageRow1, voyageRow2 });
		voyageTable.SizeF = new SizeF(FloatConstantProvider(127), FloatConstantProvider(128));
		voyageTable.StylePriority.UseFont = false;
		voyageTable.StylePriority.UseTextAlignment = false;
		voyageTable.TextAlignment = (TextAlignment)IntConstantProvider(32);
		// voyageRow1
		voyageRow1.Borders = (BorderSide)IntConstantProvider(17);
		voyageRow1.Cells.AddRange(new XRTableCell[] { voyageCell11, voyageCell12, voyageCell13, voyageCell14 });
		voyageRow1.Name = StringResolver(124425);
		voyageRow1.Weight = ScaledValueProvider(9);
		// voyageCell11
		voyageCell11.BackColor = Color.FromArgb(IntConstantProvider(119), IntConstantProvider(119), IntConstantProvider(119));
		voyageCell11.Borders = (BorderSide)IntConstantProvider(16);
		voyageCell11.Multiline = true;
		voyageCell11.Name = StringResolver(124613);
		voyageCell11.Padding = new PaddingInfo(2, 2, 0, 0, FloatConstantProvider(4));
		voyageCell11.StylePriority.UseBackColor = false;
		voyageCell11.StylePriority.UseBorders = false;
		voyageCell11.StylePriority.UseTextAlignment = false;
		voyageCell11.Text = StringResolver(121095);
		voyageCell11.TextAlignment = (TextAlignment)IntConstantProvider(32);
		voyageCell11.Weight = ScaledValueProvider(177);
		// voyageCell12
		voyageCell12.BackColor = Color.FromArgb(IntConstantProvider(119), IntConstantProvider(119), IntConstantProvider(119));
		voyageCell12.Borders = (BorderSide)IntConstantProvider(16);
		voyageCell12.CanGrow = false;
		voyageCell12.Multiline = true;
		voyageCell12.Name = StringResolver(121138);
		voyageCell12.Padding = new PaddingInfo(2, 2, 0, 0, FloatConstantProvider(4));
		voyageCell12.StylePriority.UseBackColor = false;
		voyageCell12.StylePriority.UseBorders = false;
		voyageCell12.StylePriority.UseTextAlignment = false;
		voyageCell12.Text = StringResolver(121196);
		voyageCell12.TextAlignment = (TextAlignment)IntConstantProvider(32);
		voyageCell12.Weight = ScaledValueProvider(178);
		// voyageCell13
		voyageCell13.BackColor = Color.FromArgb(IntConstantProvider(119), IntConstantProvider(119), IntConstantProvider(119));
		voyageCell13.Borders = (BorderSide)IntConstantProvider(16);
		voyageCell13.Multiline = true;
		voyageCell13.Name = StringResolver(121249);
		voyageCell13.Padding = new PaddingInfo(2, 2, 0, 0, FloatConstantProvider(4));
		voyageCell13.StylePriority.UseBackColor = false;
		voyageCell13.StylePriority.UseBorders = false;
		voyageCell13.StylePriority.UseTextAlignment = false;
		voyageCell13.Text = StringResolver(80648);
		voyageCell13.TextAlignment = (TextAlignment)IntConstantProvider(32);
		voyageCell13.Weight = ScaledValueProvider(178);
		// voyageCell14
		voyageCell14.BackColor = Color.FromArgb(IntConstantProvider(119), IntConstantProvider(119), IntConstantProvider(119));
		voyageCell14.Borders = (BorderSide)IntConstantProvider(16);
		voyageCell14.Multiline = true;
		voyageCell14.Name = StringResolver(121303);
		voyageCell14.Padding = new PaddingInfo(2, 2, 0, 0, FloatConstantProvider(4));
		voyageCell14.StylePriority.UseBackColor = false;
		voyageCell14.StylePriority.UseBorders = false;
		voyageCell14.StylePriority.UseTextAlignment = false;
		voyageCell14.Text = StringResolver(80723);
		voyageCell14.TextAlignment = (TextAlignment)IntConstantProvider(32);
		voyageCell14.Weight = ScaledValueProvider(179);
		// voyageRow2
		voyageRow2.Cells.AddRange(new XRTableCell[] { voyageCell21, voyageCell22, voyageCell23, voyageCell24 });
		voyageRow2.Font = new DXFont(StringResolver(25722), FloatConstantProvider(123), DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty(StringResolver(25710), (byte)0) });
		voyageRow2.Name = StringResolver(121085);
		voyageRow2.StylePriority.UseFont = false;
		voyageRow2.Weight = ScaledValueProvider(9);
		// voyageCell21
		voyageCell21.CanGrow = false;
		voyageCell21.ExpressionBindings.AddRange(new ExpressionBinding[] {
			new ExpressionBinding(StringResolver(61629), StringResolver(61650), resources.GetString(StringResolver(121714))) });
		voyageCell21.Name = StringResolver(121739);
		voyageCell21.Padding = new PaddingInfo(2, 2, 0, 0, FloatConstantProvider(4));
		voyageCell21.StylePriority.UseTextAlignment = false;
		voyageCell21.Text = StringResolver(50398);
		voyageCell21.TextAlignment = (TextAlignment)IntConstantProvider(32);
		voyageCell21.TextTrimming = StringTrimming.EllipsisCharacter;
		voyageCell21.Weight = ScaledValueProvider(177);
		// voyageCell22
		voyageCell22.CanGrow = false;
		voyageCell22.ExpressionBindings.AddRange(new ExpressionBinding[] {
			new ExpressionBinding(StringResolver(61629), StringResolver(61650), resources.GetString(StringResolver(121375))) });
		voyageCell22.Name = StringResolver(122162);
		voyageCell22.Padding = new PaddingInfo(2, 2, 0, 0, FloatConstantProvider(4));
		voyageCell22.StylePriority.UseTextAlignment = false;
		voyageCell22.Text = StringResolver(58274);
		voyageCell22.TextAlignment = (TextAlignment)IntConstantProvider(32);
		voyageCell22.TextFormatString = StringResolver(50690);
		voyageCell22.TextTrimming = StringTrimming.EllipsisCharacter;
		voyageCell22.Weight = ScaledValueProvider(178);
		// voyageCell23
		voyageCell23.CanGrow = false;
		voyageCell23.ExpressionBindings.AddRange(new ExpressionBinding[] {
			new ExpressionBinding(StringResolver(61629), StringResolver(61650), resources.GetString(StringResolver(118334))) });
		voyageCell23.Name = StringResolver(118336);
		voyageCell23.Padding = new PaddingInfo(2, 2, 0, 0, FloatConstantProvider(4));
		voyageCell23.StylePriority.UseTextAlignment = false;
		voyageCell23.Text = StringResolver(100147);
		voyageCell23.TextAlignment = (TextAlignment)IntConstantProvider(32);
		voyageCell23.TextFormatString = StringResolver(50690);
		voyageCell23.TextTrimming = StringTrimming.EllipsisCharacter;
		voyageCell23.Weight = ScaledValueProvider(178);
		// voyageCell24
		voyageCell24.CanGrow = false;
		voyageCell24.ExpressionBindings.AddRange(new ExpressionBinding[] {
			new ExpressionBinding(StringResolver(61629), StringResolver(61650), resources.GetString(StringResolver(118483))) });
		voyageCell24.Font = new DXFont(StringResolver(25722), FloatConstantProvider(123), DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty(StringResolver(25710), (byte)0) });
		voyageCell24.Name = StringResolver(144287);
		voyageCell24.Padding = new PaddingInfo(2, 2, 0, 0, FloatConstantProvider(4));
		voyageCell24.StylePriority.UseFont = false;
		voyageCell24.StylePriority.UseTextAlignment = false;
		voyageCell24.Text = StringResolver(99908);
		voyageCell24.TextAlignment = (TextAlignment)IntConstantProvider(32);
		voyageCell24.TextFormatString = StringResolver(50690);
		voyageCell24.TextTrimming = StringTrimming.EllipsisCharacter;
		voyageCell24.Weight = ScaledValueProvider(179);
		// cargoTable
		cargoTable.Borders = (BorderSide)IntConstantProvider(17);
		cargoTable.Font = new DXFont(StringResolver(25722), FloatConstantProvider(123));
		cargoTable.LocationFloat = new PointFloat(FloatConstantProvider(125), FloatConstantProvider(170));
		cargoTable.Name = StringResolver(144334);
		cargoTable.Rows.AddRange(new XRTableRow[] { cargoRow1, summaryRow });
		cargoTable.SizeF = new SizeF(FloatConstantProvider(127), FloatConstantProvider(128));
		cargoTable.StylePriority.UseBorders = false;
		cargoTable.StylePriority.UseFont = false;
		cargoTable.StylePriority.UseTextAlignment = false;
		cargoTable.TextAlignment = (TextAlignment)IntConstantProvider(32);
		// cargoRow1
		cargoRow1.Borders = (BorderSide)IntConstantProvider(17);
		cargoRow1.Cells.AddRange(new XRTableCell[] { cargoCell11, cargoCell12, cargoCell13, cargoCell14 });
		cargoRow1.Name = StringResolver(144365);
		cargoRow1.Weight = ScaledValueProvider(9);
		// cargoCell11
		cargoCell11.BackColor = Color.FromArgb(IntConstantProvider(119), IntConstantProvider(119), IntConstantProvider(119));
		cargoCell11.Borders = (BorderSide)IntConstantProvider(16);
		cargoCell11.CanGrow = false;
		cargoCell11.Multiline = true;
		cargoCell11.Name = StringResolver(140640);
		cargoCell11.Padding = new PaddingInfo(2, 2, 0, 0, FloatConstantProvider(4));
		cargoCell11.StylePriority.UseBackColor = false;
		cargoCell11.StylePriority.UseBorders = false;
		cargoCell11.StylePriority.UseTextAlignment = false;
		cargoCell11.Text = StringResolver(140767);
		cargoCell11.TextAlignment = (TextAlignment)IntConstantProvider(32);
		cargoCell11.Weight = ScaledValueProvider(177);
		// cargoCell12
		cargoCell12.BackColor = Color.FromArgb(IntConstantProvider(119), IntConstantProvider(119), IntConstantProvider(119));
		cargoCell12.Borders = (BorderSide)IntConstantProvider(16);
		cargoCell12.CanGrow = false;
		cargoCell12.Multiline = true;
		cargoCell12.Name = StringResolver(140789);
		cargoCell12.Padding = new PaddingInfo(2, 2, 0, 0, FloatConstantProvider(4));
		cargoCell12.StylePriority.UseBackColor = false;
		cargoCell12.StylePriority.UseBorders = false;
		cargoCell12.StylePriority.UseTextAlignment = false;
		cargoCell12.Text = StringResolver(121196);
		cargoCell12.TextAlignment = (TextAlignment)IntConstantProvider(32);
		cargoCell12.Weight = ScaledValueProvider(178);
		// cargoCell13
		cargoCell13.BackColor = Color.FromArgb(IntConstantProvider(119), IntConstantProvider(119), IntConstantProvider(119));
		cargoCell13.Borders = (BorderSide)IntConstantProvider(16);
		cargoCell13.CanGrow = false;
		cargoCell13.Multiline = true;
		cargoCell13.Name = StringResolver(140769);
		cargoCell13.Padding = new PaddingInfo(2, 2, 0, 0, FloatConstantProvider(4));
		cargoCell13.StylePriority.UseBackColor = false;
		cargoCell13.StylePriority.UseBorders = false;
		cargoCell13.StylePriority.UseTextAlignment = false;
		cargoCell13.Text = StringResolver(80648);
		cargoCell13.TextAlignment = (TextAlignment)IntConstantProvider(32);
		cargoCell13.Weight = ScaledValueProvider(178);
		// cargoCell14
		cargoCell14.BackColor = Color.FromArgb(IntConstantProvider(119), IntConstantProvider(119), IntConstantProvider(119));
		cargoCell14.Borders = (BorderSide)IntConstantProvider(16);
		cargoCell14.CanGrow = false;
		cargoCell14.Multiline = true;
		cargoCell14.Name = StringResolver(138745);
		cargoCell14.Padding = new PaddingInfo(2, 2, 0, 0, FloatConstantProvider(4));
		cargoCell14.StylePriority.UseBackColor = false;
		cargoCell14.StylePriority.UseBorders = false;
		cargoCell14.StylePriority.UseTextAlignment = false;
		cargoCell14.Text = StringResolver(80723);
		cargoCell14.TextAlignment = (TextAlignment)IntConstantProvider(32);
		cargoCell14.Weight = ScaledValueProvider(179);
		// summaryRow
		summaryRow.Cells.AddRange(new XRTableCell[] { cargoCell21, cargoCell22, cargoCell23, cargoCell24 });
		summaryRow.Font = new DXFont(StringResolver(25722), FloatConstantProvider(123), DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty(StringResolver(25710), (byte)0) });
		summaryRow.Name = StringResolver(138456);
		summaryRow.StylePriority.UseFont = false;
		summaryRow.Weight = ScaledValueProvider(9);
		// cargoCell21
		cargoCell21.CanGrow = false;
		cargoCell21.ExpressionBindings.AddRange(new ExpressionBinding[] {
			new ExpressionBinding(StringResolver(61629), StringResolver(61650), resources.GetString(StringResolver(139217))) });
		cargoCell21.Name = StringResolver(139233);
		cargoCell21.Padding = new PaddingInfo(2, 2, 0, 0, FloatConstantProvider(4));
		cargoCell21.StylePriority.UseTextAlignment = false;
		cargoCell21.Text = StringResolver(50398);
		cargoCell21.TextAlignment = (TextAlignment)IntConstantProvider(32);
		cargoCell21.TextTrimming = StringTrimming.EllipsisCharacter;
		cargoCell21.Weight = ScaledValueProvider(177);
		// cargoCell22
		cargoCell22.CanGrow = false;
		cargoCell22.ExpressionBindings.AddRange(new ExpressionBinding[] {
			new ExpressionBinding(StringResolver(61629), StringResolver(61650), resources.GetString(StringResolver(138820))) });
		cargoCell22.Name = StringResolver(138913);
		cargoCell22.Padding = new PaddingInfo(2, 2, 0, 0, FloatConstantProvider(4));
		cargoCell22.StylePriority.UseTextAlignment = false;
		cargoCell22.Text = StringResolver(58274);
		cargoCell22.TextAlignment = (TextAlignment)IntConstantProvider(32);
		cargoCell22.TextFormatString = StringResolver(50690);
		cargoCell22.TextTrimming = StringTrimming.EllipsisCharacter;
		cargoCell22.Weight = ScaledValueProvider(178);
		// cargoCell23
		cargoCell23.CanGrow = false;
		cargoCell23.ExpressionBindings.AddRange(new ExpressionBinding[] {
			new ExpressionBinding(StringResolver(61629), StringResolver(61650), resources.GetString(StringResolver(135593))) });
		cargoCell23.Name = StringResolver(135188);
		cargoCell23.Padding = new PaddingInfo(2, 2, 0, 0, FloatConstantProvider(4));
		cargoCell23.StylePriority.UseTextAlignment = false;
		cargoCell23.Text = StringResolver(100147);
		cargoCell23.TextAlignment = (TextAlignment)IntConstantProvider(32);
		cargoCell23.TextFormatString = StringResolver(50690);
		cargoCell23.TextTrimming = StringTrimming.EllipsisCharacter;
		cargoCell23.Weight = ScaledValueProvider(178);
		// cargoCell24
		cargoCell24.CanGrow = false;
		cargoCell24.ExpressionBindings.AddRange(new ExpressionBinding[] {
			new ExpressionBinding(StringResolver(61629), StringResolver(61650), resources.GetString(StringResolver(136230))) });
		cargoCell24.Name = StringResolver(136341);
		cargoCell24.Padding = new PaddingInfo(2, 2, 0, 0, FloatConstantProvider(4));
		cargoCell24.StylePriority.UseTextAlignment = false;
		cargoCell24.Text = StringResolver(99908);
		cargoCell24.TextAlignment = (TextAlignment)IntConstantProvider(32);
		cargoCell24.TextFormatString = StringResolver(50690);
		cargoCell24.TextTrimming = StringTrimming.EllipsisCharacter;
		cargoCell24.Weight = ScaledValueProvider(179);
		// footerTable
		footerTable.Borders = (BorderSide)IntConstantProvider(17);
		footerTable.Font = new DXFont(StringResolver(25722), FloatConstantProvider(123));
		footerTable.LocationFloat = new PointFloat(FloatConstantProvider(176), FloatConstantProvider(128));
		footerTable.Name = StringResolver(137102);
		footerTable.Rows.AddRange(new XRTableRow[] { footerRow1, footerRow2 });
		footerTable.SizeF = new SizeF(FloatConstantProvider(177), FloatConstantProvider(128));
		footerTable.StylePriority.UseBorders = false;
		footerTable.StylePriority.UseFont = false;
		// footerRow1
		footerRow1.Borders = (BorderSide)IntConstantProvider(17);
		footerRow1.Cells.AddRange(new XRTableCell[] { footerCell11, footerCell12, footerCell13 });
		footerRow1.Name = StringResolver(132017);
		footerRow1.Weight = ScaledValueProvider(9);
		// footerCell11
		footerCell11.BackColor = Color.FromArgb(IntConstantProvider(119), IntConstantProvider(119), IntConstantProvider(119));
		footerCell11.Borders = (BorderSide)IntConstantProvider(16);
		footerCell11.CanGrow = false;
		footerCell11.Multiline = true;
		footerCell11.Name = StringResolver(131641);
		footerCell11.Padding = new PaddingInfo(0, 0, 0, 0, FloatConstantProvider(4));
		footerCell11.StylePriority.UseBackColor = false;
		footerCell11.StylePriority.UseBorders = false;
		footerCell11.StylePriority.UsePadding = false;
		footerCell11.StylePriority.UseTextAlignment = false;
		footerCell11.Text = StringResolver(131713);
		footerCell11.TextAlignment = (TextAlignment)IntConstantProvider(32);
		footerCell11.Weight = ScaledValueProvider(374);
		// footerCell12
		footerCell12.BackColor = Color.FromArgb(IntConstantProvider(119), IntConstantProvider(119), IntConstantProvider(119));
		footerCell12.Borders = (BorderSide)IntConstantProvider(16);
		footerCell12.CanGrow = false;
		footerCell12.Multiline = true;
		footerCell12.Name = StringResolver(131768);
		footerCell12.Padding = new PaddingInfo(2, 2, 0, 0, FloatConstantProvider(4));
		footerCell12.StylePriority.UseBackColor = false;
		footerCell12.StylePriority.UseBorders = false;
		footerCell12.StylePriority.UseTextAlignment = false;
		footerCell12.Text = StringResolver(80049);
		footerCell12.TextAlignment = (TextAlignment)IntConstantProvider(32);
		footerCell12.Weight = ScaledValueProvider(375);
		// footerCell13
		footerCell13.BackColor = Color.FromArgb(IntConstantProvider(119), IntConstantProvider(119), IntConstantProvider(119));
		footerCell13.Borders = (BorderSide)IntConstantProvider(16);
		footerCell13.Multiline = true;
		footerCell13.Name = StringResolver(131784);
		footerCell13.Padding = new PaddingInfo(2, 2, 0, 0, FloatConstantProvider(4));
		footerCell13.StylePriority.UseBackColor = false;
		footerCell13.StylePriority.UseBorders = false;
		footerCell13.StylePriority.UseTextAlignment = false;
		footerCell13.Text = StringResolver(80115);
		footerCell13.TextAlignment = (TextAlignment)IntConstantProvider(32);
		footerCell13.Weight = ScaledValueProvider(376);
		// footerRow2
		footerRow2.Cells.AddRange(new XRTableCell[] { footerCell21, footerCell22, footerCell23 });
		footerRow2.Font = new DXFont(StringResolver(25722), FloatConstantProvider(123), DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty(StringResolver(25710), (byte)0) });
		footerRow2.Name = StringResolver(132468);
		footerRow2.StylePriority.UseFont = false;
		footerRow2.Weight = ScaledValueProvider(9);
		// footerCell21
		footerCell21.CanGrow = false;
		footerCell21.ExpressionBindings.AddRange(new ExpressionBinding[] {
			new ExpressionBinding(StringResolver(61629), StringResolver(61650), resources.GetString(StringResolver(132133))) });
		footerCell21.Name = StringResolver(162722);
		footerCell21.Padding = new PaddingInfo(2, 2, 0, 0, FloatConstantProvider(4));
		footerCell21.StylePriority.UseTextAlignment = false;
		footerCell21.Text = StringResolver(100147);
		footerCell21.TextAlignment = (TextAlignment)IntConstantProvider(32);
		footerCell21.TextTrimming = StringTrimming.EllipsisCharacter;
		footerCell21.Weight = ScaledValueProvider(374);
		// footerCell22
		footerCell22.CanGrow = false;
		footerCell22.ExpressionBindings.AddRange(new ExpressionBinding[] {
			new ExpressionBinding(StringResolver(61629), StringResolver(61650), resources.GetString(StringResolver(162361))) });
		footerCell22.Name = StringResolver(162405);
		footerCell22.Padding = new PaddingInfo(2, 2, 0, 0, FloatConstantProvider(4));
		footerCell22.StylePriority.UseTextAlignment = false;
		footerCell22.TextAlignment = (TextAlignment)IntConstantProvider(32);
		footerCell22.TextFormatString = StringResolver(50690);
		footerCell22.TextTrimming = StringTrimming.EllipsisCharacter;
		footerCell22.Weight = ScaledValueProvider(375);
		// footerCell23
		footerCell23.CanGrow = false;
		footerCell23.ExpressionBindings.AddRange(new ExpressionBinding[] {
			new ExpressionBinding(StringResolver(61629), StringResolver(61650), resources.GetString(StringResolver(163494))) });
		footerCell23.Name = StringResolver(160070);
		footerCell23.Padding = new PaddingInfo(2, 2, 0, 0, FloatConstantProvider(4));
		footerCell23.StylePriority.UseTextAlignment = false;
		footerCell23.TextAlignment = (TextAlignment)IntConstantProvider(32);
		footerCell23.TextFormatString = StringResolver(50690);
		footerCell23.TextTrimming = StringTrimming.EllipsisCharacter;
		footerCell23.Weight = ScaledValueProvider(376);
		// sectionTotalDetailReport
		sectionTotalDetailReport.Bands.AddRange(new Band[] { sectionTotalDetail });
		sectionTotalDetailReport.DataSource = itemDataSource;
		sectionTotalDetailReport.Level = 1;
		sectionTotalDetailReport.Name = StringResolver(160158);
		// sectionTotalDetail
		sectionTotalDetail.Controls.AddRange(new XRControl[] { sectionTotalTable, remarksLabel });
		sectionTotalDetail.HeightF = FloatConstantProvider(178);
		sectionTotalDetail.Name = StringResolver(159763);
		// sectionTotalTable
		sectionTotalTable.Borders = BorderSide.None;
		sectionTotalTable.Font = new DXFont(StringResolver(25722), FloatConstantProvider(123));
		sectionTotalTable.LocationFloat = new PointFloat(FloatConstantProvider(3), FloatConstantProvider(179));
		sectionTotalTable.Name = StringResolver(159827);
		sectionTotalTable.Rows.AddRange(new XRTableRow[] { sectionTotalRow1, sectionTotalRow2, sectionTotalRow3 });
		sectionTotalTable.SizeF = new SizeF(FloatConstantProvider(180), FloatConstantProvider(181));
		sectionTotalTable.StylePriority.UseBorders = false;
		sectionTotalTable.StylePriority.UseFont = false;
		// sectionTotalRow1
		sectionTotalRow1.Borders = (BorderSide)IntConstantProvider(17);
		sectionTotalRow1.Cells.AddRange(new XRTableCell[] { sectionTotalCell11, sectionTotalCell12, sectionTotalCell13 });
		sectionTotalRow1.Name = StringResolver(159880);
		sectionTotalRow1.Weight = ScaledValueProvider(9);
		// sectionTotalCell11
		sectionTotalCell11.BackColor = Color.FromArgb(IntConstantProvider(119), IntConstantProvider(119), IntConstantProvider(119));
		sectionTotalCell11.Borders = (BorderSide)IntConstantProvider(16);
		sectionTotalCell11.Multiline = true;
		sectionTotalCell11.Name = StringResolver(159961);
		sectionTotalCell11.Padding = new PaddingInfo(2, 2, 0, 0, FloatConstantProvider(4));
		sectionTotalCell11.StylePriority.UseBackColor = false;
		sectionTotalCell11.StylePriority.UseBorders = false;
		sectionTotalCell11.StylePriority.UseTextAlignment = false;
		sectionTotalCell11.Text = StringResolver(159969);
		sectionTotalCell11.TextAlignment = (TextAlignment)IntConstantProvider(32);
		sectionTotalCell11.Weight = ScaledValueProvider(377);
		// sectionTotalCell12
		sectionTotalCell12.BackColor = Color.FromArgb(IntConstantProvider(119), IntConstantProvider(119), IntConstantProvider(119));
		sectionTotalCell12.Borders = (BorderSide)IntConstantProvider(16);
		sectionTotalCell12.Multiline = true;
		sectionTotalCell12.Name = StringResolver(100147);
		sectionTotalCell12.Padding = new PaddingInfo(2, 2, 0, 0, FloatConstantProvider(4));
		sectionTotalCell12.StylePriority.UseBackColor = false;
		sectionTotalCell12.StylePriority.UseBorders = false;
		sectionTotalCell12.StylePriority.UseTextAlignment = false;
		sectionTotalCell12.Text = StringResolver(160594);
		sectionTotalCell12.TextAlignment = (TextAlignment)IntConstantProvider(33);
		sectionTotalCell12.Weight = ScaledValueProvider(378);
		// sectionTotalCell13
		sectionTotalCell13.BackColor = Color.FromArgb(IntConstantProvider(119), IntConstantProvider(119), IntConstantProvider(119));
		sectionTotalCell13.Borders = (BorderSide)IntConstantProvider(16);
		sectionTotalCell13.Multiline = true;
		sectionTotalCell13.Name = StringResolver(160686);
		sectionTotalCell13.Padding = new PaddingInfo(2, 2, 0, 0, FloatConstantProvider(4));
		sectionTotalCell13.StylePriority.UseBackColor = false;
		sectionTotalCell13.StylePriority.UseBorders = false;
		sectionTotalCell13.StylePriority.UseTextAlignment = false;
		sectionTotalCell13.Text = StringResolver(160397);
		sectionTotalCell13.TextAlignment = (TextAlignment)IntConstantProvider(32);
		sectionTotalCell13.Weight = ScaledValueProvider(379);
		// sectionTotalRow2
		sectionTotalRow2.Cells.AddRange(new XRTableCell[] { sectionTotalCell21, sectionTotalCell22, departureCell });
		sectionTotalRow2.Font = new DXFont(StringResolver(25722), FloatConstantProvider(123), DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty(StringResolver(25710), (byte)0) });
		sectionTotalRow2.Name = StringResolver(161085);
		sectionTotalRow2.StylePriority.UseFont = false;
		sectionTotalRow2.Weight = ScaledValueProvider(9);
		// sectionTotalCell21
		sectionTotalCell21.Borders = BorderSide.None;
		sectionTotalCell21.CanGrow = false;
		sectionTotalCell21.Name = StringResolver(161256);
		sectionTotalCell21.Padding = new PaddingInfo(2, 2, 0, 0, FloatConstantProvider(4));
		sectionTotalCell21.StylePriority.UseBorders = false;
		sectionTotalCell21.StylePriority.UseTextAlignment = false;
		sectionTotalCell21.Text = StringResolver(160805);
		sectionTotalCell21.TextAlignment = (TextAlignment)IntConstantProvider(33);
		sectionTotalCell21.TextFormatString = StringResolver(50419);
		sectionTotalCell21.TextTrimming = StringTrimming.EllipsisCharacter;
		sectionTotalCell21.Weight = ScaledValueProvider(380);
		// sectionTotalCell22
		sectionTotalCell22.Borders = BorderSide.None;
		sectionTotalCell22.CanGrow = false;
		sectionTotalCell22.Name = StringResolver(160894);
		sectionTotalCell22.Padding = new PaddingInfo(2, 2, 0, 0, FloatConstantProvider(4));
		sectionTotalCell22.StylePriority.UseBorders = false;
		sectionTotalCell22.StylePriority.UseTextAlignment = false;
		sectionTotalCell22.TextAlignment = (TextAlignment)IntConstantProvider(33);
		sectionTotalCell22.TextFormatString = StringResolver(50690);
		sectionTotalCell22.TextTrimming = StringTrimming.EllipsisCharacter;
		sectionTotalCell22.Weight = ScaledValueProvider(381);
		// departureCell
		departureCell.Borders = BorderSide.None;
		departureCell.CanGrow = false;
		departureCell.Name = StringResolver(160978);
		departureCell.Padding = new PaddingInfo(2, 2, 0, 0, FloatConstantProvider(4));
		departureCell.StylePriority.UseBorders = false;
		departureCell.StylePriority.UseTextAlignment = false;
		departureCell.TextAlignment = (TextAlignment)IntConstantProvider(32);
		departureCell.TextFormatString = StringResolver(161552);
		departureCell.TextTrimming = StringTrimming.EllipsisCharacter;
		departureCell.Weight = ScaledValueProvider(382);
		// sectionTotalRow3
		sectionTotalRow3.Cells.AddRange(new XRTableCell[] { sectionTotalCell31, sectionTotalCell32, arrivalCell });
		sectionTotalRow3.Font = new DXFont(StringResolver(25722), FloatConstantProvider(123), DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty(StringResolver(25710), (byte)0) });
		sectionTotalRow3.Name = StringResolver(157767);
		sectionTotalRow3.StylePriority.UseFont = false;
		sectionTotalRow3.Weight = ScaledValueProvider(9);
		// sectionTotalCell31
		sectionTotalCell31.BackColor = InstanceHolder1022.HighlightBackColor();
		sectionTotalCell31.Borders = (BorderSide)IntConstantProvider(17);
		sectionTotalCell31.Multiline = true;
		sectionTotalCell31.Name = StringResolver(157817);
		sectionTotalCell31.Padding = new PaddingInfo(2, 2, 0, 0, FloatConstantProvider(4));
		sectionTotalCell31.StylePriority.UseBackColor = false;
		sectionTotalCell31.StylePriority.UseBorders = false;
		sectionTotalCell31.StylePriority.UseTextAlignment = false;
		sectionTotalCell31.Text = StringResolver(157841);
		sectionTotalCell31.TextAlignment = (TextAlignment)IntConstantProvider(33);
		sectionTotalCell31.Weight = ScaledValueProvider(383);
		// sectionTotalCell32
		sectionTotalCell32.BackColor = InstanceHolder1022.HighlightBackColor();
		sectionTotalCell32.Borders = (BorderSide)IntConstantProvider(17);
		sectionTotalCell32.CanGrow = false;
		sectionTotalCell32.Name = StringResolver(157945);
		sectionTotalCell32.Padding = new PaddingInfo(2, 2, 0, 0, FloatConstantProvider(4));
		sectionTotalCell32.StylePriority.UseBackColor = false;
		sectionTotalCell32.StylePriority.UseBorders = false;
		sectionTotalCell32.StylePriority.UseTextAlignment = false;
		sectionTotalCell32.TextAlignment = (TextAlignment)IntConstantProvider(33);
		sectionTotalCell32.TextTrimming = StringTrimming.EllipsisCharacter;
		sectionTotalCell32.Weight = ScaledValueProvider(384);
		// arrivalCell
		arrivalCell.BackColor = InstanceHolder1022.HighlightBackColor();
		arrivalCell.Borders = (BorderSide)IntConstantProvider(17);
		arrivalCell.CanGrow = false;
		arrivalCell.Name = StringResolver(158545);
		arrivalCell.Padding = new PaddingInfo(2, 2, 0, 0, FloatConstantProvider(4));
		arrivalCell.StylePriority.UseBackColor = false;
		arrivalCell.StylePriority.UseBorders = false;
		arrivalCell.StylePriority.UseTextAlignment = false;
		arrivalCell.TextAlignment = (TextAlignment)IntConstantProvider(32);
		arrivalCell.TextFormatString = StringResolver(161552);
		arrivalCell.TextTrimming = StringTrimming.EllipsisCharacter;
		arrivalCell.Weight = ScaledValueProvider(385);
		// remarksLabel
		remarksLabel.Font = new DXFont(StringResolver(25722), FloatConstantProvider(19), DXFontStyle.Bold);
		remarksLabel.LocationFloat = new PointFloat(FloatConstantProvider(173), FloatConstantProvider(174));
		remarksLabel.Multiline = true;
		remarksLabel.Name = StringResolver(158289);
		remarksLabel.Padding = new PaddingInfo(2, 2, 0, 0, FloatConstantProvider(4));
		remarksLabel.SizeF = new SizeF(FloatConstantProvider(175), FloatConstantProvider(153));
		remarksLabel.StylePriority.UseFont = false;
		remarksLabel.Text = StringResolver(158385);
		// itemDataSource
		itemDataSource.DataSource = typeof(TimeCharterOutPortSectionTotal);
		itemDataSource.Name = StringResolver(166666);
		// portDetailReport
		portDetailReport.Bands.AddRange(new Band[] { portDetail, groupDetailReport });
		portDetailReport.DataMember = StringResolver(167622);
		portDetailReport.DataSource = portDataSource;
		portDetailReport.Level = 2;
		portDetailReport.Name = StringResolver(167628);
		// portDetail
		portDetail.Controls.AddRange(new XRControl[] { titleLabel, groupLabel1, groupLabel2 });
		portDetail.HeightF = FloatConstantProvider(182);
		portDetail.Name = StringResolver(164214);
		// titleLabel
		titleLabel.ExpressionBindings.AddRange(new ExpressionBinding[] {
			new ExpressionBinding(StringResolver(61629), StringResolver(61650), StringResolver(164247)) });
		titleLabel.Font = new DXFont(StringResolver(25722), FloatConstantProvider(136), DXFontStyle.Bold);
		titleLabel.LocationFloat = new PointFloat(FloatConstantProvider(183), FloatConstantProvider(184));
		titleLabel.Multiline = true;
		titleLabel.Name = StringResolver(164281);
		titleLabel.Padding = new PaddingInfo(2, 2, 0, 0, FloatConstantProvider(4));
		titleLabel.SizeF = new SizeF(FloatConstantProvider(185), FloatConstantProvider(122));
		titleLabel.StylePriority.UseFont = false;
		titleLabel.StylePriority.UseTextAlignment = false;
		titleLabel.Text = StringResolver(164316);
		titleLabel.TextAlignment = (TextAlignment)IntConstantProvider(65);
		titleLabel.BeforePrint += TimeUnit_BeforePrint;
		// groupLabel1
		groupLabel1.Font = new DXFont(StringResolver(25722), FloatConstantProvider(19), DXFontStyle.Bold);
		groupLabel1.LocationFloat = new PointFloat(FloatConstantProvider(3), FloatConstantProvider(186));
		groupLabel1.Multiline = true;
		groupLabel1.Name = StringResolver(164333);
		groupLabel1.Padding = new PaddingInfo(2, 2, 0, 0, FloatConstantProvider(4));
		groupLabel1.SizeF = new SizeF(FloatConstantProvider(187), FloatConstantProvider(2));
		groupLabel1.StylePriority.UseFont = false;
		groupLabel1.StylePriority.UseTextAlignment = false;
		groupLabel1.Text = StringResolver(163842);
		groupLabel1.TextAlignment = (TextAlignment)IntConstantProvider(63);
		// groupLabel2
		groupLabel2.ExpressionBindings.AddRange(new ExpressionBinding[] {
			new ExpressionBinding(StringResolver(61629), StringResolver(61650), StringResolver(163973)) });
		groupLabel2.Font = new DXFont(StringResolver(25722), FloatConstantProvider(19), DXFontStyle.Bold);
		groupLabel2.LocationFloat = new PointFloat(FloatConstantProvider(188), FloatConstantProvider(189));
		groupLabel2.Multiline = true;
		groupLabel2.Name = StringResolver(164004);
		groupLabel2.Padding = new PaddingInfo(2, 2, 0, 0, FloatConstantProvider(4));
		groupLabel2.SizeF = new SizeF(FloatConstantProvider(190), FloatConstantProvider(2));
		groupLabel2.StylePriority.UseFont = false;
		groupLabel2.StylePriority.UseTextAlignment = false;
		groupLabel2.TextAlignment = (TextAlignment)IntConstantProvider(63);
		// groupDetailReport
		groupDetailReport.Bands.AddRange(new Band[] { Detail, groupHeader, groupFooter });
		groupDetailReport.DataMember = StringResolver(164059);
		groupDetailReport.DataSource = portDataSource;
		groupDetailReport.FilterString = StringResolver(164047);
		groupDetailReport.Level = 0;
		groupDetailReport.Name = StringResolver(164782);
		// Detail
		Detail.Controls.AddRange(new XRControl[] { itemTable });
		Detail.HeightF = FloatConstantProvider(122);
		Detail.Name = StringResolver(164832);
		// itemTable
		itemTable.Font = new DXFont(StringResolver(25722), FloatConstantProvider(123), DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty(StringResolver(25710), (byte)0) });
		itemTable.LocationFloat = new PointFloat(FloatConstantProvider(3), FloatConstantProvider(3));
		itemTable.Name = StringResolver(164382);
		itemTable.ProcessHiddenCellMode = (ProcessHiddenCellMode)IntConstantProvider(3);
		itemTable.Rows.AddRange(new XRTableRow[] { itemRow });
		itemTable.SizeF = new SizeF(FloatConstantProvider(121), FloatConstantProvider(122));
		itemTable.StylePriority.UseFont = false;
		// itemRow
		itemRow.BorderColor = InstanceHolder2562.EmphasisBorderColor();
		itemRow.BorderWidth = FloatConstantProvider(116);
		itemRow.Cells.AddRange(new XRTableCell[] { itemCell1, itemCell2, itemCell3, itemCell4, itemCell5, itemCell6, itemCell7, itemCell8, itemCell9, itemCell10, itemCell11, itemCell12 });
		itemRow.Font = new DXFont(StringResolver(25722), FloatConstantProvider(123), DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty(StringResolver(25710), (byte)0) });
		itemRow.Name = StringResolver(164429);
		itemRow.StylePriority.UseBorderColor = false;
		itemRow.StylePriority.UseBorderWidth = false;
		itemRow.StylePriority.UseFont = false;
		itemRow.StylePriority.UseTextAlignment = false;
		itemRow.TextAlignment = (TextAlignment)IntConstantProvider(32);
		itemRow.Weight = ScaledValueProvider(386);
		// itemCell1
		itemCell1.CanGrow = false;
		itemCell1.ExpressionBindings.AddRange(new ExpressionBinding[] {
			new ExpressionBinding(StringResolver(61629), StringResolver(61650), StringResolver(164517)),
			new ExpressionBinding(StringResolver(61629), StringResolver(165209), StringResolver(193590)),
			new ExpressionBinding(StringResolver(61629), StringResolver(193737), StringResolver(194384)) });
		itemCell1.Font = new DXFont(StringResolver(25722), FloatConstantProvider(123), DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty(StringResolver(25710), (byte)0) });
		itemCell1.Name = StringResolver(187107);
		itemCell1.Padding = new PaddingInfo(2, 0, 0, 0, FloatConstantProvider(4));
		itemCell1.StylePriority.UseFont = false;
		itemCell1.StylePriority.UsePadding = false;
		itemCell1.StylePriority.UseTextAlignment = false;
		itemCell1.Text = StringResolver(159969);
		itemCell1.TextAlignment = (TextAlignment)IntConstantProvider(33);
		itemCell1.TextTrimming = StringTrimming.EllipsisCharacter;
		itemCell1.Weight = ScaledValueProvider(387);
		// itemCell2
		itemCell2.CanGrow = false;
		itemCell2.ExpressionBindings.AddRange(new ExpressionBinding[] {
			new ExpressionBinding(StringResolver(61629), StringResolver(61650), StringResolver(187811)),
			new ExpressionBinding(StringResolver(61629), StringResolver(193737), StringResolver(194384)),
			new ExpressionBinding(StringResolver(61629), StringResolver(165209), StringResolver(187624)) });
		itemCell2.Font = new DXFont(StringResolver(25722), FloatConstantProvider(123), DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty(StringResolver(25710), (byte)0) });
		itemCell2.Name = StringResolver(184328);
		itemCell2.Padding = new PaddingInfo(2, 2, 0, 0, FloatConstantProvider(4));
		itemCell2.StylePriority.UseBackColor = false;
		itemCell2.StylePriority.UseFont = false;
		itemCell2.StylePriority.UseTextAlignment = false;
		itemCell2.TextAlignment = (TextAlignment)IntConstantProvider(33);
		itemCell2.TextTrimming = StringTrimming.EllipsisCharacter;
		itemCell2.Weight = ScaledValueProvider(388);
		itemCell2.BeforePrint += Port_BeforePrint;
		// itemCell3
		itemCell3.CanGrow = false;
		itemCell3.ExpressionBindings.AddRange(new ExpressionBinding[] {
			new ExpressionBinding(StringResolver(61629), StringResolver(193737), StringResolver(194384)),
			new ExpressionBinding(StringResolver(61629), StringResolver(61650), StringResolver(184557)),
			new ExpressionBinding(StringResolver(61629), StringResolver(165209), StringResolver(187624)) });
		itemCell3.Font = new DXFont(StringResolver(25722), FloatConstantProvider(123), DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty(StringResolver(25710), (byte)0) });
		itemCell3.Name = StringResolver(184924);
		itemCell3.Padding = new PaddingInfo(2, 2, 0, 0, FloatConstantProvider(4));
		itemCell3.StylePriority.UseFont = false;
		itemCell3.StylePriority.UseTextAlignment = false;
		itemCell3.Text = StringResolver(184942);
		itemCell3.TextAlignment = (TextAlignment)IntConstantProvider(89);
		itemCell3.TextFormatString = StringResolver(180768);
		itemCell3.TextTrimming = StringTrimming.EllipsisCharacter;
		itemCell3.Weight = ScaledValueProvider(389);
		// itemCell4
		itemCell4.CanGrow = false;
		itemCell4.ExpressionBindings.AddRange(new ExpressionBinding[] {
			new ExpressionBinding(StringResolver(61629), StringResolver(193737), StringResolver(194384)),
			new ExpressionBinding(StringResolver(61629), StringResolver(61650), StringResolver(181504)),
			new ExpressionBinding(StringResolver(61629), StringResolver(165209), StringResolver(193590)) });
		itemCell4.Font = new DXFont(StringResolver(25722), FloatConstantProvider(123), DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty(StringResolver(25710), (byte)0) });
		itemCell4.Name = StringResolver(181272);
		itemCell4.Padding = new PaddingInfo(2, 2, 0, 0, FloatConstantProvider(4));
		itemCell4.StylePriority.UseFont = false;
		itemCell4.StylePriority.UseTextAlignment = false;
		itemCell4.Text = StringResolver(181283);
		itemCell4.TextAlignment = (TextAlignment)IntConstantProvider(89);
		itemCell4.TextFormatString = StringResolver(180768);
		itemCell4.TextTrimming = StringTrimming.EllipsisCharacter;
		itemCell4.Weight = ScaledValueProvider(390);
		// itemCell5
		itemCell5.CanGrow = false;
		itemCell5.ExpressionBindings.AddRange(new ExpressionBinding[] {
			new ExpressionBinding(StringResolver(61629), StringResolver(193737), StringResolver(194384)),
			new ExpressionBinding(StringResolver(61629), StringResolver(61650), StringResolver(181786)),
			new ExpressionBinding(StringResolver(61629), StringResolver(165209), StringResolver(193590)) });
		itemCell5.Font = new DXFont(StringResolver(25722), FloatConstantProvider(123), DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty(StringResolver(25710), (byte)0) });
		itemCell5.Name = StringResolver(211215);
		itemCell5.Padding = new PaddingInfo(2, 2, 0, 0, FloatConstantProvider(4));
		itemCell5.StylePriority.UseFont = false;
		itemCell5.StylePriority.UseTextAlignment = false;
		itemCell5.TextAlignment = (TextAlignment)IntConstantProvider(89);
		itemCell5.TextFormatString = StringResolver(211469);
		itemCell5.TextTrimming = StringTrimming.EllipsisCharacter;
		itemCell5.Weight = ScaledValueProvider(391);
		itemCell5.BeforePrint += Period_BeforePrint;
		// itemCell6
		itemCell6.CanGrow = false;
		itemCell6.ExpressionBindings.AddRange(new ExpressionBinding[] {
			new ExpressionBinding(StringResolver(61629), StringResolver(193737), StringResolver(194384)),
			new ExpressionBinding(StringResolver(61629), StringResolver(61650), StringResolver(211592)),
			new ExpressionBinding(StringResolver(61629), StringResolver(165209), StringResolver(212273)) });
		itemCell6.Font = new DXFont(StringResolver(25722), FloatConstantProvider(123), DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty(StringResolver(25710), (byte)0) });
		itemCell6.Name = StringResolver(212000);
		itemCell6.Padding = new PaddingInfo(2, 2, 0, 0, FloatConstantProvider(4));
		itemCell6.StylePriority.UseFont = false;
		itemCell6.StylePriority.UsePadding = false;
		itemCell6.StylePriority.UseTextAlignment = false;
		itemCell6.Text = StringResolver(131713);
		itemCell6.TextAlignment = (TextAlignment)IntConstantProvider(89);
		itemCell6.TextFormatString = StringResolver(50690);
		itemCell6.TextTrimming = StringTrimming.EllipsisCharacter;
		itemCell6.Weight = ScaledValueProvider(392);
		// itemCell7
		itemCell7.CanGrow = false;
		itemCell7.ExpressionBindings.AddRange(new ExpressionBinding[] {
			new ExpressionBinding(StringResolver(61629), StringResolver(193737), StringResolver(194384)),
			new ExpressionBinding(StringResolver(61629), StringResolver(61650), StringResolver(212798)),
			new ExpressionBinding(StringResolver(61629), StringResolver(165209), StringResolver(212273)) });
		itemCell7.Font = new DXFont(StringResolver(25722), FloatConstantProvider(123), DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty(StringResolver(25710), (byte)0) });
		itemCell7.Name = StringResolver(212514);
		itemCell7.Padding = new PaddingInfo(2, 2, 0, 0, FloatConstantProvider(4));
		itemCell7.StylePriority.UseFont = false;
		itemCell7.StylePriority.UsePadding = false;
		itemCell7.StylePriority.UseTextAlignment = false;
		itemCell7.TextAlignment = (TextAlignment)IntConstantProvider(89);
		itemCell7.TextFormatString = StringResolver(50690);
		itemCell7.TextTrimming = StringTrimming.EllipsisCharacter;
		itemCell7.Weight = ScaledValueProvider(393);
		// itemCell8
		itemCell8.CanGrow = false;
		itemCell8.ExpressionBindings.AddRange(new ExpressionBinding[] {
			new ExpressionBinding(StringResolver(61629), StringResolver(61650), StringResolver(212696)),
			new ExpressionBinding(StringResolver(61629), StringResolver(193737), StringResolver(194384)),
			new ExpressionBinding(StringResolver(61629), StringResolver(165209), StringResolver(193590)) });
		itemCell8.Font = new DXFont(StringResolver(25722), FloatConstantProvider(123), DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty(StringResolver(25710), (byte)0) });
		itemCell8.Name = StringResolver(209530);
		itemCell8.Padding = new PaddingInfo(2, 2, 0, 0, FloatConstantProvider(4));
		itemCell8.StylePriority.UseFont = false;
		itemCell8.StylePriority.UsePadding = false;
		itemCell8.StylePriority.UseTextAlignment = false;
		itemCell8.TextAlignment = (TextAlignment)IntConstantProvider(89);
		itemCell8.TextFormatString = StringResolver(50690);
		itemCell8.TextTrimming = StringTrimming.EllipsisCharacter;
		itemCell8.Weight = ScaledValueProvider(393);
		// itemCell9
		itemCell9.CanGrow = false;
		itemCell9.ExpressionBindings.AddRange(new ExpressionBinding[] {
			new ExpressionBinding(StringResolver(61629), StringResolver(193737), StringResolver(194384)),
			new ExpressionBinding(StringResolver(61629), StringResolver(61650), StringResolver(210032)),
			new ExpressionBinding(StringResolver(61629), StringResolver(165209), StringResolver(210162)) });
		itemCell9.Font = new DXFont(StringResolver(25722), FloatConstantProvider(123), DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty(StringResolver(25710), (byte)0) });
		itemCell9.Name = StringResolver(210560);
		itemCell9.Padding = new PaddingInfo(2, 2, 0, 0, FloatConstantProvider(4));
		itemCell9.StylePriority.UseFont = false;
		itemCell9.StylePriority.UsePadding = false;
		itemCell9.StylePriority.UseTextAlignment = false;
		itemCell9.TextAlignment = (TextAlignment)IntConstantProvider(89);
		itemCell9.TextFormatString = StringResolver(50690);
		itemCell9.TextTrimming = StringTrimming.EllipsisCharacter;
		itemCell9.Weight = ScaledValueProvider(393);
		// itemCell10
		itemCell10.CanGrow = false;
		itemCell10.ExpressionBindings.AddRange(new ExpressionBinding[] {
			new ExpressionBinding(StringResolver(61629), StringResolver(193737), StringResolver(194384)),
			new ExpressionBinding(StringResolver(61629), StringResolver(207323), StringResolver(207341)),
			new ExpressionBinding(StringResolver(61629), StringResolver(207655), StringResolver(207845)),
			new ExpressionBinding(StringResolver(61629), StringResolver(61650), StringResolver(208672)),
			new ExpressionBinding(StringResolver(61629), StringResolver(165209), StringResolver(204904)) });
		itemCell10.Font = new DXFont(StringResolver(25722), FloatConstantProvider(123));
		itemCell10.Name = StringResolver(205650);
		itemCell10.Padding = new PaddingInfo(2, 2, 0, 0, FloatConstantProvider(4));
		itemCell10.StylePriority.UseFont = false;
		itemCell10.StylePriority.UsePadding = false;
		itemCell10.StylePriority.UseTextAlignment = false;
		itemCell10.TextAlignment = (TextAlignment)IntConstantProvider(89);
		itemCell10.TextFormatString = StringResolver(50690);
		itemCell10.TextTrimming = StringTrimming.EllipsisCharacter;
		itemCell10.Weight = ScaledValueProvider(393);
		// itemCell11
		itemCell11.CanGrow = false;
		itemCell11.ExpressionBindings.AddRange(new ExpressionBinding[] {
			new ExpressionBinding(StringResolver(61629), StringResolver(193737), StringResolver(194384)),
			new ExpressionBinding(StringResolver(61629), StringResolver(61650), StringResolver(205370)),
			new ExpressionBinding(StringResolver(61629), StringResolver(165209), StringResolver(206193)) });
		itemCell11.Font = new DXFont(StringResolver(25722), FloatConstantProvider(191));
		itemCell11.Name = StringResolver(206307);
		itemCell11.Padding = new PaddingInfo(2, 2, 0, 0, FloatConstantProvider(4));
		itemCell11.StylePriority.UsePadding = false;
		itemCell11.StylePriority.UseTextAlignment = false;
		itemCell11.TextAlignment = (TextAlignment)IntConstantProvider(32);
		itemCell11.TextTrimming = StringTrimming.EllipsisCharacter;
		itemCell11.Weight = ScaledValueProvider(394);
		// itemCell12
		itemCell12.CanGrow = false;
		itemCell12.ExpressionBindings.AddRange(new ExpressionBinding[] {
			new ExpressionBinding(StringResolver(61629), StringResolver(193737), StringResolver(194384)),
			new ExpressionBinding(StringResolver(61629), StringResolver(61650), StringResolver(206065)),
			new ExpressionBinding(StringResolver(61629), StringResolver(165209), StringResolver(206403)) });
		itemCell12.Font = new DXFont(StringResolver(25722), FloatConstantProvider(191));
		itemCell12.Name = StringResolver(203013);
		itemCell12.Padding = new PaddingInfo(2, 2, 0, 0, FloatConstantProvider(4));
		itemCell12.StylePriority.UsePadding = false;
		itemCell12.StylePriority.UseTextAlignment = false;
		itemCell12.Text = StringResolver(203133);
		itemCell12.TextAlignment = (TextAlignment)IntConstantProvider(32);
		itemCell12.TextTrimming = StringTrimming.EllipsisCharacter;
		itemCell12.Weight = ScaledValueProvider(395);
		// groupHeader
		groupHeader.Controls.AddRange(new XRControl[] { itemHeaderTable });
		groupHeader.HeightF = FloatConstantProvider(122);
		groupHeader.Name = StringResolver(203162);
		// itemHeaderTable
		itemHeaderTable.BackColor = Color.FromArgb(IntConstantProvider(119), IntConstantProvider(119), IntConstantProvider(119));
		itemHeaderTable.Borders = (BorderSide)IntConstantProvider(16);
		itemHeaderTable.Font = new DXFont(StringResolver(25722), FloatConstantProvider(123));
		itemHeaderTable.LocationFloat = new PointFloat(FloatConstantProvider(192), FloatConstantProvider(3));
		itemHeaderTable.Name = StringResolver(203187);
		itemHeaderTable.Rows.AddRange(new XRTableRow[] { itemHeaderRow });
		itemHeaderTable.SizeF = new SizeF(FloatConstantProvider(121), FloatConstantProvider(122));
		itemHeaderTable.StylePriority.UseBackColor = false;
		itemHeaderTable.StylePriority.UseBorders = false;
		itemHeaderTable.StylePriority.UseFont = false;
		// itemHeaderRow
		itemHeaderRow.Cells.AddRange(new XRTableCell[] { itemHeaderCell1, itemHeaderCell2, itemHeaderCell3, itemHeaderCell4, itemHeaderCell5, itemHeaderCell6, itemHeaderCell7, itemHeaderCell8, itemHeaderCell9, itemHeaderCell10, itemHeaderCell11, itemHeaderCell12 });
		itemHeaderRow.Font = new DXFont(StringResolver(25722), FloatConstantProvider(9));
		itemHeaderRow.Name = StringResolver(202757);
		itemHeaderRow.StylePriority.UseTextAlignment = false;
		itemHeaderRow.TextAlignment = (TextAlignment)IntConstantProvider(32);
		itemHeaderRow.Weight = ScaledValueProvider(9);
		// itemHeaderCell1
		itemHeaderCell1.Font = new DXFont(StringResolver(25722), FloatConstantProvider(123));
		itemHeaderCell1.Multiline = true;
		itemHeaderCell1.Name = StringResolver(202838);
		itemHeaderCell1.Padding = new PaddingInfo(0, 0, 0, 0, FloatConstantProvider(4));
		itemHeaderCell1.StylePriority.UseFont = false;
		itemHeaderCell1.StylePriority.UsePadding = false;
		itemHeaderCell1.Text = StringResolver(159969);
		itemHeaderCell1.Weight = ScaledValueProvider(396);
		// itemHeaderCell2
		itemHeaderCell2.Font = new DXFont(StringResolver(25722), FloatConstantProvider(123));
		itemHeaderCell2.Multiline = true;
		itemHeaderCell2.Name = StringResolver(202983);
		itemHeaderCell2.Padding = new PaddingInfo(4, 2, 0, 0, FloatConstantProvider(4));
		itemHeaderCell2.StylePriority.UseFont = false;
		itemHeaderCell2.StylePriority.UsePadding = false;
		itemHeaderCell2.StylePriority.UseTextAlignment = false;
		itemHeaderCell2.Text = StringResolver(204344);
		itemHeaderCell2.TextAlignment = (TextAlignment)IntConstantProvider(33);
		itemHeaderCell2.Weight = ScaledValueProvider(397);
		// itemHeaderCell3
		itemHeaderCell3.Font = new DXFont(StringResolver(25722), FloatConstantProvider(123));
		itemHeaderCell3.Multiline = true;
		itemHeaderCell3.Name = StringResolver(204430);
		itemHeaderCell3.Padding = new PaddingInfo(2, 3, 0, 0, FloatConstantProvider(4));
		itemHeaderCell3.StylePriority.UseFont = false;
		itemHeaderCell3.StylePriority.UsePadding = false;
		itemHeaderCell3.StylePriority.UseTextAlignment = false;
		itemHeaderCell3.Text = StringResolver(204479);
		itemHeaderCell3.TextAlignment = (TextAlignment)IntConstantProvider(89);
		itemHeaderCell3.Weight = ScaledValueProvider(398);
		// itemHeaderCell4
		itemHeaderCell4.Font = new DXFont(StringResolver(25722), FloatConstantProvider(123));
		itemHeaderCell4.Multiline = true;
		itemHeaderCell4.Name = StringResolver(99908);
		itemHeaderCell4.Padding = new PaddingInfo(2, 3, 0, 0, FloatConstantProvider(4));
		itemHeaderCell4.StylePriority.UseFont = false;
		itemHeaderCell4.StylePriority.UsePadding = false;
		itemHeaderCell4.StylePriority.UseTextAlignment = false;
		itemHeaderCell4.Text = StringResolver(200982);
		itemHeaderCell4.TextAlignment = (TextAlignment)IntConstantProvider(89);
		itemHeaderCell4.Weight = ScaledValueProvider(399);
		// itemHeaderCell5
		itemHeaderCell5.Font = new DXFont(StringResolver(25722), FloatConstantProvider(123));
		itemHeaderCell5.Multiline = true;
		itemHeaderCell5.Name = StringResolver(201190);
		itemHeaderCell5.Padding = new PaddingInfo(2, 1, 0, 0, FloatConstantProvider(4));
		itemHeaderCell5.StylePriority.UseFont = false;
		itemHeaderCell5.StylePriority.UsePadding = false;
		itemHeaderCell5.StylePriority.UseTextAlignment = false;
		itemHeaderCell5.Text = StringResolver(202252);
		itemHeaderCell5.TextAlignment = (TextAlignment)IntConstantProvider(89);
		itemHeaderCell5.Weight = ScaledValueProvider(400);
		// itemHeaderCell6
		itemHeaderCell6.Font = new DXFont(StringResolver(25722), FloatConstantProvider(123));
		itemHeaderCell6.Multiline = true;
		itemHeaderCell6.Name = StringResolver(202368);
		itemHeaderCell6.Padding = new PaddingInfo(2, 3, 0, 0, FloatConstantProvider(4));
		itemHeaderCell6.StylePriority.UseFont = false;
		itemHeaderCell6.StylePriority.UsePadding = false;
		itemHeaderCell6.StylePriority.UseTextAlignment = false;
		itemHeaderCell6.Text = StringResolver(131713);
		itemHeaderCell6.TextAlignment = (TextAlignment)IntConstantProvider(89);
		itemHeaderCell6.Weight = ScaledValueProvider(401);
		// itemHeaderCell7
		itemHeaderCell7.Font = new DXFont(StringResolver(25722), FloatConstantProvider(123));
		itemHeaderCell7.Multiline = true;
		itemHeaderCell7.Name = StringResolver(227688);
		itemHeaderCell7.Padding = new PaddingInfo(2, 3, 0, 0, FloatConstantProvider(4));
		itemHeaderCell7.StylePriority.UseFont = false;
		itemHeaderCell7.StylePriority.UsePadding = false;
		itemHeaderCell7.StylePriority.UseTextAlignment = false;
		itemHeaderCell7.Text = StringResolver(121196);
		itemHeaderCell7.TextAlignment = (TextAlignment)IntConstantProvider(89);
		itemHeaderCell7.Weight = ScaledValueProvider(402);
		// itemHeaderCell8
		itemHeaderCell8.Font = new DXFont(StringResolver(25722), FloatConstantProvider(123));
		itemHeaderCell8.Multiline = true;
		itemHeaderCell8.Name = StringResolver(227335);
		itemHeaderCell8.Padding = new PaddingInfo(2, 3, 0, 0, FloatConstantProvider(4));
		itemHeaderCell8.StylePriority.UseFont = false;
		itemHeaderCell8.StylePriority.UsePadding = false;
		itemHeaderCell8.StylePriority.UseTextAlignment = false;
		itemHeaderCell8.Text = StringResolver(200982);
		itemHeaderCell8.TextAlignment = (TextAlignment)IntConstantProvider(89);
		itemHeaderCell8.Weight = ScaledValueProvider(402);
		// itemHeaderCell9
		itemHeaderCell9.Font = new DXFont(StringResolver(25722), FloatConstantProvider(123));
		itemHeaderCell9.Multiline = true;
		itemHeaderCell9.Name = StringResolver(228128);
		itemHeaderCell9.Padding = new PaddingInfo(2, 2, 0, 0, FloatConstantProvider(4));
		itemHeaderCell9.StylePriority.UseFont = false;
		itemHeaderCell9.StylePriority.UsePadding = false;
		itemHeaderCell9.StylePriority.UseTextAlignment = false;
		itemHeaderCell9.Text = StringResolver(228203);
		itemHeaderCell9.TextAlignment = (TextAlignment)IntConstantProvider(89);
		itemHeaderCell9.Weight = ScaledValueProvider(402);
		// itemHeaderCell10
		itemHeaderCell10.Font = new DXFont(StringResolver(25722), FloatConstantProvider(123));
		itemHeaderCell10.Multiline = true;
		itemHeaderCell10.Name = StringResolver(228280);
		itemHeaderCell10.Padding = new PaddingInfo(2, 2, 0, 0, FloatConstantProvider(4));
		itemHeaderCell10.StylePriority.UseFont = false;
		itemHeaderCell10.StylePriority.UseTextAlignment = false;
		itemHeaderCell10.Text = StringResolver(228347);
		itemHeaderCell10.TextAlignment = (TextAlignment)IntConstantProvider(89);
		itemHeaderCell10.Weight = ScaledValueProvider(402);
		// itemHeaderCell11
		itemHeaderCell11.Font = new DXFont(StringResolver(25722), FloatConstantProvider(123));
		itemHeaderCell11.Multiline = true;
		itemHeaderCell11.Name = StringResolver(228491);
		itemHeaderCell11.Padding = new PaddingInfo(2, 2, 0, 0, FloatConstantProvider(4));
		itemHeaderCell11.StylePriority.UseFont = false;
		itemHeaderCell11.Text = StringResolver(228512);
		itemHeaderCell11.Weight = ScaledValueProvider(403);
		// itemHeaderCell12
		itemHeaderCell12.Font = new DXFont(StringResolver(25722), FloatConstantProvider(123));
		itemHeaderCell12.Multiline = true;
		itemHeaderCell12.Name = StringResolver(228586);
		itemHeaderCell12.Padding = new PaddingInfo(2, 2, 0, 0, FloatConstantProvider(4));
		itemHeaderCell12.StylePriority.UseFont = false;
		itemHeaderCell12.Text = StringResolver(203133);
		itemHeaderCell12.Weight = ScaledValueProvider(404);
		// groupFooter
		groupFooter.Controls.AddRange(new XRControl[] { itemFooterTable });
		groupFooter.HeightF = FloatConstantProvider(122);
		groupFooter.Name = StringResolver(229212);
		// itemFooterTable
		itemFooterTable.Font = new DXFont(StringResolver(25722), FloatConstantProvider(123));
		itemFooterTable.LocationFloat = new PointFloat(FloatConstantProvider(3), FloatConstantProvider(3));
		itemFooterTable.Name = StringResolver(226521);
		itemFooterTable.Rows.AddRange(new XRTableRow[] { itemFooterRow });
		itemFooterTable.SizeF = new SizeF(FloatConstantProvider(121), FloatConstantProvider(122));
		itemFooterTable.StylePriority.UseFont = false;
		// itemFooterRow
		itemFooterRow.Borders = (BorderSide)IntConstantProvider(16);
		itemFooterRow.Cells.AddRange(new XRTableCell[] { itemFooterCell1, itemFooterCell2, itemFooterCell3, itemFooterCell4, itemFooterCell5, itemFooterCell6, itemFooterCell7, itemFooterCell8, itemFooterCell9, itemFooterCell10, itemFooterCell11, itemFooterCell12 });
		itemFooterRow.Font = new DXFont(StringResolver(25722), FloatConstantProvider(123), DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty(StringResolver(25710), (byte)0) });
		itemFooterRow.Name = StringResolver(227169);
		itemFooterRow.StylePriority.UseBorders = false;
		itemFooterRow.StylePriority.UseFont = false;
		itemFooterRow.StylePriority.UseTextAlignment = false;
		itemFooterRow.TextAlignment = (TextAlignment)IntConstantProvider(32);
		itemFooterRow.Weight = ScaledValueProvider(9);
		// itemFooterCell1
		itemFooterCell1.Multiline = true;
		itemFooterCell1.Name = StringResolver(227321);
		itemFooterCell1.Padding = new PaddingInfo(2, 2, 0, 0, FloatConstantProvider(4));
		itemFooterCell1.Weight = ScaledValueProvider(405);
		// itemFooterCell2
		itemFooterCell2.Multiline = true;
		itemFooterCell2.Name = StringResolver(226909);
		itemFooterCell2.Padding = new PaddingInfo(2, 2, 0, 0, FloatConstantProvider(4));
		itemFooterCell2.Weight = ScaledValueProvider(406);
		// itemFooterCell3
		itemFooterCell3.CanGrow = false;
		itemFooterCell3.ExpressionBindings.AddRange(new ExpressionBinding[] {
			new ExpressionBinding(StringResolver(61629), StringResolver(61650), StringResolver(226998)) });
		itemFooterCell3.Name = StringResolver(227030);
		itemFooterCell3.Padding = new PaddingInfo(2, 2, 0, 0, FloatConstantProvider(4));
		itemFooterCell3.StylePriority.UseTextAlignment = false;
		itemFooterCell3.Text = StringResolver(223519);
		itemFooterCell3.TextAlignment = (TextAlignment)IntConstantProvider(89);
		itemFooterCell3.TextFormatString = StringResolver(50419);
		itemFooterCell3.TextTrimming = StringTrimming.EllipsisCharacter;
		itemFooterCell3.Weight = ScaledValueProvider(407);
		// itemFooterCell4
		itemFooterCell4.CanGrow = false;
		itemFooterCell4.ExpressionBindings.AddRange(new ExpressionBinding[] {
			new ExpressionBinding(StringResolver(61629), StringResolver(61650), StringResolver(223597)) });
		itemFooterCell4.Name = StringResolver(224679);
		itemFooterCell4.Padding = new PaddingInfo(2, 2, 0, 0, FloatConstantProvider(4));
		itemFooterCell4.StylePriority.UseTextAlignment = false;
		itemFooterCell4.TextAlignment = (TextAlignment)IntConstantProvider(89);
		itemFooterCell4.TextFormatString = StringResolver(50419);
		itemFooterCell4.TextTrimming = StringTrimming.EllipsisCharacter;
		itemFooterCell4.Weight = ScaledValueProvider(408);
		// itemFooterCell5
		itemFooterCell5.Multiline = true;
		itemFooterCell5.Name = StringResolver(224293);
		itemFooterCell5.Padding = new PaddingInfo(2, 2, 0, 0, FloatConstantProvider(4));
		itemFooterCell5.Weight = ScaledValueProvider(409);
		// itemFooterCell6
		itemFooterCell6.Multiline = true;
		itemFooterCell6.Name = StringResolver(224332);
		itemFooterCell6.Padding = new PaddingInfo(2, 2, 0, 0, FloatConstantProvider(4));
		itemFooterCell6.Weight = ScaledValueProvider(410);
		// itemFooterCell7
		itemFooterCell7.CanGrow = false;
		itemFooterCell7.ExpressionBindings.AddRange(new ExpressionBinding[] {
			new ExpressionBinding(StringResolver(61629), StringResolver(61650), StringResolver(224391)) });
		itemFooterCell7.Name = StringResolver(224500);
		itemFooterCell7.Padding = new PaddingInfo(2, 2, 0, 0, FloatConstantProvider(4));
		itemFooterCell7.StylePriority.UsePadding = false;
		itemFooterCell7.StylePriority.UseTextAlignment = false;
		itemFooterCell7.TextAlignment = (TextAlignment)IntConstantProvider(89);
		itemFooterCell7.TextFormatString = StringResolver(50690);
		itemFooterCell7.TextTrimming = StringTrimming.EllipsisCharacter;
		itemFooterCell7.Weight = ScaledValueProvider(411);
		// itemFooterCell8
		itemFooterCell8.CanGrow = false;
		itemFooterCell8.ExpressionBindings.AddRange(new ExpressionBinding[] {
			new ExpressionBinding(StringResolver(61629), StringResolver(61650), StringResolver(225028)) });
		itemFooterCell8.Name = StringResolver(221548);
		itemFooterCell8.Padding = new PaddingInfo(2, 2, 0, 0, FloatConstantProvider(4));
		itemFooterCell8.StylePriority.UsePadding = false;
		itemFooterCell8.StylePriority.UseTextAlignment = false;
		itemFooterCell8.TextAlignment = (TextAlignment)IntConstantProvider(89);
		itemFooterCell8.TextFormatString = StringResolver(50690);
		itemFooterCell8.TextTrimming = StringTrimming.EllipsisCharacter;
		itemFooterCell8.Weight = ScaledValueProvider(411);
		// itemFooterCell9
		itemFooterCell9.CanGrow = false;
		itemFooterCell9.ExpressionBindings.AddRange(new ExpressionBinding[] {
			new ExpressionBinding(StringResolver(61629), StringResolver(61650), StringResolver(222547)) });
		itemFooterCell9.Name = StringResolver(222653);
		itemFooterCell9.Padding = new PaddingInfo(2, 2, 0, 0, FloatConstantProvider(4));
		itemFooterCell9.StylePriority.UsePadding = false;
		itemFooterCell9.StylePriority.UseTextAlignment = false;
		itemFooterCell9.TextAlignment = (TextAlignment)IntConstantProvider(89);
		itemFooterCell9.TextFormatString = StringResolver(50690);
		itemFooterCell9.TextTrimming = StringTrimming.EllipsisCharacter;
		itemFooterCell9.Weight = ScaledValueProvider(411);
		// itemFooterCell10
		itemFooterCell10.CanGrow = false;
		itemFooterCell10.ExpressionBindings.AddRange(new ExpressionBinding[] {
			new ExpressionBinding(StringResolver(61629), StringResolver(61650), StringResolver(223000)) });
		itemFooterCell10.Font = new DXFont(StringResolver(25722), FloatConstantProvider(123));
		itemFooterCell10.Name = StringResolver(223122);
		itemFooterCell10.Padding = new PaddingInfo(2, 2, 0, 0, FloatConstantProvider(4));
		itemFooterCell10.StylePriority.UseFont = false;
		itemFooterCell10.StylePriority.UsePadding = false;
		itemFooterCell10.StylePriority.UseTextAlignment = false;
		itemFooterCell10.TextAlignment = (TextAlignment)IntConstantProvider(89);
		itemFooterCell10.TextFormatString = StringResolver(50690);
		itemFooterCell10.TextTrimming = StringTrimming.EllipsisCharacter;
		itemFooterCell10.Weight = ScaledValueProvider(411);
		// itemFooterCell11
		itemFooterCell11.CanGrow = false;
		itemFooterCell11.ExpressionBindings.AddRange(new ExpressionBinding[] {
			new ExpressionBinding(StringResolver(61629), StringResolver(61650), StringResolver(223219)) });
		itemFooterCell11.Font = new DXFont(StringResolver(25722), FloatConstantProvider(191));
		itemFooterCell11.Name = StringResolver(222916);
		itemFooterCell11.Padding = new PaddingInfo(2, 2, 0, 0, FloatConstantProvider(4));
		itemFooterCell11.StylePriority.UseFont = false;
		itemFooterCell11.StylePriority.UsePadding = false;
		itemFooterCell11.StylePriority.UseTextAlignment = false;
		itemFooterCell11.TextAlignment = (TextAlignment)IntConstantProvider(32);
		itemFooterCell11.TextTrimming = StringTrimming.EllipsisCharacter;
		itemFooterCell11.Weight = ScaledValueProvider(412);
		// itemFooterCell12
		itemFooterCell12.CanGrow = false;
		itemFooterCell12.ExpressionBindings.AddRange(new ExpressionBinding[] {
			new ExpressionBinding(StringResolver(61629), StringResolver(61650), StringResolver(222974)) });
		itemFooterCell12.Font = new DXFont(StringResolver(25722), FloatConstantProvider(191));
		itemFooterCell12.Name = StringResolver(219942);
		itemFooterCell12.Padding = new PaddingInfo(2, 2, 0, 0, FloatConstantProvider(4));
		itemFooterCell12.StylePriority.UseFont = false;
		itemFooterCell12.StylePriority.UsePadding = false;
		itemFooterCell12.StylePriority.UseTextAlignment = false;
		itemFooterCell12.Text = StringResolver(220678);
		itemFooterCell12.TextAlignment = (TextAlignment)IntConstantProvider(32);
		itemFooterCell12.TextTrimming = StringTrimming.EllipsisCharacter;
		itemFooterCell12.Weight = ScaledValueProvider(413);
		// companyParameter
		companyParameter.Description = StringResolver(220724);
		companyParameter.Name = StringResolver(220713);
		companyParameter.Type = typeof(int);
		companyParameter.ValueInfo = StringResolver(220746);
		companyParameter.Visible = false;
		// nameParameter
		nameParameter.Name = StringResolver(220788);
		nameParameter.Type = typeof(int);
		nameParameter.ValueInfo = StringResolver(220746);
		nameParameter.Visible = false;
		// optionsParameter
		optionsParameter.Description = StringResolver(220820);
		optionsParameter.MultiValue = true;
		optionsParameter.Name = StringResolver(215605);
		optionsParameter.SelectAllValues = true;
		optionsParameter.Type = typeof(int);
		lookUpSettings.DataMember = StringResolver(167622);
		lookUpSettings.DataSource = portDataSource;
		lookUpSettings.DisplayMember = null;
		lookUpSettings.FilterString = null;
		lookUpSettings.SortMember = null;
		lookUpSettings.ValueMember = null;
		optionsParameter.ValueSourceSettings = lookUpSettings;
		// dateParameter
		dateParameter.Name = StringResolver(215674);
		dateParameter.Type = typeof(int);
		dateParameter.ValueInfo = StringResolver(220746);
		dateParameter.Visible = false;
		// additionalParameter
		additionalParameter.Name = StringResolver(215684);
		additionalParameter.Type = typeof(int);
		additionalParameter.ValueInfo = StringResolver(220746);
		additionalParameter.Visible = false;
		// itemDetailReport
		itemDetailReport.Bands.AddRange(new Band[] { itemDetail });
		itemDetailReport.DataSource = portDataSource;
		itemDetailReport.Level = 3;
		itemDetailReport.Name = StringResolver(215767);
		// itemDetail
		itemDetail.Controls.AddRange(new XRControl[] { itemCaptionLabel, distanceTable, subtotalTable, bunkerTable });
		itemDetail.HeightF = FloatConstantProvider(193);
		itemDetail.Name = StringResolver(216344);
		// itemCaptionLabel
		itemCaptionLabel.Font = new DXFont(StringResolver(25722), FloatConstantProvider(19), DXFontStyle.Bold);
		itemCaptionLabel.LocationFloat = new PointFloat(FloatConstantProvider(173), FloatConstantProvider(174));
		itemCaptionLabel.Multiline = true;
		itemCaptionLabel.Name = StringResolver(245037);
		itemCaptionLabel.Padding = new PaddingInfo(2, 2, 0, 0, FloatConstantProvider(4));
		itemCaptionLabel.SizeF = new SizeF(FloatConstantProvider(175), FloatConstantProvider(153));
		itemCaptionLabel.StylePriority.UseFont = false;
		itemCaptionLabel.Text = StringResolver(242489);
		// distanceTable
		distanceTable.Borders = (BorderSide)IntConstantProvider(17);
		distanceTable.Font = new DXFont(StringResolver(25722), FloatConstantProvider(123));
		distanceTable.LocationFloat = new PointFloat(FloatConstantProvider(3), FloatConstantProvider(15));
		distanceTable.Name = StringResolver(242633);
		distanceTable.Rows.AddRange(new XRTableRow[] { distanceRow1, distanceRow2, distanceRow3 });
		distanceTable.SizeF = new SizeF(FloatConstantProvider(133), FloatConstantProvider(194));
		distanceTable.StylePriority.UseBorders = false;
		distanceTable.StylePriority.UseFont = false;
		// distanceRow1
		distanceRow1.Borders = (BorderSide)IntConstantProvider(17);
		distanceRow1.Cells.AddRange(new XRTableCell[] { distanceCell1 });
		distanceRow1.Name = StringResolver(242201);
		distanceRow1.Weight = ScaledValueProvider(414);
		// distanceCell1
		distanceCell1.BackColor = Color.FromArgb(IntConstantProvider(119), IntConstantProvider(119), IntConstantProvider(119));
		distanceCell1.Borders = (BorderSide)IntConstantProvider(16);
		distanceCell1.CanGrow = false;
		distanceCell1.Multiline = true;
		distanceCell1.Name = StringResolver(242222);
		distanceCell1.Padding = new PaddingInfo(0, 0, 0, 0, FloatConstantProvider(4));
		distanceCell1.RowSpan = 2;
		distanceCell1.StylePriority.UseBackColor = false;
		distanceCell1.StylePriority.UseBorders = false;
		distanceCell1.StylePriority.UsePadding = false;
		distanceCell1.StylePriority.UseTextAlignment = false;
		distanceCell1.Text = StringResolver(242332);
		distanceCell1.TextAlignment = (TextAlignment)IntConstantProvider(32);
		distanceCell1.Weight = ScaledValueProvider(374);
		// distanceRow2
		distanceRow2.Cells.AddRange(new XRTableCell[] { distanceCell2 });
		distanceRow2.Font = new DXFont(StringResolver(25722), FloatConstantProvider(123), DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty(StringResolver(25710), (byte)0) });
		distanceRow2.Name = StringResolver(242387);
		distanceRow2.StylePriority.UseFont = false;
		distanceRow2.Weight = ScaledValueProvider(414);
		// distanceCell2
		distanceCell2.CanGrow = false;
		distanceCell2.Multiline = true;
		distanceCell2.Name = StringResolver(242401);
		distanceCell2.Padding = new PaddingInfo(2, 2, 0, 0, FloatConstantProvider(4));
		distanceCell2.StylePriority.UsePadding = false;
		distanceCell2.StylePriority.UseTextAlignment = false;
		distanceCell2.TextAlignment = (TextAlignment)IntConstantProvider(32);
		distanceCell2.Weight = ScaledValueProvider(374);
		// distanceRow3
		distanceRow3.Cells.AddRange(new XRTableCell[] { distanceCell3 });
		distanceRow3.Font = new DXFont(StringResolver(25722), FloatConstantProvider(123), DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty(StringResolver(25710), (byte)0) });
		distanceRow3.Name = StringResolver(243096);
		distanceRow3.StylePriority.UseFont = false;
		distanceRow3.Weight = ScaledValueProvider(415);
		// distanceCell3
		distanceCell3.BackColor = InstanceHolder1022.HighlightBackColor();
		distanceCell3.Borders = (BorderSide)IntConstantProvider(16);
		distanceCell3.CanGrow = false;
		distanceCell3.ExpressionBindings.AddRange(new ExpressionBinding[] {
			new ExpressionBinding(StringResolver(61629), StringResolver(61650), StringResolver(243163)) });
		distanceCell3.Name = StringResolver(242714);
		distanceCell3.Padding = new PaddingInfo(2, 2, 0, 0, FloatConstantProvider(4));
		distanceCell3.StylePriority.UseBackColor = false;
		distanceCell3.StylePriority.UseBorders = false;
		distanceCell3.StylePriority.UsePadding = false;
		distanceCell3.StylePriority.UseTextAlignment = false;
		distanceCell3.TextAlignment = (TextAlignment)IntConstantProvider(89);
		distanceCell3.TextTrimming = StringTrimming.EllipsisCharacter;
		distanceCell3.Weight = ScaledValueProvider(374);
		distanceCell3.BeforePrint += TotalDistance_BeforePrint;
		// subtotalTable
		subtotalTable.Borders = (BorderSide)IntConstantProvider(17);
		subtotalTable.Font = new DXFont(StringResolver(25722), FloatConstantProvider(123));
		subtotalTable.LocationFloat = new PointFloat(FloatConstantProvider(195), FloatConstantProvider(196));
		subtotalTable.Name = StringResolver(243519);
		subtotalTable.Rows.AddRange(new XRTableRow[] { subtotalRow1, subtotalRow2, subtotalRow3 });
		subtotalTable.SizeF = new SizeF(FloatConstantProvider(197), FloatConstantProvider(181));
		subtotalTable.StylePriority.UseBorders = false;
		subtotalTable.StylePriority.UseFont = false;
		// subtotalRow1
		subtotalRow1.Borders = (BorderSide)IntConstantProvider(17);
		subtotalRow1.Cells.AddRange(new XRTableCell[] { subtotalCell11 });
		subtotalRow1.Name = StringResolver(243526);
		subtotalRow1.Weight = ScaledValueProvider(9);
		// subtotalCell11
		subtotalCell11.BackColor = Color.FromArgb(IntConstantProvider(119), IntConstantProvider(119), IntConstantProvider(119));
		subtotalCell11.Borders = BorderSide.Top;
		subtotalCell11.CanGrow = false;
		subtotalCell11.Multiline = true;
		subtotalCell11.Name = StringResolver(243636);
		subtotalCell11.Padding = new PaddingInfo(2, 2, 0, 0, FloatConstantProvider(4));
		subtotalCell11.StylePriority.UseBackColor = false;
		subtotalCell11.StylePriority.UseBorders = false;
		subtotalCell11.StylePriority.UsePadding = false;
		subtotalCell11.StylePriority.UseTextAlignment = false;
		subtotalCell11.Text = StringResolver(239988);
		subtotalCell11.TextAlignment = (TextAlignment)IntConstantProvider(32);
		subtotalCell11.Weight = ScaledValueProvider(416);
		// subtotalRow2
		subtotalRow2.Cells.AddRange(new XRTableCell[] { subtotalCell21, subtotalCell22, subtotalCell23 });
		subtotalRow2.Font = new DXFont(StringResolver(25722), FloatConstantProvider(123), DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty(StringResolver(25710), (byte)0) });
		subtotalRow2.Name = StringResolver(240085);
		subtotalRow2.StylePriority.UseFont = false;
		subtotalRow2.Weight = ScaledValueProvider(9);
		// subtotalCell21
		subtotalCell21.BackColor = Color.FromArgb(IntConstantProvider(119), IntConstantProvider(119), IntConstantProvider(119));
		subtotalCell21.CanGrow = false;
		subtotalCell21.Name = StringResolver(239628);
		subtotalCell21.Padding = new PaddingInfo(2, 2, 0, 0, FloatConstantProvider(4));
		subtotalCell21.StylePriority.UseBackColor = false;
		subtotalCell21.StylePriority.UseTextAlignment = false;
		subtotalCell21.Text = StringResolver(121196);
		subtotalCell21.TextAlignment = (TextAlignment)IntConstantProvider(32);
		subtotalCell21.TextTrimming = StringTrimming.EllipsisCharacter;
		subtotalCell21.Weight = ScaledValueProvider(417);
		// subtotalCell22
		subtotalCell22.BackColor = Color.FromArgb(IntConstantProvider(119), IntConstantProvider(119), IntConstantProvider(119));
		subtotalCell22.Multiline = true;
		subtotalCell22.Name = StringResolver(240283);
		subtotalCell22.Padding = new PaddingInfo(2, 2, 0, 0, FloatConstantProvider(4));
		subtotalCell22.StylePriority.UseBackColor = false;
		subtotalCell22.StylePriority.UseTextAlignment = false;
		subtotalCell22.Text = StringResolver(240337);
		subtotalCell22.TextAlignment = (TextAlignment)IntConstantProvider(32);
		subtotalCell22.Weight = ScaledValueProvider(417);
		// subtotalCell23
		subtotalCell23.BackColor = Color.FromArgb(IntConstantProvider(119), IntConstantProvider(119), IntConstantProvider(119));
		subtotalCell23.Multiline = true;
		subtotalCell23.Name = StringResolver(240358);
		subtotalCell23.Padding = new PaddingInfo(2, 2, 0, 0, FloatConstantProvider(4));
		subtotalCell23.StylePriority.UseBackColor = false;
		subtotalCell23.StylePriority.UseTextAlignment = false;
		subtotalCell23.Text = StringResolver(242489);
		subtotalCell23.TextAlignment = (TextAlignment)IntConstantProvider(32);
		subtotalCell23.Weight = ScaledValueProvider(417);
		// subtotalRow3
		subtotalRow3.Cells.AddRange(new XRTableCell[] { subtotalCell31, subtotalCell32, subtotalCell33 });
		subtotalRow3.Font = new DXFont(StringResolver(25722), FloatConstantProvider(123), DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty(StringResolver(25710), (byte)0) });
		subtotalRow3.Name = StringResolver(240805);
		subtotalRow3.StylePriority.UseFont = false;
		subtotalRow3.Weight = ScaledValueProvider(9);
		// subtotalCell31
		subtotalCell31.CanGrow = false;
		subtotalCell31.ExpressionBindings.AddRange(new ExpressionBinding[] {
			new ExpressionBinding(StringResolver(61629), StringResolver(61650), StringResolver(241509)) });
		subtotalCell31.Name = StringResolver(241661);
		subtotalCell31.Padding = new PaddingInfo(2, 2, 0, 0, FloatConstantProvider(4));
		subtotalCell31.StylePriority.UseTextAlignment = false;
		subtotalCell31.Tag = StringResolver(220746);
		subtotalCell31.TextAlignment = (TextAlignment)IntConstantProvider(89);
		subtotalCell31.TextTrimming = StringTrimming.EllipsisCharacter;
		subtotalCell31.Weight = ScaledValueProvider(417);
		subtotalCell31.BeforePrint += Subtotal_BeforePrint;
		// subtotalCell32
		subtotalCell32.CanGrow = false;
		subtotalCell32.ExpressionBindings.AddRange(new ExpressionBinding[] {
			new ExpressionBinding(StringResolver(61629), StringResolver(61650), StringResolver(238791)) });
		subtotalCell32.Name = StringResolver(236968);
		subtotalCell32.Padding = new PaddingInfo(2, 2, 0, 0, FloatConstantProvider(4));
		subtotalCell32.StylePriority.UseTextAlignment = false;
		subtotalCell32.Tag = StringResolver(236556);
		subtotalCell32.TextAlignment = (TextAlignment)IntConstantProvider(89);
		subtotalCell32.TextTrimming = StringTrimming.EllipsisCharacter;
		subtotalCell32.Weight = ScaledValueProvider(417);
		subtotalCell32.BeforePrint += Subtotal_BeforePrint;
		// subtotalCell33
		subtotalCell33.BackColor = InstanceHolder1022.HighlightBackColor();
		subtotalCell33.CanGrow = false;
		subtotalCell33.ExpressionBindings.AddRange(new ExpressionBinding[] {
			new ExpressionBinding(StringResolver(61629), StringResolver(61650), StringResolver(229503)) });
		subtotalCell33.Name = StringResolver(260403);
		subtotalCell33.Padding = new PaddingInfo(2, 2, 0, 0, FloatConstantProvider(4));
		subtotalCell33.StylePriority.UseBackColor = false;
		subtotalCell33.StylePriority.UseTextAlignment = false;
		subtotalCell33.Tag = StringResolver(260418);
		subtotalCell33.TextAlignment = (TextAlignment)IntConstantProvider(89);
		subtotalCell33.TextTrimming = StringTrimming.EllipsisCharacter;
		subtotalCell33.Weight = ScaledValueProvider(417);
		subtotalCell33.BeforePrint += Subtotal_BeforePrint;
		// bunkerTable
		bunkerTable.Borders = (BorderSide)IntConstantProvider(17);
		bunkerTable.Font = new DXFont(StringResolver(25722), FloatConstantProvider(123));
		bunkerTable.LocationFloat = new PointFloat(FloatConstantProvider(198), FloatConstantProvider(196));
		bunkerTable.Name = StringResolver(261031);
		bunkerTable.Rows.AddRange(new XRTableRow[] { bunkerRow1, bunkerRow2, bunkerRow3 });
		bunkerTable.SizeF = new SizeF(FloatConstantProvider(199), FloatConstantProvider(200));
		bunkerTable.StylePriority.UseBorders = false;
		bunkerTable.StylePriority.UseFont = false;
		// bunkerRow1
		bunkerRow1.Borders = (BorderSide)IntConstantProvider(17);
		bunkerRow1.Cells.AddRange(new XRTableCell[] { bunkerCell11 });
		bunkerRow1.Name = StringResolver(258016);
		bunkerRow1.Weight = ScaledValueProvider(9);
		// bunkerCell11
		bunkerCell11.BackColor = Color.FromArgb(IntConstantProvider(119), IntConstantProvider(119), IntConstantProvider(119));
		bunkerCell11.Borders = BorderSide.Top;
		bunkerCell11.CanGrow = false;
		bunkerCell11.Multiline = true;
		bunkerCell11.Name = StringResolver(257574);
		bunkerCell11.Padding = new PaddingInfo(2, 2, 0, 0, FloatConstantProvider(4));
		bunkerCell11.StylePriority.UseBackColor = false;
		bunkerCell11.StylePriority.UseBorders = false;
		bunkerCell11.StylePriority.UsePadding = false;
		bunkerCell11.StylePriority.UseTextAlignment = false;
		bunkerCell11.Text = StringResolver(257664);
		bunkerCell11.TextAlignment = (TextAlignment)IntConstantProvider(32);
		bunkerCell11.Weight = ScaledValueProvider(416);
		// bunkerRow2
		bunkerRow2.Cells.AddRange(new XRTableCell[] { bunkerCell21, bunkerCell22, bunkerCell23, bunkerCell24, bunkerCell25 });
		bunkerRow2.Font = new DXFont(StringResolver(25722), FloatConstantProvider(123), DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty(StringResolver(25710), (byte)0) });
		bunkerRow2.Name = StringResolver(257776);
		bunkerRow2.StylePriority.UseFont = false;
		bunkerRow2.Weight = ScaledValueProvider(9);
		// bunkerCell21
		bunkerCell21.BackColor = Color.FromArgb(IntConstantProvider(119), IntConstantProvider(119), IntConstantProvider(119));
		bunkerCell21.CanGrow = false;
		bunkerCell21.Name = StringResolver(254234);
		bunkerCell21.Padding = new PaddingInfo(2, 2, 0, 0, FloatConstantProvider(4));
		bunkerCell21.StylePriority.UseBackColor = false;
		bunkerCell21.StylePriority.UseTextAlignment = false;
		bunkerCell21.Text = StringResolver(254418);
		bunkerCell21.TextAlignment = (TextAlignment)IntConstantProvider(32);
		bunkerCell21.TextTrimming = StringTrimming.EllipsisCharacter;
		bunkerCell21.Weight = ScaledValueProvider(374);
		// bunkerCell22
		bunkerCell22.BackColor = Color.FromArgb(IntConstantProvider(119), IntConstantProvider(119), IntConstantProvider(119));
		bunkerCell22.Multiline = true;
		bunkerCell22.Name = StringResolver(254463);
		bunkerCell22.Padding = new PaddingInfo(2, 2, 0, 0, FloatConstantProvider(4));
		bunkerCell22.StylePriority.UseBackColor = false;
		bunkerCell22.StylePriority.UseTextAlignment = false;
		bunkerCell22.Text = StringResolver(254041);
		bunkerCell22.TextAlignment = (TextAlignment)IntConstantProvider(32);
		bunkerCell22.Weight = ScaledValueProvider(374);
		// bunkerCell23
		bunkerCell23.BackColor = Color.FromArgb(IntConstantProvider(119), IntConstantProvider(119), IntConstantProvider(119));
		bunkerCell23.Multiline = true;
		bunkerCell23.Name = StringResolver(254069);
		bunkerCell23.Padding = new PaddingInfo(2, 2, 0, 0, FloatConstantProvider(4));
		bunkerCell23.StylePriority.UseBackColor = false;
		bunkerCell23.StylePriority.UseTextAlignment = false;
		bunkerCell23.Text = StringResolver(254081);
		bunkerCell23.TextAlignment = (TextAlignment)IntConstantProvider(32);
		bunkerCell23.Weight = ScaledValueProvider(374);
		// bunkerCell24
		bunkerCell24.BackColor = Color.FromArgb(IntConstantProvider(119), IntConstantProvider(119), IntConstantProvider(119));
		bunkerCell24.Multiline = true;
		bunkerCell24.Name = StringResolver(254138);
		bunkerCell24.Padding = new PaddingInfo(2, 2, 0, 0, FloatConstantProvider(4));
		bunkerCell24.StylePriority.UseBackColor = false;
		bunkerCell24.StylePriority.UseTextAlignment = false;
		bunkerCell24.Text = StringResolver(254788);
		bunkerCell24.TextAlignment = (TextAlignment)IntConstantProvider(32);
		bunkerCell24.Weight = ScaledValueProvider(374);
		// bunkerCell25
		bunkerCell25.BackColor = Color.FromArgb(IntConstantProvider(119), IntConstantProvider(119), IntConstantProvider(119));
		bunkerCell25.Multiline = true;
		bunkerCell25.Name = StringResolver(254816);
		bunkerCell25.Padding = new PaddingInfo(2, 2, 0, 0, FloatConstantProvider(4));
		bunkerCell25.StylePriority.UseBackColor = false;
		bunkerCell25.StylePriority.UseTextAlignment = false;
		bunkerCell25.Text = StringResolver(254870);
		bunkerCell25.TextAlignment = (TextAlignment)IntConstantProvider(32);
		bunkerCell25.Weight = ScaledValueProvider(374);
		// bunkerRow3
		bunkerRow3.Cells.AddRange(new XRTableCell[] { bunkerCell31, bunkerCell32, bunkerCell33, bunkerCell34, bunkerCell35 });
		bunkerRow3.Font = new DXFont(StringResolver(25722), FloatConstantProvider(123), DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty(StringResolver(25710), (byte)0) });
		bunkerRow3.Name = StringResolver(254598);
		bunkerRow3.StylePriority.UseFont = false;
		bunkerRow3.Weight = ScaledValueProvider(9);
		// bunkerCell31
		bunkerCell31.CanGrow = false;
		bunkerCell31.ExpressionBindings.AddRange(new ExpressionBinding[] {
			new ExpressionBinding(StringResolver(61629), StringResolver(61650), StringResolver(255239)) });
		bunkerCell31.Name = StringResolver(251787);
		bunkerCell31.Padding = new PaddingInfo(2, 2, 0, 0, FloatConstantProvider(4));
		bunkerCell31.StylePriority.UseTextAlignment = false;
		bunkerCell31.Tag = StringResolver(220746);
		bunkerCell31.TextAlignment = (TextAlignment)IntConstantProvider(89);
		bunkerCell31.TextTrimming = StringTrimming.EllipsisCharacter;
		bunkerCell31.Weight = ScaledValueProvider(374);
		bunkerCell31.BeforePrint += BunkerTotal_BeforePrint;
		// bunkerCell32
		bunkerCell32.BackColor = InstanceHolder1022.HighlightBackColor();
		bunkerCell32.CanGrow = false;
		bunkerCell32.ExpressionBindings.AddRange(new ExpressionBinding[] {
			new ExpressionBinding(StringResolver(61629), StringResolver(61650), StringResolver(255239)) });
		bunkerCell32.Name = StringResolver(251405);
		bunkerCell32.Padding = new PaddingInfo(2, 2, 0, 0, FloatConstantProvider(4));
		bunkerCell32.StylePriority.UseBackColor = false;
		bunkerCell32.StylePriority.UseTextAlignment = false;
		bunkerCell32.Tag = StringResolver(236556);
		bunkerCell32.TextAlignment = (TextAlignment)IntConstantProvider(89);
		bunkerCell32.TextTrimming = StringTrimming.EllipsisCharacter;
		bunkerCell32.Weight = ScaledValueProvider(374);
		bunkerCell32.BeforePrint += BunkerTotal_BeforePrint;
		// bunkerCell33
		bunkerCell33.CanGrow = false;
		bunkerCell33.ExpressionBindings.AddRange(new ExpressionBinding[] {
			new ExpressionBinding(StringResolver(61629), StringResolver(61650), StringResolver(255239)) });
		bunkerCell33.Name = StringResolver(248214);
		bunkerCell33.Padding = new PaddingInfo(2, 2, 0, 0, FloatConstantProvider(4));
		bunkerCell33.StylePriority.UseTextAlignment = false;
		bunkerCell33.Tag = StringResolver(260418);
		bunkerCell33.TextAlignment = (TextAlignment)IntConstantProvider(89);
		bunkerCell33.TextTrimming = StringTrimming.EllipsisCharacter;
		bunkerCell33.Weight = ScaledValueProvider(374);
		bunkerCell33.BeforePrint += BunkerTotal_BeforePrint;
		// bunkerCell34
		bunkerCell34.BackColor = InstanceHolder1022.HighlightBackColor();
		bunkerCell34.CanGrow = false;
		bunkerCell34.ExpressionBindings.AddRange(new ExpressionBinding[] {
			new ExpressionBinding(StringResolver(61629), StringResolver(61650), StringResolver(255239)) });
		bunkerCell34.Name = StringResolver(248002);
		bunkerCell34.Padding = new PaddingInfo(2, 2, 0, 0, FloatConstantProvider(4));
		bunkerCell34.StylePriority.UseBackColor = false;
		bunkerCell34.StylePriority.UseTextAlignment = false;
		bunkerCell34.Tag = StringResolver(248452);
		bunkerCell34.TextAlignment = (TextAlignment)IntConstantProvider(89);
		bunkerCell34.TextTrimming = StringTrimming.EllipsisCharacter;
		bunkerCell34.Weight = ScaledValueProvider(374);
		bunkerCell34.BeforePrint += BunkerTotal_BeforePrint;
		// bunkerCell35
		bunkerCell35.CanGrow = false;
		bunkerCell35.ExpressionBindings.AddRange(new ExpressionBinding[] {
			new ExpressionBinding(StringResolver(61629), StringResolver(61650), StringResolver(255239)) });
		bunkerCell35.Name = StringResolver(249157);
		bunkerCell35.Padding = new PaddingInfo(2, 2, 0, 0, FloatConstantProvider(4));
		bunkerCell35.StylePriority.UseTextAlignment = false;
		bunkerCell35.Tag = StringResolver(249230);
		bunkerCell35.TextAlignment = (TextAlignment)IntConstantProvider(89);
		bunkerCell35.TextTrimming = StringTrimming.EllipsisCharacter;
		bunkerCell35.Weight = ScaledValueProvider(374);
		bunkerCell35.BeforePrint += BunkerTotal_BeforePrint;
		// sheetDataSource
		sheetDataSource.DataSource = typeof(TimeCharterSheet);
		sheetDataSource.Name = StringResolver(249259);
		// PortRotationReport
		Bands.AddRange(new Band[] { topMargin, bottomMargin, detail, sheetDetailReport, sectionTotalDetailReport, portDetailReport, itemDetailReport });
		ComponentStorage.AddRange(new System.ComponentModel.IComponent[] { sheetDataSource, portDataSource, itemDataSource });
		DataSource = sheetDataSource;
		Font = new DXFont(StringResolver(25722), FloatConstantProvider(28));
		Margins = new DXMargins(FloatConstantProvider(201), FloatConstantProvider(15), FloatConstantProvider(0), FloatConstantProvider(0));
		PageHeight = IntConstantProvider(91);
		PageWidth = IntConstantProvider(92);
		PaperKind = System.Drawing.Printing.PaperKind.A4;
		ParameterPanelLayoutItems.AddRange(new ParameterPanelLayoutItem[] {
			new ParameterLayoutItem(optionsParameter, DevExpress.XtraReports.Parameters.Orientation.Vertical),
			new ParameterLayoutItem(nameParameter, DevExpress.XtraReports.Parameters.Orientation.Horizontal),
			new ParameterLayoutItem(companyParameter, DevExpress.XtraReports.Parameters.Orientation.Horizontal),
			new ParameterLayoutItem(dateParameter, DevExpress.XtraReports.Parameters.Orientation.Horizontal) });
		Parameters.AddRange(new Parameter[] { optionsParameter, nameParameter, companyParameter, dateParameter, additionalParameter });
		Version = StringResolver(248884);
		ParametersRequestBeforeShow += LoadRotationItems;
		((System.ComponentModel.ISupportInitialize)portDataSource).EndInit();
		((System.ComponentModel.ISupportInitialize)headerTable).EndInit();
		((System.ComponentModel.ISupportInitialize)rotationTable).EndInit();
		((System.ComponentModel.ISupportInitialize)portTable).EndInit();
		((System.ComponentModel.ISupportInitialize)voyageTable).EndInit();
		((System.ComponentModel.ISupportInitialize)cargoTable).EndInit();
		((System.ComponentModel.ISupportInitialize)footerTable).EndInit();
		((System.ComponentModel.ISupportInitialize)sectionTotalTable).EndInit();
		((System.ComponentModel.ISupportInitialize)itemDataSource).EndInit();
		((System.ComponentModel.ISupportInitialize)itemTable).EndInit();
		((System.ComponentModel.ISupportInitialize)itemHeaderTable).EndInit();
		((System.ComponentModel.ISupportInitialize)itemFooterTable).EndInit();
		((System.ComponentModel.ISupportInitialize)distanceTable).EndInit();
		((System.ComponentModel.ISupportInitialize)subtotalTable).EndInit();
		((System.ComponentModel.ISupportInitialize)bunkerTable).EndInit();
		((System.ComponentModel.ISupportInitialize)sheetDataSource).EndInit();
		((System.ComponentModel.ISupportInitialize)this).EndInit();
	}
}
