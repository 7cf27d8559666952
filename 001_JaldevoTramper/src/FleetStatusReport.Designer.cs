using System;
using System.ComponentModel;
using System.Drawing;
using DevExpress.Drawing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;

public partial class FleetStatusReport : XtraReport, Jaldevo.App.Report.IReport
{
	private void InitializeComponent()
	{
		this.topMarginBand = new TopMarginBand();
		this.bottomMarginBand = new BottomMarginBand();
		this.detailBand = new DetailBand();
		this.summaryTable = new XRTable();
		this.summaryRow1 = new XRTableRow();
		this.summaryCell1 = new XRTableCell();
		this.summaryCell2 = new XRTableCell();
		this.summaryCell3 = new XRTableCell();
		this.summaryCell4 = new XRTableCell();
		this.summaryCell5 = new XRTableCell();
		this.summaryRow2 = new XRTableRow();
		this.summaryCell6 = new XRTableCell();
		this.summaryCell7 = new XRTableCell();
		this.summaryCell8 = new XRTableCell();
		this.summaryCell9 = new XRTableCell();
		this.summaryCell10 = new XRTableCell();
		this.headerLabel1 = new XRLabel();
		this.headerLabel2 = new XRLabel();
		this.contactNameLabel = new XRLabel();
		this.contactDetailLabel = new XRLabel();
		this.titleLabel = new XRLabel();
		this.pageInfo = new XRPageInfo();
		this.ownerNameParameter = new Parameter();
		this.ownerDetailParameter = new Parameter();
		this.ownerEmailParameter = new Parameter();
		this.ownerExtraParameter = new Parameter();
		this.controlStyle = new XRControlStyle();
		this.optionParameter = new Parameter();
		this.FleetDetailBand = new DetailReportBand();
		this.mainDetail = new DetailBand();
		this.mainTable = new XRTable();
		this.mainRow = new XRTableRow();
		this.mainCell1 = new XRTableCell();
		this.mainCell2 = new XRTableCell();
		this.mainCell3 = new XRTableCell();
		this.mainCell4 = new XRTableCell();
		this.mainCell5 = new XRTableCell();
		this.mainCell6 = new XRTableCell();
		this.mainCell7 = new XRTableCell();
		this.mainCell8 = new XRTableCell();
		this.groupHeader2 = new GroupHeaderBand();
		this.groupLabel2 = new XRLabel();
		this.groupTable2 = new XRTable();
		this.groupRow4 = new XRTableRow();
		this.groupCell24 = new XRTableCell();
		this.groupCell25 = new XRTableCell();
		this.groupCell26 = new XRTableCell();
		this.groupCell27 = new XRTableCell();
		this.groupCell28 = new XRTableCell();
		this.groupRow5 = new XRTableRow();
		this.groupCell29 = new XRTableCell();
		this.groupCell30 = new XRTableCell();
		this.groupCell31 = new XRTableCell();
		this.groupCell32 = new XRTableCell();
		this.groupCell33 = new XRTableCell();
		this.groupCell34 = new XRTableCell();
		this.groupCell35 = new XRTableCell();
		this.groupCell36 = new XRTableCell();
		this.ReportFooter = new ReportFooterBand();
		this.footerLabel = new XRLabel();
		this.LogoPictureBox = new XRPictureBox();
		this.SecondDetailBand = new DetailReportBand();
		this.fleetDetail = new DetailBand();
		this.fleetTable = new XRTable();
		this.fleetRow = new XRTableRow();
		this.fleetCell1 = new XRTableCell();
		this.fleetCell2 = new XRTableCell();
		this.fleetCell3 = new XRTableCell();
		this.fleetCell4 = new XRTableCell();
		this.fleetCell5 = new XRTableCell();
		this.fleetCell6 = new XRTableCell();
		this.fleetCell7 = new XRTableCell();
		this.fleetCell8 = new XRTableCell();
		this.fleetCell9 = new XRTableCell();
		this.fleetCell10 = new XRTableCell();
		this.fleetCell11 = new XRTableCell();
		this.fleetCell12 = new XRTableCell();
		this.fleetCell13 = new XRTableCell();
		this.groupHeader3 = new GroupHeaderBand();
		this.groupLabel3 = new XRLabel();
		this.groupTable3 = new XRTable();
		this.groupRow6 = new XRTableRow();
		this.groupCell37 = new XRTableCell();
		this.groupCell38 = new XRTableCell();
		this.groupCell39 = new XRTableCell();
		this.groupRow7 = new XRTableRow();
		this.groupCell40 = new XRTableCell();
		this.groupCell41 = new XRTableCell();
		this.groupCell42 = new XRTableCell();
		this.groupCell43 = new XRTableCell();
		this.groupCell44 = new XRTableCell();
		this.groupCell45 = new XRTableCell();
		this.groupCell46 = new XRTableCell();
		this.groupRow8 = new XRTableRow();
		this.groupCell47 = new XRTableCell();
		this.groupCell48 = new XRTableCell();
		this.groupCell49 = new XRTableCell();
		this.groupCell50 = new XRTableCell();
		this.groupCell51 = new XRTableCell();
		this.groupCell52 = new XRTableCell();
		this.groupCell53 = new XRTableCell();
		this.groupCell54 = new XRTableCell();
		this.groupCell55 = new XRTableCell();
		this.groupCell56 = new XRTableCell();
		this.groupCell57 = new XRTableCell();
		this.groupCell58 = new XRTableCell();
		this.groupCell59 = new XRTableCell();
		this.contactNameParameter = new Parameter();
		this.contactDetailParameter = new Parameter();
		this.ThirdDetailBand = new DetailReportBand();
		this.vehicleDetail = new DetailBand();
		this.vehicleTable = new XRTable();
		this.vehicleRow = new XRTableRow();
		this.vehicleCell1 = new XRTableCell();
		this.vehicleCell2 = new XRTableCell();
		this.vehicleCell3 = new XRTableCell();
		this.vehicleCell4 = new XRTableCell();
		this.vehicleCell5 = new XRTableCell();
		this.vehicleCell6 = new XRTableCell();
		this.vehicleCell7 = new XRTableCell();
		this.vehicleCell8 = new XRTableCell();
		this.vehicleCell9 = new XRTableCell();
		this.vehicleCell10 = new XRTableCell();
		this.vehicleCell11 = new XRTableCell();
		this.vehicleCell12 = new XRTableCell();
		this.vehicleCell13 = new XRTableCell();
		this.groupHeader1 = new GroupHeaderBand();
		this.groupLabel1 = new XRLabel();
		this.groupTable1 = new XRTable();
		this.groupRow1 = new XRTableRow();
		this.groupCell1 = new XRTableCell();
		this.groupCell2 = new XRTableCell();
		this.groupCell3 = new XRTableCell();
		this.groupRow2 = new XRTableRow();
		this.groupCell4 = new XRTableCell();
		this.groupCell5 = new XRTableCell();
		this.groupCell6 = new XRTableCell();
		this.groupCell7 = new XRTableCell();
		this.groupCell8 = new XRTableCell();
		this.groupCell9 = new XRTableCell();
		this.groupCell10 = new XRTableCell();
		this.groupRow3 = new XRTableRow();
		this.groupCell11 = new XRTableCell();
		this.groupCell12 = new XRTableCell();
		this.groupCell13 = new XRTableCell();
		this.groupCell14 = new XRTableCell();
		this.groupCell15 = new XRTableCell();
		this.groupCell16 = new XRTableCell();
		this.groupCell17 = new XRTableCell();
		this.groupCell18 = new XRTableCell();
		this.groupCell19 = new XRTableCell();
		this.groupCell20 = new XRTableCell();
		this.groupCell21 = new XRTableCell();
		this.groupCell22 = new XRTableCell();
		this.groupCell23 = new XRTableCell();
		((ISupportInitialize)(this.summaryTable)).BeginInit();
		((ISupportInitialize)(this.mainTable)).BeginInit();
		((ISupportInitialize)(this.groupTable2)).BeginInit();
		((ISupportInitialize)(this.fleetTable)).BeginInit();
		((ISupportInitialize)(this.groupTable3)).BeginInit();
		((ISupportInitialize)(this.vehicleTable)).BeginInit();
		((ISupportInitialize)(this.groupTable1)).BeginInit();
		((ISupportInitialize)(this)).BeginInit();

		this.topMarginBand.HeightF = ConstantProvider.FloatConstantProvider(15);
		this.topMarginBand.Name = StringTable2.StringResolver(49078);

		this.bottomMarginBand.HeightF = ConstantProvider.FloatConstantProvider(15);
		this.bottomMarginBand.Name = StringTable2.StringResolver(48661);

		this.detailBand.Controls.AddRange(new XRControl[] {
			this.summaryTable,
			this.headerLabel1,
			this.headerLabel2,
			this.contactNameLabel,
			this.contactDetailLabel,
			this.titleLabel,
			this.pageInfo});
		this.detailBand.HeightF = ConstantProvider.FloatConstantProvider(1094);
		this.detailBand.Name = StringTable2.StringResolver(39246);

		this.summaryTable.Borders = (BorderSide)ConstantProvider.IntConstantProvider(44);
		this.summaryTable.ExpressionBindings.AddRange(new ExpressionBinding[] {
			new ExpressionBinding(StringTable2.StringResolver(39283), StringTable2.StringResolver(39271), StringTable2.StringResolver(40833))});
		this.summaryTable.LocationFloat = new DevExpress.Utils.PointFloat(ConstantProvider.FloatConstantProvider(1095), ConstantProvider.FloatConstantProvider(1096));
		this.summaryTable.Name = StringTable2.StringResolver(40534);
		this.summaryTable.Padding = new PaddingInfo(0, 0, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.summaryTable.ProcessHiddenCellMode = ProcessHiddenCellMode.DecreaseTableWidth;
		this.summaryTable.Rows.AddRange(new XRTableRow[] {
			this.summaryRow1,
			this.summaryRow2});
		this.summaryTable.SizeF = new SizeF(ConstantProvider.FloatConstantProvider(203), ConstantProvider.FloatConstantProvider(1097));
		this.summaryTable.StylePriority.UseBorders = false;
		this.summaryTable.StylePriority.UsePadding = false;

		this.summaryRow1.Cells.AddRange(new XRTableCell[] {
			this.summaryCell1,
			this.summaryCell2,
			this.summaryCell3,
			this.summaryCell4,
			this.summaryCell5});
		this.summaryRow1.Font = new DXFont(StringTable2.StringResolver(40516), ConstantProvider.FloatConstantProvider(9));
		this.summaryRow1.Name = StringTable2.StringResolver(40564);
		this.summaryRow1.StylePriority.UseFont = false;
		this.summaryRow1.Weight = ConstantProvider.ScaledValueProvider(474);

		this.summaryCell1.Borders = BorderSide.Top | BorderSide.Bottom;
		this.summaryCell1.CanGrow = false;
		this.summaryCell1.ExpressionBindings.AddRange(new ExpressionBinding[] {
			new ExpressionBinding(StringTable2.StringResolver(39283), StringTable2.StringResolver(71677), StringTable2.StringResolver(71197)),
			new ExpressionBinding(StringTable2.StringResolver(39283), StringTable2.StringResolver(71169), StringTable2.StringResolver(71231)),
			new ExpressionBinding(StringTable2.StringResolver(39283), StringTable2.StringResolver(68417), StringTable2.StringResolver(68425))});
		this.summaryCell1.Name = StringTable2.StringResolver(68587);
		this.summaryCell1.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.summaryCell1.StylePriority.UseBorders = false;
		this.summaryCell1.StylePriority.UseTextAlignment = false;
		this.summaryCell1.TextAlignment = (TextAlignment)ConstantProvider.IntConstantProvider(32);
		this.summaryCell1.TextTrimming = StringTrimming.EllipsisCharacter;
		this.summaryCell1.Weight = ConstantProvider.ScaledValueProvider(419);

		this.summaryCell2.Borders = BorderSide.Top | BorderSide.Bottom;
		this.summaryCell2.CanGrow = false;
		this.summaryCell2.ExpressionBindings.AddRange(new ExpressionBinding[] {
			new ExpressionBinding(StringTable2.StringResolver(39283), StringTable2.StringResolver(71677), StringTable2.StringResolver(68121)),
			new ExpressionBinding(StringTable2.StringResolver(39283), StringTable2.StringResolver(71169), StringTable2.StringResolver(68272))});
		this.summaryCell2.Name = StringTable2.StringResolver(69529);
		this.summaryCell2.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.summaryCell2.StylePriority.UseBorders = false;
		this.summaryCell2.StylePriority.UseTextAlignment = false;
		this.summaryCell2.TextAlignment = (TextAlignment)ConstantProvider.IntConstantProvider(32);
		this.summaryCell2.TextTrimming = StringTrimming.EllipsisCharacter;
		this.summaryCell2.Weight = ConstantProvider.ScaledValueProvider(419);

		this.summaryCell3.Borders = BorderSide.Top | BorderSide.Bottom;
		this.summaryCell3.CanGrow = false;
		this.summaryCell3.ExpressionBindings.AddRange(new ExpressionBinding[] {
			new ExpressionBinding(StringTable2.StringResolver(39283), StringTable2.StringResolver(71677), StringTable2.StringResolver(69546)),
			new ExpressionBinding(StringTable2.StringResolver(39283), StringTable2.StringResolver(71169), StringTable2.StringResolver(96911)),
			new ExpressionBinding(StringTable2.StringResolver(39283), StringTable2.StringResolver(68417), StringTable2.StringResolver(97540))});
		this.summaryCell3.Name = StringTable2.StringResolver(97653);
		this.summaryCell3.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.summaryCell3.StylePriority.UseBorders = false;
		this.summaryCell3.StylePriority.UseTextAlignment = false;
		this.summaryCell3.TextAlignment = (TextAlignment)ConstantProvider.IntConstantProvider(32);
		this.summaryCell3.TextTrimming = StringTrimming.EllipsisCharacter;
		this.summaryCell3.Weight = ConstantProvider.ScaledValueProvider(419);

		this.summaryCell4.Borders = BorderSide.Top | BorderSide.Bottom;
		this.summaryCell4.CanGrow = false;
		this.summaryCell4.ExpressionBindings.AddRange(new ExpressionBinding[] {
			new ExpressionBinding(StringTable2.StringResolver(39283), StringTable2.StringResolver(71677), StringTable2.StringResolver(97667)),
			new ExpressionBinding(StringTable2.StringResolver(39283), StringTable2.StringResolver(71169), StringTable2.StringResolver(97701)),
			new ExpressionBinding(StringTable2.StringResolver(39283), StringTable2.StringResolver(68417), StringTable2.StringResolver(97313))});
		this.summaryCell4.Name = StringTable2.StringResolver(97532);
		this.summaryCell4.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.summaryCell4.StylePriority.UseBorders = false;
		this.summaryCell4.StylePriority.UseTextAlignment = false;
		this.summaryCell4.TextAlignment = (TextAlignment)ConstantProvider.IntConstantProvider(32);
		this.summaryCell4.TextTrimming = StringTrimming.EllipsisCharacter;
		this.summaryCell4.Weight = ConstantProvider.ScaledValueProvider(419);

		this.summaryCell5.Borders = BorderSide.None;
		this.summaryCell5.Multiline = true;
		this.summaryCell5.Name = StringTable2.StringResolver(97812);
		this.summaryCell5.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.summaryCell5.StylePriority.UseBorders = false;
		this.summaryCell5.StylePriority.UseTextAlignment = false;
		this.summaryCell5.TextAlignment = (TextAlignment)ConstantProvider.IntConstantProvider(32);
		this.summaryCell5.Weight = ConstantProvider.ScaledValueProvider(420);

		this.summaryRow2.Cells.AddRange(new XRTableCell[] {
			this.summaryCell6,
			this.summaryCell7,
			this.summaryCell8,
			this.summaryCell9,
			this.summaryCell10});
		this.summaryRow2.Name = StringTable2.StringResolver(97819);
		this.summaryRow2.Weight = ConstantProvider.ScaledValueProvider(1035);

		this.summaryCell6.Borders = BorderSide.Top | BorderSide.Bottom;
		this.summaryCell6.ExpressionBindings.AddRange(new ExpressionBinding[] {
			new ExpressionBinding(StringTable2.StringResolver(39283), StringTable2.StringResolver(71169), StringTable2.StringResolver(71231)),
			new ExpressionBinding(StringTable2.StringResolver(39283), StringTable2.StringResolver(68417), StringTable2.StringResolver(68425))});
		this.summaryCell6.Multiline = true;
		this.summaryCell6.Name = StringTable2.StringResolver(97864);
		this.summaryCell6.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.summaryCell6.StylePriority.UseBorders = false;
		this.summaryCell6.Weight = ConstantProvider.ScaledValueProvider(419);

		this.summaryCell7.Borders = BorderSide.Top | BorderSide.Bottom;
		this.summaryCell7.ExpressionBindings.AddRange(new ExpressionBinding[] {
			new ExpressionBinding(StringTable2.StringResolver(39283), StringTable2.StringResolver(71169), StringTable2.StringResolver(68272))});
		this.summaryCell7.Multiline = true;
		this.summaryCell7.Name = StringTable2.StringResolver(97901);
		this.summaryCell7.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.summaryCell7.StylePriority.UseBorders = false;
		this.summaryCell7.Weight = ConstantProvider.ScaledValueProvider(419);

		this.summaryCell8.Borders = BorderSide.Top | BorderSide.Bottom;
		this.summaryCell8.ExpressionBindings.AddRange(new ExpressionBinding[] {
			new ExpressionBinding(StringTable2.StringResolver(39283), StringTable2.StringResolver(71169), StringTable2.StringResolver(96911)),
			new ExpressionBinding(StringTable2.StringResolver(39283), StringTable2.StringResolver(68417), StringTable2.StringResolver(97976))});
		this.summaryCell8.Multiline = true;
		this.summaryCell8.Name = StringTable2.StringResolver(98018);
		this.summaryCell8.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.summaryCell8.StylePriority.UseBorders = false;
		this.summaryCell8.Weight = ConstantProvider.ScaledValueProvider(419);

		this.summaryCell9.Borders = BorderSide.Top | BorderSide.Bottom;
		this.summaryCell9.ExpressionBindings.AddRange(new ExpressionBinding[] {
			new ExpressionBinding(StringTable2.StringResolver(39283), StringTable2.StringResolver(71169), StringTable2.StringResolver(97701)),
			new ExpressionBinding(StringTable2.StringResolver(39283), StringTable2.StringResolver(68417), StringTable2.StringResolver(94503))});
		this.summaryCell9.Multiline = true;
		this.summaryCell9.Name = StringTable2.StringResolver(94666);
		this.summaryCell9.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.summaryCell9.StylePriority.UseBorders = false;
		this.summaryCell9.Weight = ConstantProvider.ScaledValueProvider(419);

		this.summaryCell10.Borders = BorderSide.None;
		this.summaryCell10.Multiline = true;
		this.summaryCell10.Name = StringTable2.StringResolver(94234);
		this.summaryCell10.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.summaryCell10.StylePriority.UseBorders = false;
		this.summaryCell10.Weight = ConstantProvider.ScaledValueProvider(420);

		this.headerLabel1.CanGrow = false;
		this.headerLabel1.ExpressionBindings.AddRange(new ExpressionBinding[] {
			new ExpressionBinding(StringTable2.StringResolver(39283), StringTable2.StringResolver(71677), StringTable2.StringResolver(94217))});
		this.headerLabel1.LocationFloat = new DevExpress.Utils.PointFloat(ConstantProvider.FloatConstantProvider(54), ConstantProvider.FloatConstantProvider(1098));
		this.headerLabel1.Name = StringTable2.StringResolver(94272);
		this.headerLabel1.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.headerLabel1.SizeF = new SizeF(ConstantProvider.FloatConstantProvider(130), ConstantProvider.FloatConstantProvider(583));
		this.headerLabel1.StylePriority.UseTextAlignment = false;
		this.headerLabel1.TextAlignment = (TextAlignment)ConstantProvider.IntConstantProvider(33);
		this.headerLabel1.TextTrimming = StringTrimming.EllipsisCharacter;

		this.headerLabel2.CanGrow = false;
		this.headerLabel2.ExpressionBindings.AddRange(new ExpressionBinding[] {
			new ExpressionBinding(StringTable2.StringResolver(39283), StringTable2.StringResolver(71677), StringTable2.StringResolver(94994))});
		this.headerLabel2.LocationFloat = new DevExpress.Utils.PointFloat(ConstantProvider.FloatConstantProvider(54), ConstantProvider.FloatConstantProvider(1099));
		this.headerLabel2.Name = StringTable2.StringResolver(95119);
		this.headerLabel2.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.headerLabel2.SizeF = new SizeF(ConstantProvider.FloatConstantProvider(130), ConstantProvider.FloatConstantProvider(583));
		this.headerLabel2.StylePriority.UseTextAlignment = false;
		this.headerLabel2.TextAlignment = (TextAlignment)ConstantProvider.IntConstantProvider(33);
		this.headerLabel2.TextTrimming = StringTrimming.EllipsisCharacter;

		this.contactNameLabel.Font = new DXFont(StringTable2.StringResolver(40516), ConstantProvider.FloatConstantProvider(28), DXFontStyle.Bold);
		this.contactNameLabel.LocationFloat = new DevExpress.Utils.PointFloat(ConstantProvider.FloatConstantProvider(3), ConstantProvider.FloatConstantProvider(1100));
		this.contactNameLabel.Multiline = true;
		this.contactNameLabel.Name = StringTable2.StringResolver(95138);
		this.contactNameLabel.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.contactNameLabel.SizeF = new SizeF(ConstantProvider.FloatConstantProvider(54), ConstantProvider.FloatConstantProvider(583));
		this.contactNameLabel.StylePriority.UseFont = false;
		this.contactNameLabel.StylePriority.UseTextAlignment = false;
		this.contactNameLabel.Text = StringTable2.StringResolver(95198);
		this.contactNameLabel.TextAlignment = (TextAlignment)ConstantProvider.IntConstantProvider(33);

		this.contactDetailLabel.Font = new DXFont(StringTable2.StringResolver(40516), ConstantProvider.FloatConstantProvider(28), DXFontStyle.Bold);
		this.contactDetailLabel.LocationFloat = new DevExpress.Utils.PointFloat(ConstantProvider.FloatConstantProvider(3), ConstantProvider.FloatConstantProvider(1101));
		this.contactDetailLabel.Multiline = true;
		this.contactDetailLabel.Name = StringTable2.StringResolver(94737);
		this.contactDetailLabel.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.contactDetailLabel.SizeF = new SizeF(ConstantProvider.FloatConstantProvider(54), ConstantProvider.FloatConstantProvider(583));
		this.contactDetailLabel.StylePriority.UseFont = false;
		this.contactDetailLabel.StylePriority.UseTextAlignment = false;
		this.contactDetailLabel.Text = StringTable2.StringResolver(94769);
		this.contactDetailLabel.TextAlignment = (TextAlignment)ConstantProvider.IntConstantProvider(33);

		this.titleLabel.Font = new DXFont(StringTable2.StringResolver(40516), ConstantProvider.FloatConstantProvider(2), DXFontStyle.Bold | DXFontStyle.Underline);
		this.titleLabel.LocationFloat = new DevExpress.Utils.PointFloat(ConstantProvider.FloatConstantProvider(1102), ConstantProvider.FloatConstantProvider(3));
		this.titleLabel.Multiline = true;
		this.titleLabel.Name = StringTable2.StringResolver(94796);
		this.titleLabel.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.titleLabel.SizeF = new SizeF(ConstantProvider.FloatConstantProvider(1103), ConstantProvider.FloatConstantProvider(15));
		this.titleLabel.StylePriority.UseFont = false;
		this.titleLabel.StylePriority.UseTextAlignment = false;
		this.titleLabel.Text = StringTable2.StringResolver(94868);
		this.titleLabel.TextAlignment = (TextAlignment)ConstantProvider.IntConstantProvider(32);

		this.pageInfo.Font = new DXFont(StringTable2.StringResolver(40516), ConstantProvider.FloatConstantProvider(123), DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] {
			new DXFontAdditionalProperty(StringTable2.StringResolver(94942), ((byte)(0)))});
		this.pageInfo.LocationFloat = new DevExpress.Utils.PointFloat(ConstantProvider.FloatConstantProvider(1104), ConstantProvider.FloatConstantProvider(3));
		this.pageInfo.Name = StringTable2.StringResolver(94961);
		this.pageInfo.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.pageInfo.PageInfo = (PageInfo)ConstantProvider.IntConstantProvider(33);
		this.pageInfo.SizeF = new SizeF(ConstantProvider.FloatConstantProvider(158), ConstantProvider.FloatConstantProvider(120));
		this.pageInfo.StylePriority.UseFont = false;
		this.pageInfo.StylePriority.UseTextAlignment = false;
		this.pageInfo.TextAlignment = (TextAlignment)ConstantProvider.IntConstantProvider(89);
		this.pageInfo.TextFormatString = StringTable2.StringResolver(95489);

		this.ownerNameParameter.Description = StringTable2.StringResolver(95574);
		this.ownerNameParameter.Name = StringTable2.StringResolver(95563);

		this.ownerDetailParameter.Description = StringTable2.StringResolver(95637);
		this.ownerDetailParameter.Name = StringTable2.StringResolver(95654);

		this.ownerEmailParameter.Description = StringTable2.StringResolver(95705);
		this.ownerEmailParameter.Name = StringTable2.StringResolver(95740);

		this.ownerExtraParameter.Description = StringTable2.StringResolver(95713);
		this.ownerExtraParameter.Name = StringTable2.StringResolver(95247);
		this.ownerExtraParameter.ValueInfo = StringTable2.StringResolver(95280);

		this.controlStyle.BackColor = InstanceHolder1022.HighlightBackColor();
		this.controlStyle.Name = StringTable2.StringResolver(95318);
		this.controlStyle.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));

		this.optionParameter.Description = StringTable2.StringResolver(95376);
		this.optionParameter.Name = StringTable2.StringResolver(95484);
		this.optionParameter.Type = typeof(int);
		this.optionParameter.ValueInfo = StringTable2.StringResolver(95280);
		this.optionParameter.Visible = false;

		this.FleetDetailBand.Bands.AddRange(new Band[] {
			this.mainDetail,
			this.groupHeader2});
		this.FleetDetailBand.Level = 0;
		this.FleetDetailBand.Name = StringTable2.StringResolver(96143);

		this.mainDetail.Controls.AddRange(new XRControl[] {
			this.mainTable});
		this.mainDetail.HeightF = ConstantProvider.FloatConstantProvider(169);
		this.mainDetail.KeepTogether = true;
		this.mainDetail.KeepTogetherWithDetailReports = true;
		this.mainDetail.Name = StringTable2.StringResolver(96160);

		this.mainTable.ExpressionBindings.AddRange(new ExpressionBinding[] {
			new ExpressionBinding(StringTable2.StringResolver(39283), StringTable2.StringResolver(95802), StringTable2.StringResolver(95881))});
		this.mainTable.Font = new DXFont(StringTable2.StringResolver(40516), ConstantProvider.FloatConstantProvider(123), DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] {
			new DXFontAdditionalProperty(StringTable2.StringResolver(94942), ((byte)(0)))});
		this.mainTable.LocationFloat = new DevExpress.Utils.PointFloat(ConstantProvider.FloatConstantProvider(3), ConstantProvider.FloatConstantProvider(3));
		this.mainTable.Name = StringTable2.StringResolver(92231);
		this.mainTable.Rows.AddRange(new XRTableRow[] {
			this.mainRow});
		this.mainTable.SizeF = new SizeF(ConstantProvider.FloatConstantProvider(1105), ConstantProvider.FloatConstantProvider(169));
		this.mainTable.StylePriority.UseFont = false;

		this.mainRow.BackColor = InstanceHolder2562.EmphasisBorderColor();
		this.mainRow.BorderWidth = ConstantProvider.FloatConstantProvider(116);
		this.mainRow.Cells.AddRange(new XRTableCell[] {
			this.mainCell1,
			this.mainCell2,
			this.mainCell3,
			this.mainCell4,
			this.mainCell5,
			this.mainCell6,
			this.mainCell7,
			this.mainCell8});
		this.mainRow.Font = new DXFont(StringTable2.StringResolver(40516), ConstantProvider.FloatConstantProvider(123), DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] {
			new DXFontAdditionalProperty(StringTable2.StringResolver(94942), ((byte)(0)))});
		this.mainRow.Name = StringTable2.StringResolver(92379);
		this.mainRow.StylePriority.UseBackColor = false;
		this.mainRow.StylePriority.UseBorderWidth = false;
		this.mainRow.StylePriority.UseFont = false;
		this.mainRow.StylePriority.UseTextAlignment = false;
		this.mainRow.TextAlignment = (TextAlignment)ConstantProvider.IntConstantProvider(32);
		this.mainRow.Weight = ConstantProvider.ScaledValueProvider(386);

		this.mainCell1.BackColor = InstanceHolder3833.bpur();
		this.mainCell1.BorderWidth = ConstantProvider.FloatConstantProvider(21);
		this.mainCell1.ExpressionBindings.AddRange(new ExpressionBinding[] {
			new ExpressionBinding(StringTable2.StringResolver(39283), StringTable2.StringResolver(71677), StringTable2.StringResolver(93011))});
		this.mainCell1.Font = new DXFont(StringTable2.StringResolver(40516), ConstantProvider.FloatConstantProvider(123), DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] {
			new DXFontAdditionalProperty(StringTable2.StringResolver(94942), ((byte)(0)))});
		this.mainCell1.Multiline = true;
		this.mainCell1.Name = StringTable2.StringResolver(93007);
		this.mainCell1.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.mainCell1.StylePriority.UseBackColor = false;
		this.mainCell1.StylePriority.UseBorderWidth = false;
		this.mainCell1.StylePriority.UseFont = false;
		this.mainCell1.StylePriority.UseTextAlignment = false;
		this.mainCell1.TextAlignment = (TextAlignment)ConstantProvider.IntConstantProvider(33);
		this.mainCell1.Weight = ConstantProvider.ScaledValueProvider(1036);
		this.mainCell1.BeforePrint += new BeforePrintEventHandler(this.OnGroupCellBeforePrint);

		this.mainCell2.BackColor = InstanceHolder3833.bpur();
		this.mainCell2.BorderWidth = ConstantProvider.FloatConstantProvider(21);
		this.mainCell2.CanGrow = false;
		this.mainCell2.ExpressionBindings.AddRange(new ExpressionBinding[] {
			new ExpressionBinding(StringTable2.StringResolver(39283), StringTable2.StringResolver(71677), StringTable2.StringResolver(93175))});
		this.mainCell2.Font = new DXFont(StringTable2.StringResolver(40516), ConstantProvider.FloatConstantProvider(123), DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] {
			new DXFontAdditionalProperty(StringTable2.StringResolver(94942), ((byte)(0)))});
		this.mainCell2.Multiline = true;
		this.mainCell2.Name = StringTable2.StringResolver(92890);
		this.mainCell2.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.mainCell2.StylePriority.UseBackColor = false;
		this.mainCell2.StylePriority.UseBorderWidth = false;
		this.mainCell2.StylePriority.UseFont = false;
		this.mainCell2.StylePriority.UseTextAlignment = false;
		this.mainCell2.TextAlignment = (TextAlignment)ConstantProvider.IntConstantProvider(33);
		this.mainCell2.Weight = ConstantProvider.ScaledValueProvider(1037);
		this.mainCell2.BeforePrint += new BeforePrintEventHandler(this.OnStatusCellBeforePrint);

		this.mainCell3.BackColor = InstanceHolder3833.bpur();
		this.mainCell3.BorderWidth = ConstantProvider.FloatConstantProvider(21);
		this.mainCell3.CanGrow = false;
		this.mainCell3.ExpressionBindings.AddRange(new ExpressionBinding[] {
			new ExpressionBinding(StringTable2.StringResolver(39283), StringTable2.StringResolver(71677), StringTable2.StringResolver(92926))});
		this.mainCell3.Font = new DXFont(StringTable2.StringResolver(40516), ConstantProvider.FloatConstantProvider(123), DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] {
			new DXFontAdditionalProperty(StringTable2.StringResolver(94942), ((byte)(0)))});
		this.mainCell3.Multiline = true;
		this.mainCell3.Name = StringTable2.StringResolver(93325);
		this.mainCell3.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.mainCell3.StylePriority.UseBackColor = false;
		this.mainCell3.StylePriority.UseBorderWidth = false;
		this.mainCell3.StylePriority.UseFont = false;
		this.mainCell3.StylePriority.UseTextAlignment = false;
		this.mainCell3.TextAlignment = (TextAlignment)ConstantProvider.IntConstantProvider(33);
		this.mainCell3.TextTrimming = StringTrimming.EllipsisCharacter;
		this.mainCell3.Weight = ConstantProvider.ScaledValueProvider(1038);
		this.mainCell3.BeforePrint += new BeforePrintEventHandler(this.FormatFirstColumnCell);

		this.mainCell4.BackColor = InstanceHolder3833.bpur();
		this.mainCell4.BorderWidth = ConstantProvider.FloatConstantProvider(21);
		this.mainCell4.CanGrow = false;
		this.mainCell4.ExpressionBindings.AddRange(new ExpressionBinding[] {
			new ExpressionBinding(StringTable2.StringResolver(39283), StringTable2.StringResolver(71677), StringTable2.StringResolver(93973))});
		this.mainCell4.Font = new DXFont(StringTable2.StringResolver(40516), ConstantProvider.FloatConstantProvider(123));
		this.mainCell4.Multiline = true;
		this.mainCell4.Name = StringTable2.StringResolver(94108);
		this.mainCell4.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.mainCell4.StylePriority.UseBackColor = false;
		this.mainCell4.StylePriority.UseBorderWidth = false;
		this.mainCell4.StylePriority.UseFont = false;
		this.mainCell4.StylePriority.UsePadding = false;
		this.mainCell4.StylePriority.UseTextAlignment = false;
		this.mainCell4.TextAlignment = (TextAlignment)ConstantProvider.IntConstantProvider(33);
		this.mainCell4.Weight = ConstantProvider.ScaledValueProvider(1039);
		this.mainCell4.BeforePrint += new BeforePrintEventHandler(this.OnCellBeforePrint);

		this.mainCell5.BackColor = InstanceHolder3833.bpur();
		this.mainCell5.BorderWidth = ConstantProvider.FloatConstantProvider(21);
		this.mainCell5.CanGrow = false;
		this.mainCell5.ExpressionBindings.AddRange(new ExpressionBinding[] {
			new ExpressionBinding(StringTable2.StringResolver(39283), StringTable2.StringResolver(71677), StringTable2.StringResolver(94170))});
		this.mainCell5.Font = new DXFont(StringTable2.StringResolver(40516), ConstantProvider.FloatConstantProvider(191));
		this.mainCell5.Multiline = true;
		this.mainCell5.Name = StringTable2.StringResolver(93756);
		this.mainCell5.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.mainCell5.StylePriority.UseBackColor = false;
		this.mainCell5.StylePriority.UseBorderWidth = false;
		this.mainCell5.StylePriority.UsePadding = false;
		this.mainCell5.StylePriority.UseTextAlignment = false;
		this.mainCell5.TextAlignment = (TextAlignment)ConstantProvider.IntConstantProvider(89);
		this.mainCell5.TextFormatString = StringTable2.StringResolver(93730);
		this.mainCell5.TextTrimming = StringTrimming.EllipsisCharacter;
		this.mainCell5.Weight = ConstantProvider.ScaledValueProvider(1040);
		this.mainCell5.BeforePrint += new BeforePrintEventHandler(this.OnCellBeforePrint);

		this.mainCell6.BackColor = InstanceHolder3833.bpur();
		this.mainCell6.BorderWidth = ConstantProvider.FloatConstantProvider(21);
		this.mainCell6.CanGrow = false;
		this.mainCell6.ExpressionBindings.AddRange(new ExpressionBinding[] {
			new ExpressionBinding(StringTable2.StringResolver(39283), StringTable2.StringResolver(71677), StringTable2.StringResolver(93811))});
		this.mainCell6.Font = new DXFont(StringTable2.StringResolver(40516), ConstantProvider.FloatConstantProvider(191));
		this.mainCell6.Multiline = true;
		this.mainCell6.Name = StringTable2.StringResolver(93857);
		this.mainCell6.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.mainCell6.StylePriority.UseBackColor = false;
		this.mainCell6.StylePriority.UseBorderWidth = false;
		this.mainCell6.StylePriority.UsePadding = false;
		this.mainCell6.StylePriority.UseTextAlignment = false;
		this.mainCell6.TextAlignment = (TextAlignment)ConstantProvider.IntConstantProvider(89);
		this.mainCell6.TextTrimming = StringTrimming.EllipsisCharacter;
		this.mainCell6.Weight = ConstantProvider.ScaledValueProvider(1041);
		this.mainCell6.BeforePrint += new BeforePrintEventHandler(this.FormatNumericCell);

		this.mainCell7.BackColor = InstanceHolder3833.bpur();
		this.mainCell7.BorderWidth = ConstantProvider.FloatConstantProvider(21);
		this.mainCell7.CanGrow = false;
		this.mainCell7.ExpressionBindings.AddRange(new ExpressionBinding[] {
			new ExpressionBinding(StringTable2.StringResolver(39283), StringTable2.StringResolver(71677), StringTable2.StringResolver(88321))});
		this.mainCell7.Font = new DXFont(StringTable2.StringResolver(40516), ConstantProvider.FloatConstantProvider(191));
		this.mainCell7.Multiline = true;
		this.mainCell7.Name = StringTable2.StringResolver(88378);
		this.mainCell7.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.mainCell7.StylePriority.UseBackColor = false;
		this.mainCell7.StylePriority.UseBorderWidth = false;
		this.mainCell7.StylePriority.UsePadding = false;
		this.mainCell7.StylePriority.UseTextAlignment = false;
		this.mainCell7.TextAlignment = (TextAlignment)ConstantProvider.IntConstantProvider(89);
		this.mainCell7.TextTrimming = StringTrimming.EllipsisCharacter;
		this.mainCell7.Weight = ConstantProvider.ScaledValueProvider(1041);
		this.mainCell7.BeforePrint += new BeforePrintEventHandler(this.FormatNumericCell);

		this.mainCell8.BackColor = InstanceHolder3833.bpur();
		this.mainCell8.BorderWidth = ConstantProvider.FloatConstantProvider(21);
		this.mainCell8.CanGrow = false;
		this.mainCell8.ExpressionBindings.AddRange(new ExpressionBinding[] {
			new ExpressionBinding(StringTable2.StringResolver(39283), StringTable2.StringResolver(71677), StringTable2.StringResolver(88435))});
		this.mainCell8.Font = new DXFont(StringTable2.StringResolver(40516), ConstantProvider.FloatConstantProvider(191));
		this.mainCell8.Multiline = true;
		this.mainCell8.Name = StringTable2.StringResolver(88500);
		this.mainCell8.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.mainCell8.StylePriority.UseBackColor = false;
		this.mainCell8.StylePriority.UseBorderWidth = false;
		this.mainCell8.StylePriority.UsePadding = false;
		this.mainCell8.StylePriority.UseTextAlignment = false;
		this.mainCell8.TextAlignment = (TextAlignment)ConstantProvider.IntConstantProvider(89);
		this.mainCell8.TextTrimming = StringTrimming.EllipsisCharacter;
		this.mainCell8.Weight = ConstantProvider.ScaledValueProvider(1041);
		this.mainCell8.BeforePrint += new BeforePrintEventHandler(this.FormatNumericCell);

		this.groupHeader2.Controls.AddRange(new XRControl[] {
			this.groupLabel2,
			this.groupTable2});
		this.groupHeader2.HeightF = ConstantProvider.FloatConstantProvider(1106);
		this.groupHeader2.KeepTogether = true;
		this.groupHeader2.Name = StringTable2.StringResolver(88528);
		this.groupHeader2.RepeatEveryPage = true;

		this.groupLabel2.Font = new DXFont(StringTable2.StringResolver(40516), ConstantProvider.FloatConstantProvider(19), DXFontStyle.Bold);
		this.groupLabel2.LocationFloat = new DevExpress.Utils.PointFloat(ConstantProvider.FloatConstantProvider(3), ConstantProvider.FloatConstantProvider(138));
		this.groupLabel2.Multiline = true;
		this.groupLabel2.Name = StringTable2.StringResolver(88082);
		this.groupLabel2.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.groupLabel2.SizeF = new SizeF(ConstantProvider.FloatConstantProvider(1107), ConstantProvider.FloatConstantProvider(55));
		this.groupLabel2.StylePriority.UseFont = false;
		this.groupLabel2.Text = StringTable2.StringResolver(88133);

		this.groupTable2.BorderColor = Color.FromArgb(ConstantProvider.IntConstantProvider(119), ConstantProvider.IntConstantProvider(119), ConstantProvider.IntConstantProvider(119));
		this.groupTable2.LocationFloat = new DevExpress.Utils.PointFloat(ConstantProvider.FloatConstantProvider(3), ConstantProvider.FloatConstantProvider(1108));
		this.groupTable2.Name = StringTable2.StringResolver(88169);
		this.groupTable2.Rows.AddRange(new XRTableRow[] {
			this.groupRow4,
			this.groupRow5});
		this.groupTable2.SizeF = new SizeF(ConstantProvider.FloatConstantProvider(1105), ConstantProvider.FloatConstantProvider(128));
		this.groupTable2.StylePriority.UseBorderColor = false;
		this.groupTable2.StylePriority.UseTextAlignment = false;
		this.groupTable2.TextAlignment = (TextAlignment)ConstantProvider.IntConstantProvider(32);

		this.groupRow4.Cells.AddRange(new XRTableCell[] {
			this.groupCell24,
			this.groupCell25,
			this.groupCell26,
			this.groupCell27,
			this.groupCell28});
		this.groupRow4.Font = new DXFont(StringTable2.StringResolver(40516), ConstantProvider.FloatConstantProvider(9));
		this.groupRow4.Name = StringTable2.StringResolver(88257);
		this.groupRow4.StylePriority.UseTextAlignment = false;
		this.groupRow4.TextAlignment = (TextAlignment)ConstantProvider.IntConstantProvider(32);
		this.groupRow4.Weight = ConstantProvider.ScaledValueProvider(9);

		this.groupCell24.Font = new DXFont(StringTable2.StringResolver(40516), ConstantProvider.FloatConstantProvider(1109));
		this.groupCell24.Multiline = true;
		this.groupCell24.Name = StringTable2.StringResolver(88295);
		this.groupCell24.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.groupCell24.RowSpan = 2;
		this.groupCell24.StylePriority.UseFont = false;
		this.groupCell24.Text = StringTable2.StringResolver(88911);
		this.groupCell24.Weight = ConstantProvider.ScaledValueProvider(1042);

		this.groupCell25.Borders = BorderSide.Left | BorderSide.Bottom;
		this.groupCell25.Font = new DXFont(StringTable2.StringResolver(40516), ConstantProvider.FloatConstantProvider(1109));
		this.groupCell25.Multiline = true;
		this.groupCell25.Name = StringTable2.StringResolver(88989);
		this.groupCell25.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.groupCell25.StylePriority.UseBorders = false;
		this.groupCell25.StylePriority.UseFont = false;
		this.groupCell25.Text = StringTable2.StringResolver(89006);
		this.groupCell25.Weight = ConstantProvider.ScaledValueProvider(1043);

		this.groupCell26.Borders = BorderSide.Left;
		this.groupCell26.Font = new DXFont(StringTable2.StringResolver(40516), ConstantProvider.FloatConstantProvider(1109));
		this.groupCell26.Multiline = true;
		this.groupCell26.Name = StringTable2.StringResolver(86899);
		this.groupCell26.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.groupCell26.RowSpan = 2;
		this.groupCell26.StylePriority.UseBorders = false;
		this.groupCell26.StylePriority.UseFont = false;
		this.groupCell26.Text = StringTable2.StringResolver(86965);
		this.groupCell26.Weight = ConstantProvider.ScaledValueProvider(1044);

		this.groupCell27.Borders = BorderSide.Left;
		this.groupCell27.Font = new DXFont(StringTable2.StringResolver(40516), ConstantProvider.FloatConstantProvider(1109));
		this.groupCell27.Multiline = true;
		this.groupCell27.Name = StringTable2.StringResolver(87032);
		this.groupCell27.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.groupCell27.RowSpan = 2;
		this.groupCell27.StylePriority.UseBorders = false;
		this.groupCell27.StylePriority.UseFont = false;
		this.groupCell27.Text = StringTable2.StringResolver(86613);
		this.groupCell27.Weight = ConstantProvider.ScaledValueProvider(1045);

		this.groupCell28.Borders = BorderSide.Left | BorderSide.Bottom;
		this.groupCell28.CanGrow = false;
		this.groupCell28.Font = new DXFont(StringTable2.StringResolver(40516), ConstantProvider.FloatConstantProvider(1109));
		this.groupCell28.Multiline = true;
		this.groupCell28.Name = StringTable2.StringResolver(86650);
		this.groupCell28.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.groupCell28.StylePriority.UseBorders = false;
		this.groupCell28.StylePriority.UseFont = false;
		this.groupCell28.Text = StringTable2.StringResolver(86717);
		this.groupCell28.Weight = ConstantProvider.ScaledValueProvider(1046);
		this.groupCell28.BeforePrint += new BeforePrintEventHandler(this.OnTimeUnitCellPrinting);

		this.groupRow5.Cells.AddRange(new XRTableCell[] {
			this.groupCell29,
			this.groupCell30,
			this.groupCell31,
			this.groupCell32,
			this.groupCell33,
			this.groupCell34,
			this.groupCell35,
			this.groupCell36});
		this.groupRow5.Font = new DXFont(StringTable2.StringResolver(40516), ConstantProvider.FloatConstantProvider(9));
		this.groupRow5.Name = StringTable2.StringResolver(86755);
		this.groupRow5.StylePriority.UseTextAlignment = false;
		this.groupRow5.TextAlignment = (TextAlignment)ConstantProvider.IntConstantProvider(32);
		this.groupRow5.Weight = ConstantProvider.ScaledValueProvider(9);

		this.groupCell29.Multiline = true;
		this.groupCell29.Name = StringTable2.StringResolver(87330);
		this.groupCell29.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.groupCell29.Text = StringTable2.StringResolver(87330);
		this.groupCell29.Weight = ConstantProvider.ScaledValueProvider(1047);

		this.groupCell30.Borders = BorderSide.Left;
		this.groupCell30.Font = new DXFont(StringTable2.StringResolver(40516), ConstantProvider.FloatConstantProvider(1109));
		this.groupCell30.Multiline = true;
		this.groupCell30.Name = StringTable2.StringResolver(84488);
		this.groupCell30.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.groupCell30.StylePriority.UseBorders = false;
		this.groupCell30.StylePriority.UseFont = false;
		this.groupCell30.Text = StringTable2.StringResolver(84614);
		this.groupCell30.Weight = ConstantProvider.ScaledValueProvider(1048);

		this.groupCell31.BorderColor = Color.FromArgb(ConstantProvider.IntConstantProvider(119), ConstantProvider.IntConstantProvider(119), ConstantProvider.IntConstantProvider(119));
		this.groupCell31.Borders = BorderSide.Left;
		this.groupCell31.Font = new DXFont(StringTable2.StringResolver(40516), ConstantProvider.FloatConstantProvider(1109));
		this.groupCell31.Multiline = true;
		this.groupCell31.Name = StringTable2.StringResolver(85297);
		this.groupCell31.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.groupCell31.Text = StringTable2.StringResolver(82723);
		this.groupCell31.TextAlignment = (TextAlignment)ConstantProvider.IntConstantProvider(32);
		this.groupCell31.Weight = ConstantProvider.ScaledValueProvider(1049);

		this.groupCell32.Multiline = true;
		this.groupCell32.Name = StringTable2.StringResolver(82776);
		this.groupCell32.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.groupCell32.Text = StringTable2.StringResolver(82776);
		this.groupCell32.Weight = ConstantProvider.ScaledValueProvider(1050);

		this.groupCell33.Multiline = true;
		this.groupCell33.Name = StringTable2.StringResolver(112682);
		this.groupCell33.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.groupCell33.Text = StringTable2.StringResolver(112682);
		this.groupCell33.Weight = ConstantProvider.ScaledValueProvider(1051);

		this.groupCell34.Borders = BorderSide.Left;
		this.groupCell34.Font = new DXFont(StringTable2.StringResolver(40516), ConstantProvider.FloatConstantProvider(1109));
		this.groupCell34.Multiline = true;
		this.groupCell34.Name = StringTable2.StringResolver(112796);
		this.groupCell34.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.groupCell34.StylePriority.UseBorders = false;
		this.groupCell34.StylePriority.UseFont = false;
		this.groupCell34.StylePriority.UseTextAlignment = false;
		this.groupCell34.Text = StringTable2.StringResolver(112852);
		this.groupCell34.TextAlignment = (TextAlignment)ConstantProvider.IntConstantProvider(32);
		this.groupCell34.Weight = ConstantProvider.ScaledValueProvider(1052);

		this.groupCell35.Borders = BorderSide.Left;
		this.groupCell35.Font = new DXFont(StringTable2.StringResolver(40516), ConstantProvider.FloatConstantProvider(1109));
		this.groupCell35.Multiline = true;
		this.groupCell35.Name = StringTable2.StringResolver(113512);
		this.groupCell35.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.groupCell35.StylePriority.UseBorders = false;
		this.groupCell35.StylePriority.UseFont = false;
		this.groupCell35.StylePriority.UseTextAlignment = false;
		this.groupCell35.Text = StringTable2.StringResolver(114009);
		this.groupCell35.TextAlignment = (TextAlignment)ConstantProvider.IntConstantProvider(32);
		this.groupCell35.Weight = ConstantProvider.ScaledValueProvider(1052);

		this.groupCell36.Borders = BorderSide.Left;
		this.groupCell36.Font = new DXFont(StringTable2.StringResolver(40516), ConstantProvider.FloatConstantProvider(1109));
		this.groupCell36.Multiline = true;
		this.groupCell36.Name = StringTable2.StringResolver(114107);
		this.groupCell36.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.groupCell36.StylePriority.UseBorders = false;
		this.groupCell36.StylePriority.UseFont = false;
		this.groupCell36.StylePriority.UseTextAlignment = false;
		this.groupCell36.Text = StringTable2.StringResolver(114174);
		this.groupCell36.TextAlignment = (TextAlignment)ConstantProvider.IntConstantProvider(32);
		this.groupCell36.Weight = ConstantProvider.ScaledValueProvider(1052);

		this.ReportFooter.Controls.AddRange(new XRControl[] {
			this.footerLabel,
			this.LogoPictureBox});
		this.ReportFooter.HeightF = ConstantProvider.FloatConstantProvider(1110);
		this.ReportFooter.KeepTogether = true;
		this.ReportFooter.Name = StringTable2.StringResolver(113726);

		this.footerLabel.Font = new DXFont(StringTable2.StringResolver(40516), ConstantProvider.FloatConstantProvider(19), DXFontStyle.Bold);
		this.footerLabel.LocationFloat = new DevExpress.Utils.PointFloat(ConstantProvider.FloatConstantProvider(3), ConstantProvider.FloatConstantProvider(102));
		this.footerLabel.Multiline = true;
		this.footerLabel.Name = StringTable2.StringResolver(113732);
		this.footerLabel.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.footerLabel.SizeF = new SizeF(ConstantProvider.FloatConstantProvider(1111), ConstantProvider.FloatConstantProvider(55));
		this.footerLabel.StylePriority.UseFont = false;
		this.footerLabel.Text = StringTable2.StringResolver(113778);

		this.LogoPictureBox.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.MiddleCenter;
		this.LogoPictureBox.LocationFloat = new DevExpress.Utils.PointFloat(ConstantProvider.FloatConstantProvider(641), ConstantProvider.FloatConstantProvider(1));
		this.LogoPictureBox.Name = StringTable2.StringResolver(114568);
		this.LogoPictureBox.SizeF = new SizeF(ConstantProvider.FloatConstantProvider(1112), ConstantProvider.FloatConstantProvider(1113));
		this.LogoPictureBox.Sizing = ImageSizeMode.Squeeze;

		this.SecondDetailBand.Bands.AddRange(new Band[] {
			this.fleetDetail,
			this.groupHeader3});
		this.SecondDetailBand.Level = 2;
		this.SecondDetailBand.Name = StringTable2.StringResolver(114602);
		this.SecondDetailBand.PageBreak = PageBreak.AfterBand;

		this.fleetDetail.Controls.AddRange(new XRControl[] {
			this.fleetTable});
		this.fleetDetail.HeightF = ConstantProvider.FloatConstantProvider(169);
		this.fleetDetail.KeepTogether = true;
		this.fleetDetail.Name = StringTable2.StringResolver(114678);

		this.fleetTable.ExpressionBindings.AddRange(new ExpressionBinding[] {
			new ExpressionBinding(StringTable2.StringResolver(39283), StringTable2.StringResolver(95802), StringTable2.StringResolver(95881))});
		this.fleetTable.Font = new DXFont(StringTable2.StringResolver(40516), ConstantProvider.FloatConstantProvider(123), DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] {
			new DXFontAdditionalProperty(StringTable2.StringResolver(94942), ((byte)(0)))});
		this.fleetTable.LocationFloat = new DevExpress.Utils.PointFloat(ConstantProvider.FloatConstantProvider(3), ConstantProvider.FloatConstantProvider(3));
		this.fleetTable.Name = StringTable2.StringResolver(114385);
		this.fleetTable.Rows.AddRange(new XRTableRow[] {
			this.fleetRow});
		this.fleetTable.SizeF = new SizeF(ConstantProvider.FloatConstantProvider(1114), ConstantProvider.FloatConstantProvider(169));
		this.fleetTable.StylePriority.UseFont = false;

		this.fleetRow.BackColor = InstanceHolder2562.EmphasisBorderColor();
		this.fleetRow.BorderWidth = ConstantProvider.FloatConstantProvider(116);
		this.fleetRow.Cells.AddRange(new XRTableCell[] {
			this.fleetCell1,
			this.fleetCell2,
			this.fleetCell3,
			this.fleetCell4,
			this.fleetCell5,
			this.fleetCell6,
			this.fleetCell7,
			this.fleetCell8,
			this.fleetCell9,
			this.fleetCell10,
			this.fleetCell11,
			this.fleetCell12,
			this.fleetCell13});
		this.fleetRow.Font = new DXFont(StringTable2.StringResolver(40516), ConstantProvider.FloatConstantProvider(123), DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] {
			new DXFontAdditionalProperty(StringTable2.StringResolver(94942), ((byte)(0)))});
		this.fleetRow.Name = StringTable2.StringResolver(110747);
		this.fleetRow.StylePriority.UseBackColor = false;
		this.fleetRow.StylePriority.UseBorderWidth = false;
		this.fleetRow.StylePriority.UseFont = false;
		this.fleetRow.StylePriority.UseTextAlignment = false;
		this.fleetRow.TextAlignment = (TextAlignment)ConstantProvider.IntConstantProvider(32);
		this.fleetRow.Weight = ConstantProvider.ScaledValueProvider(386);

		this.fleetCell1.BackColor = InstanceHolder3833.bpur();
		this.fleetCell1.BorderWidth = ConstantProvider.FloatConstantProvider(21);
		this.fleetCell1.ExpressionBindings.AddRange(new ExpressionBinding[] {
			new ExpressionBinding(StringTable2.StringResolver(39283), StringTable2.StringResolver(71677), StringTable2.StringResolver(93011))});
		this.fleetCell1.Font = new DXFont(StringTable2.StringResolver(40516), ConstantProvider.FloatConstantProvider(123), DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] {
			new DXFontAdditionalProperty(StringTable2.StringResolver(94942), ((byte)(0)))});
		this.fleetCell1.Multiline = true;
		this.fleetCell1.Name = StringTable2.StringResolver(108651);
		this.fleetCell1.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.fleetCell1.StylePriority.UseBackColor = false;
		this.fleetCell1.StylePriority.UseBorderWidth = false;
		this.fleetCell1.StylePriority.UseFont = false;
		this.fleetCell1.StylePriority.UseTextAlignment = false;
		this.fleetCell1.TextAlignment = (TextAlignment)ConstantProvider.IntConstantProvider(33);
		this.fleetCell1.Weight = ConstantProvider.ScaledValueProvider(1053);
		this.fleetCell1.BeforePrint += new BeforePrintEventHandler(this.OnGroupCellBeforePrint);

		this.fleetCell2.BackColor = InstanceHolder3833.bpur();
		this.fleetCell2.BorderWidth = ConstantProvider.FloatConstantProvider(21);
		this.fleetCell2.CanGrow = false;
		this.fleetCell2.ExpressionBindings.AddRange(new ExpressionBinding[] {
			new ExpressionBinding(StringTable2.StringResolver(39283), StringTable2.StringResolver(71677), StringTable2.StringResolver(109380))});
		this.fleetCell2.Font = new DXFont(StringTable2.StringResolver(40516), ConstantProvider.FloatConstantProvider(123), DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] {
			new DXFontAdditionalProperty(StringTable2.StringResolver(94942), ((byte)(0)))});
		this.fleetCell2.Multiline = true;
		this.fleetCell2.Name = StringTable2.StringResolver(109210);
		this.fleetCell2.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.fleetCell2.StylePriority.UseBackColor = false;
		this.fleetCell2.StylePriority.UseBorderWidth = false;
		this.fleetCell2.StylePriority.UseFont = false;
		this.fleetCell2.StylePriority.UseTextAlignment = false;
		this.fleetCell2.TextAlignment = (TextAlignment)ConstantProvider.IntConstantProvider(33);
		this.fleetCell2.Weight = ConstantProvider.ScaledValueProvider(1054);
		this.fleetCell2.BeforePrint += new BeforePrintEventHandler(this.FormatFourthColumnCell);

		this.fleetCell3.BackColor = InstanceHolder3833.bpur();
		this.fleetCell3.BorderWidth = ConstantProvider.FloatConstantProvider(21);
		this.fleetCell3.CanGrow = false;
		this.fleetCell3.ExpressionBindings.AddRange(new ExpressionBinding[] {
			new ExpressionBinding(StringTable2.StringResolver(39283), StringTable2.StringResolver(71677), StringTable2.StringResolver(92926))});
		this.fleetCell3.Font = new DXFont(StringTable2.StringResolver(40516), ConstantProvider.FloatConstantProvider(123), DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] {
			new DXFontAdditionalProperty(StringTable2.StringResolver(94942), ((byte)(0)))});
		this.fleetCell3.Multiline = true;
		this.fleetCell3.Name = StringTable2.StringResolver(109917);
		this.fleetCell3.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.fleetCell3.StylePriority.UseBackColor = false;
		this.fleetCell3.StylePriority.UseBorderWidth = false;
		this.fleetCell3.StylePriority.UseFont = false;
		this.fleetCell3.StylePriority.UseTextAlignment = false;
		this.fleetCell3.TextAlignment = (TextAlignment)ConstantProvider.IntConstantProvider(33);
		this.fleetCell3.TextTrimming = StringTrimming.EllipsisCharacter;
		this.fleetCell3.Weight = ConstantProvider.ScaledValueProvider(1055);
		this.fleetCell3.BeforePrint += new BeforePrintEventHandler(this.FormatFifthColumnCell);

		this.fleetCell4.BackColor = InstanceHolder3833.bpur();
		this.fleetCell4.BorderWidth = ConstantProvider.FloatConstantProvider(21);
		this.fleetCell4.CanGrow = false;
		this.fleetCell4.ExpressionBindings.AddRange(new ExpressionBinding[] {
			new ExpressionBinding(StringTable2.StringResolver(39283), StringTable2.StringResolver(71677), StringTable2.StringResolver(109973))});
		this.fleetCell4.Font = new DXFont(StringTable2.StringResolver(40516), ConstantProvider.FloatConstantProvider(191));
		this.fleetCell4.Multiline = true;
		this.fleetCell4.Name = StringTable2.StringResolver(109952);
		this.fleetCell4.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.fleetCell4.StylePriority.UseBackColor = false;
		this.fleetCell4.StylePriority.UseBorderWidth = false;
		this.fleetCell4.StylePriority.UsePadding = false;
		this.fleetCell4.StylePriority.UseTextAlignment = false;
		this.fleetCell4.Tag = StringTable2.StringResolver(95280);
		this.fleetCell4.TextAlignment = (TextAlignment)ConstantProvider.IntConstantProvider(89);
		this.fleetCell4.TextTrimming = StringTrimming.EllipsisCharacter;
		this.fleetCell4.Weight = ConstantProvider.ScaledValueProvider(1056);
		this.fleetCell4.BeforePrint += new BeforePrintEventHandler(this.FormatBunkerCell);

		this.fleetCell5.BackColor = InstanceHolder3833.bpur();
		this.fleetCell5.BorderWidth = ConstantProvider.FloatConstantProvider(21);
		this.fleetCell5.CanGrow = false;
		this.fleetCell5.ExpressionBindings.AddRange(new ExpressionBinding[] {
			new ExpressionBinding(StringTable2.StringResolver(39283), StringTable2.StringResolver(71677), StringTable2.StringResolver(109973))});
		this.fleetCell5.Font = new DXFont(StringTable2.StringResolver(40516), ConstantProvider.FloatConstantProvider(191));
		this.fleetCell5.Multiline = true;
		this.fleetCell5.Name = StringTable2.StringResolver(109717);
		this.fleetCell5.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.fleetCell5.StylePriority.UseBackColor = false;
		this.fleetCell5.StylePriority.UseBorderWidth = false;
		this.fleetCell5.StylePriority.UsePadding = false;
		this.fleetCell5.StylePriority.UseTextAlignment = false;
		this.fleetCell5.Tag = StringTable2.StringResolver(95280);
		this.fleetCell5.TextAlignment = (TextAlignment)ConstantProvider.IntConstantProvider(89);
		this.fleetCell5.TextTrimming = StringTrimming.EllipsisCharacter;
		this.fleetCell5.Weight = ConstantProvider.ScaledValueProvider(1056);
		this.fleetCell5.BeforePrint += new BeforePrintEventHandler(this.OnBunkerCell1BeforePrint);

		this.fleetCell6.BackColor = InstanceHolder3833.bpur();
		this.fleetCell6.BorderWidth = ConstantProvider.FloatConstantProvider(21);
		this.fleetCell6.CanGrow = false;
		this.fleetCell6.ExpressionBindings.AddRange(new ExpressionBinding[] {
			new ExpressionBinding(StringTable2.StringResolver(39283), StringTable2.StringResolver(71677), StringTable2.StringResolver(109973))});
		this.fleetCell6.Font = new DXFont(StringTable2.StringResolver(40516), ConstantProvider.FloatConstantProvider(191));
		this.fleetCell6.Multiline = true;
		this.fleetCell6.Name = StringTable2.StringResolver(110451);
		this.fleetCell6.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.fleetCell6.StylePriority.UseBackColor = false;
		this.fleetCell6.StylePriority.UseBorderWidth = false;
		this.fleetCell6.StylePriority.UsePadding = false;
		this.fleetCell6.StylePriority.UseTextAlignment = false;
		this.fleetCell6.Tag = StringTable2.StringResolver(110479);
		this.fleetCell6.TextAlignment = (TextAlignment)ConstantProvider.IntConstantProvider(89);
		this.fleetCell6.TextTrimming = StringTrimming.EllipsisCharacter;
		this.fleetCell6.Weight = ConstantProvider.ScaledValueProvider(1056);
		this.fleetCell6.BeforePrint += new BeforePrintEventHandler(this.FormatBunkerCell);

		this.fleetCell7.BackColor = InstanceHolder3833.bpur();
		this.fleetCell7.BorderWidth = ConstantProvider.FloatConstantProvider(21);
		this.fleetCell7.CanGrow = false;
		this.fleetCell7.ExpressionBindings.AddRange(new ExpressionBinding[] {
			new ExpressionBinding(StringTable2.StringResolver(39283), StringTable2.StringResolver(71677), StringTable2.StringResolver(109973))});
		this.fleetCell7.Font = new DXFont(StringTable2.StringResolver(40516), ConstantProvider.FloatConstantProvider(191));
		this.fleetCell7.Multiline = true;
		this.fleetCell7.Name = StringTable2.StringResolver(110532);
		this.fleetCell7.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.fleetCell7.StylePriority.UseBackColor = false;
		this.fleetCell7.StylePriority.UseBorderWidth = false;
		this.fleetCell7.StylePriority.UsePadding = false;
		this.fleetCell7.StylePriority.UseTextAlignment = false;
		this.fleetCell7.Tag = StringTable2.StringResolver(110479);
		this.fleetCell7.TextAlignment = (TextAlignment)ConstantProvider.IntConstantProvider(89);
		this.fleetCell7.TextTrimming = StringTrimming.EllipsisCharacter;
		this.fleetCell7.Weight = ConstantProvider.ScaledValueProvider(1056);
		this.fleetCell7.BeforePrint += new BeforePrintEventHandler(this.OnBunkerCell1BeforePrint);

		this.fleetCell8.BackColor = InstanceHolder3833.bpur();
		this.fleetCell8.BorderWidth = ConstantProvider.FloatConstantProvider(21);
		this.fleetCell8.ExpressionBindings.AddRange(new ExpressionBinding[] {
			new ExpressionBinding(StringTable2.StringResolver(39283), StringTable2.StringResolver(71677), StringTable2.StringResolver(109973))});
		this.fleetCell8.Font = new DXFont(StringTable2.StringResolver(40516), ConstantProvider.FloatConstantProvider(191));
		this.fleetCell8.Multiline = true;
		this.fleetCell8.Name = StringTable2.StringResolver(110186);
		this.fleetCell8.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.fleetCell8.StylePriority.UseBackColor = false;
		this.fleetCell8.StylePriority.UseBorderWidth = false;
		this.fleetCell8.StylePriority.UsePadding = false;
		this.fleetCell8.StylePriority.UseTextAlignment = false;
		this.fleetCell8.Tag = StringTable2.StringResolver(107521);
		this.fleetCell8.TextAlignment = (TextAlignment)ConstantProvider.IntConstantProvider(89);
		this.fleetCell8.Weight = ConstantProvider.ScaledValueProvider(1056);
		this.fleetCell8.BeforePrint += new BeforePrintEventHandler(this.FormatBunkerCell);

		this.fleetCell9.BackColor = InstanceHolder3833.bpur();
		this.fleetCell9.BorderWidth = ConstantProvider.FloatConstantProvider(21);
		this.fleetCell9.ExpressionBindings.AddRange(new ExpressionBinding[] {
			new ExpressionBinding(StringTable2.StringResolver(39283), StringTable2.StringResolver(71677), StringTable2.StringResolver(109973))});
		this.fleetCell9.Font = new DXFont(StringTable2.StringResolver(40516), ConstantProvider.FloatConstantProvider(191));
		this.fleetCell9.Multiline = true;
		this.fleetCell9.Name = StringTable2.StringResolver(107607);
		this.fleetCell9.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.fleetCell9.StylePriority.UseBackColor = false;
		this.fleetCell9.StylePriority.UseBorderWidth = false;
		this.fleetCell9.StylePriority.UsePadding = false;
		this.fleetCell9.StylePriority.UseTextAlignment = false;
		this.fleetCell9.Tag = StringTable2.StringResolver(107521);
		this.fleetCell9.TextAlignment = (TextAlignment)ConstantProvider.IntConstantProvider(89);
		this.fleetCell9.Weight = ConstantProvider.ScaledValueProvider(1056);
		this.fleetCell9.BeforePrint += new BeforePrintEventHandler(this.OnBunkerCell1BeforePrint);

		this.fleetCell10.BackColor = InstanceHolder3833.bpur();
		this.fleetCell10.BorderWidth = ConstantProvider.FloatConstantProvider(21);
		this.fleetCell10.ExpressionBindings.AddRange(new ExpressionBinding[] {
			new ExpressionBinding(StringTable2.StringResolver(39283), StringTable2.StringResolver(71677), StringTable2.StringResolver(107670))});
		this.fleetCell10.Font = new DXFont(StringTable2.StringResolver(40516), ConstantProvider.FloatConstantProvider(191));
		this.fleetCell10.Multiline = true;
		this.fleetCell10.Name = StringTable2.StringResolver(107763);
		this.fleetCell10.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.fleetCell10.StylePriority.UseBackColor = false;
		this.fleetCell10.StylePriority.UseBorderWidth = false;
		this.fleetCell10.StylePriority.UsePadding = false;
		this.fleetCell10.StylePriority.UseTextAlignment = false;
		this.fleetCell10.Tag = StringTable2.StringResolver(107745);
		this.fleetCell10.TextAlignment = (TextAlignment)ConstantProvider.IntConstantProvider(89);
		this.fleetCell10.Weight = ConstantProvider.ScaledValueProvider(1056);
		this.fleetCell10.BeforePrint += new BeforePrintEventHandler(this.FormatBunkerCell);

		this.fleetCell11.BackColor = InstanceHolder3833.bpur();
		this.fleetCell11.BorderWidth = ConstantProvider.FloatConstantProvider(21);
		this.fleetCell11.ExpressionBindings.AddRange(new ExpressionBinding[] {
			new ExpressionBinding(StringTable2.StringResolver(39283), StringTable2.StringResolver(71677), StringTable2.StringResolver(109973))});
		this.fleetCell11.Font = new DXFont(StringTable2.StringResolver(40516), ConstantProvider.FloatConstantProvider(191));
		this.fleetCell11.Multiline = true;
		this.fleetCell11.Name = StringTable2.StringResolver(108314);
		this.fleetCell11.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.fleetCell11.StylePriority.UseBackColor = false;
		this.fleetCell11.StylePriority.UseBorderWidth = false;
		this.fleetCell11.StylePriority.UsePadding = false;
		this.fleetCell11.StylePriority.UseTextAlignment = false;
		this.fleetCell11.Tag = StringTable2.StringResolver(107745);
		this.fleetCell11.TextAlignment = (TextAlignment)ConstantProvider.IntConstantProvider(89);
		this.fleetCell11.Weight = ConstantProvider.ScaledValueProvider(1056);
		this.fleetCell11.BeforePrint += new BeforePrintEventHandler(this.OnBunkerCell1BeforePrint);

		this.fleetCell12.BackColor = InstanceHolder3833.bpur();
		this.fleetCell12.BorderWidth = ConstantProvider.FloatConstantProvider(21);
		this.fleetCell12.ExpressionBindings.AddRange(new ExpressionBinding[] {
			new ExpressionBinding(StringTable2.StringResolver(39283), StringTable2.StringResolver(71677), StringTable2.StringResolver(109973))});
		this.fleetCell12.Font = new DXFont(StringTable2.StringResolver(40516), ConstantProvider.FloatConstantProvider(191));
		this.fleetCell12.Multiline = true;
		this.fleetCell12.Name = StringTable2.StringResolver(108364);
		this.fleetCell12.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.fleetCell12.StylePriority.UseBackColor = false;
		this.fleetCell12.StylePriority.UseBorderWidth = false;
		this.fleetCell12.StylePriority.UsePadding = false;
		this.fleetCell12.StylePriority.UseTextAlignment = false;
		this.fleetCell12.Tag = StringTable2.StringResolver(108402);
		this.fleetCell12.TextAlignment = (TextAlignment)ConstantProvider.IntConstantProvider(89);
		this.fleetCell12.Weight = ConstantProvider.ScaledValueProvider(1056);
		this.fleetCell12.BeforePrint += new BeforePrintEventHandler(this.FormatBunkerCell);

		this.fleetCell13.BackColor = InstanceHolder3833.bpur();
		this.fleetCell13.BorderWidth = ConstantProvider.FloatConstantProvider(21);
		this.fleetCell13.ExpressionBindings.AddRange(new ExpressionBinding[] {
			new ExpressionBinding(StringTable2.StringResolver(39283), StringTable2.StringResolver(71677), StringTable2.StringResolver(109973))});
		this.fleetCell13.Font = new DXFont(StringTable2.StringResolver(40516), ConstantProvider.FloatConstantProvider(191));
		this.fleetCell13.Multiline = true;
		this.fleetCell13.Name = StringTable2.StringResolver(108453);
		this.fleetCell13.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.fleetCell13.StylePriority.UseBackColor = false;
		this.fleetCell13.StylePriority.UseBorderWidth = false;
		this.fleetCell13.StylePriority.UsePadding = false;
		this.fleetCell13.StylePriority.UseTextAlignment = false;
		this.fleetCell13.Tag = StringTable2.StringResolver(108402);
		this.fleetCell13.TextAlignment = (TextAlignment)ConstantProvider.IntConstantProvider(89);
		this.fleetCell13.Weight = ConstantProvider.ScaledValueProvider(1056);
		this.fleetCell13.BeforePrint += new BeforePrintEventHandler(this.OnBunkerCell1BeforePrint);

		this.groupHeader3.Controls.AddRange(new XRControl[] {
			this.groupLabel3,
			this.groupTable3});
		this.groupHeader3.HeightF = ConstantProvider.FloatConstantProvider(1115);
		this.groupHeader3.KeepTogether = true;
		this.groupHeader3.Name = StringTable2.StringResolver(108035);
		this.groupHeader3.RepeatEveryPage = true;

		this.groupLabel3.Font = new DXFont(StringTable2.StringResolver(40516), ConstantProvider.FloatConstantProvider(19), DXFontStyle.Bold);
		this.groupLabel3.LocationFloat = new DevExpress.Utils.PointFloat(ConstantProvider.FloatConstantProvider(3), ConstantProvider.FloatConstantProvider(12));
		this.groupLabel3.Multiline = true;
		this.groupLabel3.Name = StringTable2.StringResolver(108151);
		this.groupLabel3.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.groupLabel3.SizeF = new SizeF(ConstantProvider.FloatConstantProvider(1116), ConstantProvider.FloatConstantProvider(55));
		this.groupLabel3.StylePriority.UseFont = false;
		this.groupLabel3.Text = StringTable2.StringResolver(108284);
		this.groupLabel3.BeforePrint += new BeforePrintEventHandler(this.OnConsumptionModeCellPrinting);

		this.groupTable3.BorderColor = Color.FromArgb(ConstantProvider.IntConstantProvider(119), ConstantProvider.IntConstantProvider(119), ConstantProvider.IntConstantProvider(119));
		this.groupTable3.LocationFloat = new DevExpress.Utils.PointFloat(ConstantProvider.FloatConstantProvider(3), ConstantProvider.FloatConstantProvider(1117));
		this.groupTable3.Name = StringTable2.StringResolver(104715);
		this.groupTable3.Rows.AddRange(new XRTableRow[] {
			this.groupRow6,
			this.groupRow7,
			this.groupRow8});
		this.groupTable3.SizeF = new SizeF(ConstantProvider.FloatConstantProvider(1114), ConstantProvider.FloatConstantProvider(181));
		this.groupTable3.StylePriority.UseBorderColor = false;
		this.groupTable3.StylePriority.UseTextAlignment = false;
		this.groupTable3.TextAlignment = (TextAlignment)ConstantProvider.IntConstantProvider(32);

		this.groupRow6.Cells.AddRange(new XRTableCell[] {
			this.groupCell37,
			this.groupCell38,
			this.groupCell39});
		this.groupRow6.Font = new DXFont(StringTable2.StringResolver(40516), ConstantProvider.FloatConstantProvider(9));
		this.groupRow6.Name = StringTable2.StringResolver(104826);
		this.groupRow6.StylePriority.UseTextAlignment = false;
		this.groupRow6.TextAlignment = (TextAlignment)ConstantProvider.IntConstantProvider(32);
		this.groupRow6.Weight = ConstantProvider.ScaledValueProvider(9);

		this.groupCell37.Font = new DXFont(StringTable2.StringResolver(40516), ConstantProvider.FloatConstantProvider(1109));
		this.groupCell37.Multiline = true;
		this.groupCell37.Name = StringTable2.StringResolver(104451);
		this.groupCell37.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.groupCell37.RowSpan = 3;
		this.groupCell37.StylePriority.UseFont = false;
		this.groupCell37.Text = StringTable2.StringResolver(88911);
		this.groupCell37.Weight = ConstantProvider.ScaledValueProvider(1057);

		this.groupCell38.Borders = BorderSide.Left | BorderSide.Bottom;
		this.groupCell38.Font = new DXFont(StringTable2.StringResolver(40516), ConstantProvider.FloatConstantProvider(1109));
		this.groupCell38.Multiline = true;
		this.groupCell38.Name = StringTable2.StringResolver(104581);
		this.groupCell38.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.groupCell38.RowSpan = 2;
		this.groupCell38.StylePriority.UseBorders = false;
		this.groupCell38.StylePriority.UseFont = false;
		this.groupCell38.Text = StringTable2.StringResolver(89006);
		this.groupCell38.Weight = ConstantProvider.ScaledValueProvider(1058);

		this.groupCell39.Borders = BorderSide.Left | BorderSide.Bottom;
		this.groupCell39.CanGrow = false;
		this.groupCell39.Font = new DXFont(StringTable2.StringResolver(40516), ConstantProvider.FloatConstantProvider(1109));
		this.groupCell39.Multiline = true;
		this.groupCell39.Name = StringTable2.StringResolver(103282);
		this.groupCell39.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.groupCell39.StylePriority.UseBorders = false;
		this.groupCell39.StylePriority.UseFont = false;
		this.groupCell39.Text = StringTable2.StringResolver(103299);
		this.groupCell39.Weight = ConstantProvider.ScaledValueProvider(1059);

		this.groupRow7.Cells.AddRange(new XRTableCell[] {
			this.groupCell40,
			this.groupCell41,
			this.groupCell42,
			this.groupCell43,
			this.groupCell44,
			this.groupCell45,
			this.groupCell46});
		this.groupRow7.Font = new DXFont(StringTable2.StringResolver(40516), ConstantProvider.FloatConstantProvider(9));
		this.groupRow7.Name = StringTable2.StringResolver(103355);
		this.groupRow7.StylePriority.UseTextAlignment = false;
		this.groupRow7.TextAlignment = (TextAlignment)ConstantProvider.IntConstantProvider(32);
		this.groupRow7.Weight = ConstantProvider.ScaledValueProvider(9);

		this.groupCell40.Multiline = true;
		this.groupCell40.Name = StringTable2.StringResolver(103391);
		this.groupCell40.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.groupCell40.Text = StringTable2.StringResolver(87330);
		this.groupCell40.Weight = ConstantProvider.ScaledValueProvider(1060);

		this.groupCell41.BorderColor = Color.FromArgb(ConstantProvider.IntConstantProvider(119), ConstantProvider.IntConstantProvider(119), ConstantProvider.IntConstantProvider(119));
		this.groupCell41.Font = new DXFont(StringTable2.StringResolver(40516), ConstantProvider.FloatConstantProvider(1109));
		this.groupCell41.Multiline = true;
		this.groupCell41.Name = StringTable2.StringResolver(103411);
		this.groupCell41.Padding = new PaddingInfo(4, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.groupCell41.StylePriority.UseBorderColor = false;
		this.groupCell41.StylePriority.UseFont = false;
		this.groupCell41.StylePriority.UsePadding = false;
		this.groupCell41.StylePriority.UseTextAlignment = false;
		this.groupCell41.Text = StringTable2.StringResolver(82723);
		this.groupCell41.TextAlignment = (TextAlignment)ConstantProvider.IntConstantProvider(32);
		this.groupCell41.Weight = ConstantProvider.ScaledValueProvider(1061);

		this.groupCell42.Borders = BorderSide.Left | BorderSide.Bottom;
		this.groupCell42.Font = new DXFont(StringTable2.StringResolver(40516), ConstantProvider.FloatConstantProvider(1109));
		this.groupCell42.Multiline = true;
		this.groupCell42.Name = StringTable2.StringResolver(103006);
		this.groupCell42.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.groupCell42.StylePriority.UseBorders = false;
		this.groupCell42.StylePriority.UseFont = false;
		this.groupCell42.StylePriority.UseTextAlignment = false;
		this.groupCell42.Text = StringTable2.StringResolver(103061);
		this.groupCell42.TextAlignment = (TextAlignment)ConstantProvider.IntConstantProvider(32);
		this.groupCell42.Weight = ConstantProvider.ScaledValueProvider(1062);

		this.groupCell43.Borders = BorderSide.Left | BorderSide.Bottom;
		this.groupCell43.Font = new DXFont(StringTable2.StringResolver(40516), ConstantProvider.FloatConstantProvider(1109));
		this.groupCell43.Multiline = true;
		this.groupCell43.Name = StringTable2.StringResolver(103075);
		this.groupCell43.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.groupCell43.StylePriority.UseBorders = false;
		this.groupCell43.StylePriority.UseFont = false;
		this.groupCell43.StylePriority.UseTextAlignment = false;
		this.groupCell43.Text = StringTable2.StringResolver(103113);
		this.groupCell43.TextAlignment = (TextAlignment)ConstantProvider.IntConstantProvider(32);
		this.groupCell43.Weight = ConstantProvider.ScaledValueProvider(1062);

		this.groupCell44.Borders = BorderSide.Left | BorderSide.Bottom;
		this.groupCell44.Font = new DXFont(StringTable2.StringResolver(40516), ConstantProvider.FloatConstantProvider(1109));
		this.groupCell44.Multiline = true;
		this.groupCell44.Name = StringTable2.StringResolver(103141);
		this.groupCell44.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.groupCell44.StylePriority.UseBorders = false;
		this.groupCell44.StylePriority.UseFont = false;
		this.groupCell44.StylePriority.UseTextAlignment = false;
		this.groupCell44.Text = StringTable2.StringResolver(103681);
		this.groupCell44.TextAlignment = (TextAlignment)ConstantProvider.IntConstantProvider(32);
		this.groupCell44.Weight = ConstantProvider.ScaledValueProvider(1062);

		this.groupCell45.Borders = BorderSide.Left | BorderSide.Bottom;
		this.groupCell45.Font = new DXFont(StringTable2.StringResolver(40516), ConstantProvider.FloatConstantProvider(1109));
		this.groupCell45.Multiline = true;
		this.groupCell45.Name = StringTable2.StringResolver(103714);
		this.groupCell45.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.groupCell45.StylePriority.UseBorders = false;
		this.groupCell45.StylePriority.UseFont = false;
		this.groupCell45.StylePriority.UseTextAlignment = false;
		this.groupCell45.Text = StringTable2.StringResolver(103793);
		this.groupCell45.TextAlignment = (TextAlignment)ConstantProvider.IntConstantProvider(32);
		this.groupCell45.Weight = ConstantProvider.ScaledValueProvider(1062);

		this.groupCell46.Borders = BorderSide.Left | BorderSide.Bottom;
		this.groupCell46.Font = new DXFont(StringTable2.StringResolver(40516), ConstantProvider.FloatConstantProvider(1109));
		this.groupCell46.Multiline = true;
		this.groupCell46.Name = StringTable2.StringResolver(103811);
		this.groupCell46.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.groupCell46.StylePriority.UseBorders = false;
		this.groupCell46.StylePriority.UseFont = false;
		this.groupCell46.StylePriority.UseTextAlignment = false;
		this.groupCell46.Text = StringTable2.StringResolver(103846);
		this.groupCell46.TextAlignment = (TextAlignment)ConstantProvider.IntConstantProvider(32);
		this.groupCell46.Weight = ConstantProvider.ScaledValueProvider(1062);

		this.groupRow8.Cells.AddRange(new XRTableCell[] {
			this.groupCell47,
			this.groupCell48,
			this.groupCell49,
			this.groupCell50,
			this.groupCell51,
			this.groupCell52,
			this.groupCell53,
			this.groupCell54,
			this.groupCell55,
			this.groupCell56,
			this.groupCell57,
			this.groupCell58,
			this.groupCell59});
		this.groupRow8.Font = new DXFont(StringTable2.StringResolver(40516), ConstantProvider.FloatConstantProvider(9));
		this.groupRow8.Name = StringTable2.StringResolver(103928);
		this.groupRow8.StylePriority.UseTextAlignment = false;
		this.groupRow8.TextAlignment = (TextAlignment)ConstantProvider.IntConstantProvider(32);
		this.groupRow8.Weight = ConstantProvider.ScaledValueProvider(9);

		this.groupCell47.Multiline = true;
		this.groupCell47.Name = StringTable2.StringResolver(103430);
		this.groupCell47.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.groupCell47.StylePriority.UseFont = false;
		this.groupCell47.Text = StringTable2.StringResolver(88911);
		this.groupCell47.Weight = ConstantProvider.ScaledValueProvider(1063);

		this.groupCell48.Borders = BorderSide.Left;
		this.groupCell48.Font = new DXFont(StringTable2.StringResolver(40516), ConstantProvider.FloatConstantProvider(1109));
		this.groupCell48.Multiline = true;
		this.groupCell48.Name = StringTable2.StringResolver(104280);
		this.groupCell48.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.groupCell48.StylePriority.UseBorders = false;
		this.groupCell48.StylePriority.UseFont = false;
		this.groupCell48.Text = StringTable2.StringResolver(84614);
		this.groupCell48.Weight = ConstantProvider.ScaledValueProvider(1064);

		this.groupCell49.BorderColor = Color.FromArgb(ConstantProvider.IntConstantProvider(119), ConstantProvider.IntConstantProvider(119), ConstantProvider.IntConstantProvider(119));
		this.groupCell49.Borders = BorderSide.Left;
		this.groupCell49.Font = new DXFont(StringTable2.StringResolver(40516), ConstantProvider.FloatConstantProvider(1109));
		this.groupCell49.Multiline = true;
		this.groupCell49.Name = StringTable2.StringResolver(104315);
		this.groupCell49.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.groupCell49.StylePriority.UseBorders = false;
		this.groupCell49.Text = StringTable2.StringResolver(82723);
		this.groupCell49.TextAlignment = (TextAlignment)ConstantProvider.IntConstantProvider(32);
		this.groupCell49.Weight = ConstantProvider.ScaledValueProvider(1065);

		this.groupCell50.Borders = BorderSide.Left;
		this.groupCell50.Font = new DXFont(StringTable2.StringResolver(40516), ConstantProvider.FloatConstantProvider(1109));
		this.groupCell50.Multiline = true;
		this.groupCell50.Name = StringTable2.StringResolver(104421);
		this.groupCell50.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.groupCell50.StylePriority.UseBorders = false;
		this.groupCell50.StylePriority.UseFont = false;
		this.groupCell50.StylePriority.UseTextAlignment = false;
		this.groupCell50.Text = StringTable2.StringResolver(103951);
		this.groupCell50.TextAlignment = (TextAlignment)ConstantProvider.IntConstantProvider(32);
		this.groupCell50.Weight = ConstantProvider.ScaledValueProvider(1066);

		this.groupCell51.Borders = BorderSide.Left;
		this.groupCell51.Font = new DXFont(StringTable2.StringResolver(40516), ConstantProvider.FloatConstantProvider(1109));
		this.groupCell51.Multiline = true;
		this.groupCell51.Name = StringTable2.StringResolver(104179);
		this.groupCell51.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.groupCell51.StylePriority.UseBorders = false;
		this.groupCell51.StylePriority.UseFont = false;
		this.groupCell51.StylePriority.UseTextAlignment = false;
		this.groupCell51.Text = StringTable2.StringResolver(82723);
		this.groupCell51.TextAlignment = (TextAlignment)ConstantProvider.IntConstantProvider(32);
		this.groupCell51.Weight = ConstantProvider.ScaledValueProvider(1066);

		this.groupCell52.Borders = BorderSide.Left;
		this.groupCell52.Font = new DXFont(StringTable2.StringResolver(40516), ConstantProvider.FloatConstantProvider(1109));
		this.groupCell52.Multiline = true;
		this.groupCell52.Name = StringTable2.StringResolver(100631);
		this.groupCell52.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.groupCell52.StylePriority.UseBorders = false;
		this.groupCell52.StylePriority.UseFont = false;
		this.groupCell52.StylePriority.UseTextAlignment = false;
		this.groupCell52.Text = StringTable2.StringResolver(103951);
		this.groupCell52.TextAlignment = (TextAlignment)ConstantProvider.IntConstantProvider(32);
		this.groupCell52.Weight = ConstantProvider.ScaledValueProvider(1066);

		this.groupCell53.Borders = BorderSide.Left;
		this.groupCell53.Font = new DXFont(StringTable2.StringResolver(40516), ConstantProvider.FloatConstantProvider(1109));
		this.groupCell53.Multiline = true;
		this.groupCell53.Name = StringTable2.StringResolver(100748);
		this.groupCell53.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.groupCell53.StylePriority.UseBorders = false;
		this.groupCell53.StylePriority.UseFont = false;
		this.groupCell53.StylePriority.UseTextAlignment = false;
		this.groupCell53.Text = StringTable2.StringResolver(82723);
		this.groupCell53.TextAlignment = (TextAlignment)ConstantProvider.IntConstantProvider(32);
		this.groupCell53.Weight = ConstantProvider.ScaledValueProvider(1066);

		this.groupCell54.Borders = BorderSide.Left;
		this.groupCell54.Font = new DXFont(StringTable2.StringResolver(40516), ConstantProvider.FloatConstantProvider(1109));
		this.groupCell54.Multiline = true;
		this.groupCell54.Name = StringTable2.StringResolver(100540);
		this.groupCell54.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.groupCell54.StylePriority.UseBorders = false;
		this.groupCell54.StylePriority.UseFont = false;
		this.groupCell54.StylePriority.UseTextAlignment = false;
		this.groupCell54.Text = StringTable2.StringResolver(103951);
		this.groupCell54.TextAlignment = (TextAlignment)ConstantProvider.IntConstantProvider(32);
		this.groupCell54.Weight = ConstantProvider.ScaledValueProvider(1066);

		this.groupCell55.Borders = BorderSide.Left;
		this.groupCell55.Font = new DXFont(StringTable2.StringResolver(40516), ConstantProvider.FloatConstantProvider(1109));
		this.groupCell55.Multiline = true;
		this.groupCell55.Name = StringTable2.StringResolver(101124);
		this.groupCell55.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.groupCell55.StylePriority.UseBorders = false;
		this.groupCell55.StylePriority.UseFont = false;
		this.groupCell55.StylePriority.UseTextAlignment = false;
		this.groupCell55.Text = StringTable2.StringResolver(82723);
		this.groupCell55.TextAlignment = (TextAlignment)ConstantProvider.IntConstantProvider(32);
		this.groupCell55.Weight = ConstantProvider.ScaledValueProvider(1066);

		this.groupCell56.Borders = BorderSide.Left;
		this.groupCell56.Font = new DXFont(StringTable2.StringResolver(40516), ConstantProvider.FloatConstantProvider(1109));
		this.groupCell56.Multiline = true;
		this.groupCell56.Name = StringTable2.StringResolver(100893);
		this.groupCell56.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.groupCell56.StylePriority.UseBorders = false;
		this.groupCell56.StylePriority.UseFont = false;
		this.groupCell56.StylePriority.UseTextAlignment = false;
		this.groupCell56.Text = StringTable2.StringResolver(103951);
		this.groupCell56.TextAlignment = (TextAlignment)ConstantProvider.IntConstantProvider(32);
		this.groupCell56.Weight = ConstantProvider.ScaledValueProvider(1066);

		this.groupCell57.Borders = BorderSide.Left;
		this.groupCell57.Font = new DXFont(StringTable2.StringResolver(40516), ConstantProvider.FloatConstantProvider(1109));
		this.groupCell57.Multiline = true;
		this.groupCell57.Name = StringTable2.StringResolver(101083);
		this.groupCell57.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.groupCell57.StylePriority.UseBorders = false;
		this.groupCell57.StylePriority.UseFont = false;
		this.groupCell57.StylePriority.UseTextAlignment = false;
		this.groupCell57.Text = StringTable2.StringResolver(82723);
		this.groupCell57.TextAlignment = (TextAlignment)ConstantProvider.IntConstantProvider(32);
		this.groupCell57.Weight = ConstantProvider.ScaledValueProvider(1066);

		this.groupCell58.Borders = BorderSide.Left;
		this.groupCell58.Font = new DXFont(StringTable2.StringResolver(40516), ConstantProvider.FloatConstantProvider(1109));
		this.groupCell58.Multiline = true;
		this.groupCell58.Name = StringTable2.StringResolver(101779);
		this.groupCell58.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.groupCell58.StylePriority.UseBorders = false;
		this.groupCell58.StylePriority.UseFont = false;
		this.groupCell58.StylePriority.UseTextAlignment = false;
		this.groupCell58.Text = StringTable2.StringResolver(103951);
		this.groupCell58.TextAlignment = (TextAlignment)ConstantProvider.IntConstantProvider(32);
		this.groupCell58.Weight = ConstantProvider.ScaledValueProvider(1066);

		this.groupCell59.Borders = BorderSide.Left;
		this.groupCell59.Font = new DXFont(StringTable2.StringResolver(40516), ConstantProvider.FloatConstantProvider(1109));
		this.groupCell59.Multiline = true;
		this.groupCell59.Name = StringTable2.StringResolver(101867);
		this.groupCell59.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.groupCell59.StylePriority.UseBorders = false;
		this.groupCell59.StylePriority.UseFont = false;
		this.groupCell59.StylePriority.UseTextAlignment = false;
		this.groupCell59.Text = StringTable2.StringResolver(82723);
		this.groupCell59.TextAlignment = (TextAlignment)ConstantProvider.IntConstantProvider(32);
		this.groupCell59.Weight = ConstantProvider.ScaledValueProvider(1066);

		this.contactNameParameter.AllowNull = true;
		this.contactNameParameter.Description = StringTable2.StringResolver(95198);
		this.contactNameParameter.Name = StringTable2.StringResolver(101585);

		this.contactDetailParameter.AllowNull = true;
		this.contactDetailParameter.Description = StringTable2.StringResolver(94769);
		this.contactDetailParameter.Name = StringTable2.StringResolver(102119);

		this.ThirdDetailBand.Bands.AddRange(new Band[] {
			this.vehicleDetail,
			this.groupHeader1});
		this.ThirdDetailBand.Level = 1;
		this.ThirdDetailBand.Name = StringTable2.StringResolver(98717);

		this.vehicleDetail.Controls.AddRange(new XRControl[] {
			this.vehicleTable});
		this.vehicleDetail.HeightF = ConstantProvider.FloatConstantProvider(169);
		this.vehicleDetail.Name = StringTable2.StringResolver(98310);

		this.vehicleTable.ExpressionBindings.AddRange(new ExpressionBinding[] {
			new ExpressionBinding(StringTable2.StringResolver(39283), StringTable2.StringResolver(95802), StringTable2.StringResolver(95881))});
		this.vehicleTable.Font = new DXFont(StringTable2.StringResolver(40516), ConstantProvider.FloatConstantProvider(123), DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] {
			new DXFontAdditionalProperty(StringTable2.StringResolver(94942), ((byte)(0)))});
		this.vehicleTable.LocationFloat = new DevExpress.Utils.PointFloat(ConstantProvider.FloatConstantProvider(3), ConstantProvider.FloatConstantProvider(3));
		this.vehicleTable.Name = StringTable2.StringResolver(99118);
		this.vehicleTable.Rows.AddRange(new XRTableRow[] {
			this.vehicleRow});
		this.vehicleTable.SizeF = new SizeF(ConstantProvider.FloatConstantProvider(1114), ConstantProvider.FloatConstantProvider(169));
		this.vehicleTable.StylePriority.UseFont = false;

		this.vehicleRow.BackColor = InstanceHolder2562.EmphasisBorderColor();
		this.vehicleRow.BorderWidth = ConstantProvider.FloatConstantProvider(116);
		this.vehicleRow.Cells.AddRange(new XRTableCell[] {
			this.vehicleCell1,
			this.vehicleCell2,
			this.vehicleCell3,
			this.vehicleCell4,
			this.vehicleCell5,
			this.vehicleCell6,
			this.vehicleCell7,
			this.vehicleCell8,
			this.vehicleCell9,
			this.vehicleCell10,
			this.vehicleCell11,
			this.vehicleCell12,
			this.vehicleCell13});
		this.vehicleRow.Font = new DXFont(StringTable2.StringResolver(40516), ConstantProvider.FloatConstantProvider(123), DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] {
			new DXFontAdditionalProperty(StringTable2.StringResolver(94942), ((byte)(0)))});
		this.vehicleRow.Name = StringTable2.StringResolver(98820);
		this.vehicleRow.StylePriority.UseBackColor = false;
		this.vehicleRow.StylePriority.UseBorderWidth = false;
		this.vehicleRow.StylePriority.UseFont = false;
		this.vehicleRow.StylePriority.UseTextAlignment = false;
		this.vehicleRow.TextAlignment = (TextAlignment)ConstantProvider.IntConstantProvider(32);
		this.vehicleRow.Weight = ConstantProvider.ScaledValueProvider(386);

		this.vehicleCell1.BackColor = InstanceHolder3833.bpur();
		this.vehicleCell1.BorderWidth = ConstantProvider.FloatConstantProvider(21);
		this.vehicleCell1.ExpressionBindings.AddRange(new ExpressionBinding[] {
			new ExpressionBinding(StringTable2.StringResolver(39283), StringTable2.StringResolver(71677), StringTable2.StringResolver(93011))});
		this.vehicleCell1.Font = new DXFont(StringTable2.StringResolver(40516), ConstantProvider.FloatConstantProvider(123), DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] {
			new DXFontAdditionalProperty(StringTable2.StringResolver(94942), ((byte)(0)))});
		this.vehicleCell1.Multiline = true;
		this.vehicleCell1.Name = StringTable2.StringResolver(98954);
		this.vehicleCell1.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.vehicleCell1.StylePriority.UseBackColor = false;
		this.vehicleCell1.StylePriority.UseBorderWidth = false;
		this.vehicleCell1.StylePriority.UseFont = false;
		this.vehicleCell1.StylePriority.UseTextAlignment = false;
		this.vehicleCell1.TextAlignment = (TextAlignment)ConstantProvider.IntConstantProvider(33);
		this.vehicleCell1.Weight = ConstantProvider.ScaledValueProvider(1053);
		this.vehicleCell1.BeforePrint += new BeforePrintEventHandler(this.OnGroupCellBeforePrint);

		this.vehicleCell2.BackColor = InstanceHolder3833.bpur();
		this.vehicleCell2.BorderWidth = ConstantProvider.FloatConstantProvider(21);
		this.vehicleCell2.CanGrow = false;
		this.vehicleCell2.ExpressionBindings.AddRange(new ExpressionBinding[] {
			new ExpressionBinding(StringTable2.StringResolver(39283), StringTable2.StringResolver(71677), StringTable2.StringResolver(109380))});
		this.vehicleCell2.Font = new DXFont(StringTable2.StringResolver(40516), ConstantProvider.FloatConstantProvider(123), DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] {
			new DXFontAdditionalProperty(StringTable2.StringResolver(94942), ((byte)(0)))});
		this.vehicleCell2.Multiline = true;
		this.vehicleCell2.Name = StringTable2.StringResolver(99661);
		this.vehicleCell2.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.vehicleCell2.StylePriority.UseBackColor = false;
		this.vehicleCell2.StylePriority.UseBorderWidth = false;
		this.vehicleCell2.StylePriority.UseFont = false;
		this.vehicleCell2.StylePriority.UseTextAlignment = false;
		this.vehicleCell2.TextAlignment = (TextAlignment)ConstantProvider.IntConstantProvider(33);
		this.vehicleCell2.Weight = ConstantProvider.ScaledValueProvider(1054);
		this.vehicleCell2.BeforePrint += new BeforePrintEventHandler(this.FormatSecondColumnCell);

		this.vehicleCell3.BackColor = InstanceHolder3833.bpur();
		this.vehicleCell3.BorderWidth = ConstantProvider.FloatConstantProvider(21);
		this.vehicleCell3.CanGrow = false;
		this.vehicleCell3.ExpressionBindings.AddRange(new ExpressionBinding[] {
			new ExpressionBinding(StringTable2.StringResolver(39283), StringTable2.StringResolver(71677), StringTable2.StringResolver(92926))});
		this.vehicleCell3.Font = new DXFont(StringTable2.StringResolver(40516), ConstantProvider.FloatConstantProvider(123), DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] {
			new DXFontAdditionalProperty(StringTable2.StringResolver(94942), ((byte)(0)))});
		this.vehicleCell3.Multiline = true;
		this.vehicleCell3.Name = StringTable2.StringResolver(99790);
		this.vehicleCell3.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.vehicleCell3.StylePriority.UseBackColor = false;
		this.vehicleCell3.StylePriority.UseBorderWidth = false;
		this.vehicleCell3.StylePriority.UseFont = false;
		this.vehicleCell3.StylePriority.UseTextAlignment = false;
		this.vehicleCell3.TextAlignment = (TextAlignment)ConstantProvider.IntConstantProvider(33);
		this.vehicleCell3.TextTrimming = StringTrimming.EllipsisCharacter;
		this.vehicleCell3.Weight = ConstantProvider.ScaledValueProvider(1055);
		this.vehicleCell3.BeforePrint += new BeforePrintEventHandler(this.FormatThirdColumnCell);

		this.vehicleCell4.BackColor = InstanceHolder3833.bpur();
		this.vehicleCell4.BorderWidth = ConstantProvider.FloatConstantProvider(21);
		this.vehicleCell4.CanGrow = false;
		this.vehicleCell4.ExpressionBindings.AddRange(new ExpressionBinding[] {
			new ExpressionBinding(StringTable2.StringResolver(39283), StringTable2.StringResolver(71677), StringTable2.StringResolver(109973))});
		this.vehicleCell4.Font = new DXFont(StringTable2.StringResolver(40516), ConstantProvider.FloatConstantProvider(191));
		this.vehicleCell4.Multiline = true;
		this.vehicleCell4.Name = StringTable2.StringResolver(99544);
		this.vehicleCell4.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.vehicleCell4.StylePriority.UseBackColor = false;
		this.vehicleCell4.StylePriority.UseBorderWidth = false;
		this.vehicleCell4.StylePriority.UsePadding = false;
		this.vehicleCell4.StylePriority.UseTextAlignment = false;
		this.vehicleCell4.Tag = StringTable2.StringResolver(95280);
		this.vehicleCell4.TextAlignment = (TextAlignment)ConstantProvider.IntConstantProvider(89);
		this.vehicleCell4.TextTrimming = StringTrimming.EllipsisCharacter;
		this.vehicleCell4.Weight = ConstantProvider.ScaledValueProvider(1056);
		this.vehicleCell4.BeforePrint += new BeforePrintEventHandler(this.OnBunkerCell2BeforePrint);

		this.vehicleCell5.BackColor = InstanceHolder3833.bpur();
		this.vehicleCell5.BorderWidth = ConstantProvider.FloatConstantProvider(21);
		this.vehicleCell5.CanGrow = false;
		this.vehicleCell5.ExpressionBindings.AddRange(new ExpressionBinding[] {
			new ExpressionBinding(StringTable2.StringResolver(39283), StringTable2.StringResolver(71677), StringTable2.StringResolver(109973))});
		this.vehicleCell5.Font = new DXFont(StringTable2.StringResolver(40516), ConstantProvider.FloatConstantProvider(191));
		this.vehicleCell5.Multiline = true;
		this.vehicleCell5.Name = StringTable2.StringResolver(100048);
		this.vehicleCell5.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.vehicleCell5.StylePriority.UseBackColor = false;
		this.vehicleCell5.StylePriority.UseBorderWidth = false;
		this.vehicleCell5.StylePriority.UsePadding = false;
		this.vehicleCell5.StylePriority.UseTextAlignment = false;
		this.vehicleCell5.Tag = StringTable2.StringResolver(95280);
		this.vehicleCell5.TextAlignment = (TextAlignment)ConstantProvider.IntConstantProvider(89);
		this.vehicleCell5.TextTrimming = StringTrimming.EllipsisCharacter;
		this.vehicleCell5.Weight = ConstantProvider.ScaledValueProvider(1056);
		this.vehicleCell5.BeforePrint += new BeforePrintEventHandler(this.OnBunkerCell3BeforePrint);

		this.vehicleCell6.BackColor = InstanceHolder3833.bpur();
		this.vehicleCell6.BorderWidth = ConstantProvider.FloatConstantProvider(21);
		this.vehicleCell6.CanGrow = false;
		this.vehicleCell6.ExpressionBindings.AddRange(new ExpressionBinding[] {
			new ExpressionBinding(StringTable2.StringResolver(39283), StringTable2.StringResolver(71677), StringTable2.StringResolver(109973))});
		this.vehicleCell6.Font = new DXFont(StringTable2.StringResolver(40516), ConstantProvider.FloatConstantProvider(191));
		this.vehicleCell6.Multiline = true;
		this.vehicleCell6.Name = StringTable2.StringResolver(129397);
		this.vehicleCell6.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.vehicleCell6.StylePriority.UseBackColor = false;
		this.vehicleCell6.StylePriority.UseBorderWidth = false;
		this.vehicleCell6.StylePriority.UsePadding = false;
		this.vehicleCell6.StylePriority.UseTextAlignment = false;
		this.vehicleCell6.Tag = StringTable2.StringResolver(110479);
		this.vehicleCell6.TextAlignment = (TextAlignment)ConstantProvider.IntConstantProvider(89);
		this.vehicleCell6.TextTrimming = StringTrimming.EllipsisCharacter;
		this.vehicleCell6.Weight = ConstantProvider.ScaledValueProvider(1056);
		this.vehicleCell6.BeforePrint += new BeforePrintEventHandler(this.OnBunkerCell2BeforePrint);

		this.vehicleCell7.BackColor = InstanceHolder3833.bpur();
		this.vehicleCell7.BorderWidth = ConstantProvider.FloatConstantProvider(21);
		this.vehicleCell7.CanGrow = false;
		this.vehicleCell7.ExpressionBindings.AddRange(new ExpressionBinding[] {
			new ExpressionBinding(StringTable2.StringResolver(39283), StringTable2.StringResolver(71677), StringTable2.StringResolver(109973))});
		this.vehicleCell7.Font = new DXFont(StringTable2.StringResolver(40516), ConstantProvider.FloatConstantProvider(191));
		this.vehicleCell7.Multiline = true;
		this.vehicleCell7.Name = StringTable2.StringResolver(129039);
		this.vehicleCell7.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.vehicleCell7.StylePriority.UseBackColor = false;
		this.vehicleCell7.StylePriority.UseBorderWidth = false;
		this.vehicleCell7.StylePriority.UsePadding = false;
		this.vehicleCell7.StylePriority.UseTextAlignment = false;
		this.vehicleCell7.Tag = StringTable2.StringResolver(110479);
		this.vehicleCell7.TextAlignment = (TextAlignment)ConstantProvider.IntConstantProvider(89);
		this.vehicleCell7.TextTrimming = StringTrimming.EllipsisCharacter;
		this.vehicleCell7.Weight = ConstantProvider.ScaledValueProvider(1056);
		this.vehicleCell7.BeforePrint += new BeforePrintEventHandler(this.OnBunkerCell3BeforePrint);

		this.vehicleCell8.BackColor = InstanceHolder3833.bpur();
		this.vehicleCell8.BorderWidth = ConstantProvider.FloatConstantProvider(21);
		this.vehicleCell8.ExpressionBindings.AddRange(new ExpressionBinding[] {
			new ExpressionBinding(StringTable2.StringResolver(39283), StringTable2.StringResolver(71677), StringTable2.StringResolver(109973))});
		this.vehicleCell8.Font = new DXFont(StringTable2.StringResolver(40516), ConstantProvider.FloatConstantProvider(191));
		this.vehicleCell8.Multiline = true;
		this.vehicleCell8.Name = StringTable2.StringResolver(129914);
		this.vehicleCell8.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.vehicleCell8.StylePriority.UseBackColor = false;
		this.vehicleCell8.StylePriority.UseBorderWidth = false;
		this.vehicleCell8.StylePriority.UsePadding = false;
		this.vehicleCell8.StylePriority.UseTextAlignment = false;
		this.vehicleCell8.Tag = StringTable2.StringResolver(107521);
		this.vehicleCell8.TextAlignment = (TextAlignment)ConstantProvider.IntConstantProvider(89);
		this.vehicleCell8.Weight = ConstantProvider.ScaledValueProvider(1056);
		this.vehicleCell8.BeforePrint += new BeforePrintEventHandler(this.OnBunkerCell2BeforePrint);

		this.vehicleCell9.BackColor = InstanceHolder3833.bpur();
		this.vehicleCell9.BorderWidth = ConstantProvider.FloatConstantProvider(21);
		this.vehicleCell9.ExpressionBindings.AddRange(new ExpressionBinding[] {
			new ExpressionBinding(StringTable2.StringResolver(39283), StringTable2.StringResolver(71677), StringTable2.StringResolver(109973))});
		this.vehicleCell9.Font = new DXFont(StringTable2.StringResolver(40516), ConstantProvider.FloatConstantProvider(191));
		this.vehicleCell9.Multiline = true;
		this.vehicleCell9.Name = StringTable2.StringResolver(130045);
		this.vehicleCell9.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.vehicleCell9.StylePriority.UseBackColor = false;
		this.vehicleCell9.StylePriority.UseBorderWidth = false;
		this.vehicleCell9.StylePriority.UsePadding = false;
		this.vehicleCell9.StylePriority.UseTextAlignment = false;
		this.vehicleCell9.Tag = StringTable2.StringResolver(107521);
		this.vehicleCell9.TextAlignment = (TextAlignment)ConstantProvider.IntConstantProvider(89);
		this.vehicleCell9.Weight = ConstantProvider.ScaledValueProvider(1056);
		this.vehicleCell9.BeforePrint += new BeforePrintEventHandler(this.OnBunkerCell3BeforePrint);

		this.vehicleCell10.BackColor = InstanceHolder3833.bpur();
		this.vehicleCell10.BorderWidth = ConstantProvider.FloatConstantProvider(21);
		this.vehicleCell10.ExpressionBindings.AddRange(new ExpressionBinding[] {
			new ExpressionBinding(StringTable2.StringResolver(39283), StringTable2.StringResolver(71677), StringTable2.StringResolver(107670))});
		this.vehicleCell10.Font = new DXFont(StringTable2.StringResolver(40516), ConstantProvider.FloatConstantProvider(191));
		this.vehicleCell10.Multiline = true;
		this.vehicleCell10.Name = StringTable2.StringResolver(130304);
		this.vehicleCell10.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.vehicleCell10.StylePriority.UseBackColor = false;
		this.vehicleCell10.StylePriority.UseBorderWidth = false;
		this.vehicleCell10.StylePriority.UsePadding = false;
		this.vehicleCell10.StylePriority.UseTextAlignment = false;
		this.vehicleCell10.Tag = StringTable2.StringResolver(107745);
		this.vehicleCell10.TextAlignment = (TextAlignment)ConstantProvider.IntConstantProvider(89);
		this.vehicleCell10.Weight = ConstantProvider.ScaledValueProvider(1056);
		this.vehicleCell10.BeforePrint += new BeforePrintEventHandler(this.OnBunkerCell2BeforePrint);

		this.vehicleCell11.BackColor = InstanceHolder3833.bpur();
		this.vehicleCell11.BorderWidth = ConstantProvider.FloatConstantProvider(21);
		this.vehicleCell11.ExpressionBindings.AddRange(new ExpressionBinding[] {
			new ExpressionBinding(StringTable2.StringResolver(39283), StringTable2.StringResolver(71677), StringTable2.StringResolver(109973))});
		this.vehicleCell11.Font = new DXFont(StringTable2.StringResolver(40516), ConstantProvider.FloatConstantProvider(191));
		this.vehicleCell11.Multiline = true;
		this.vehicleCell11.Name = StringTable2.StringResolver(130432);
		this.vehicleCell11.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.vehicleCell11.StylePriority.UseBackColor = false;
		this.vehicleCell11.StylePriority.UseBorderWidth = false;
		this.vehicleCell11.StylePriority.UsePadding = false;
		this.vehicleCell11.StylePriority.UseTextAlignment = false;
		this.vehicleCell11.Tag = StringTable2.StringResolver(107745);
		this.vehicleCell11.TextAlignment = (TextAlignment)ConstantProvider.IntConstantProvider(89);
		this.vehicleCell11.Weight = ConstantProvider.ScaledValueProvider(1056);
		this.vehicleCell11.BeforePrint += new BeforePrintEventHandler(this.OnBunkerCell3BeforePrint);

		this.vehicleCell12.BackColor = InstanceHolder3833.bpur();
		this.vehicleCell12.BorderWidth = ConstantProvider.FloatConstantProvider(21);
		this.vehicleCell12.ExpressionBindings.AddRange(new ExpressionBinding[] {
			new ExpressionBinding(StringTable2.StringResolver(39283), StringTable2.StringResolver(71677), StringTable2.StringResolver(109973))});
		this.vehicleCell12.Font = new DXFont(StringTable2.StringResolver(40516), ConstantProvider.FloatConstantProvider(191));
		this.vehicleCell12.Multiline = true;
		this.vehicleCell12.Name = StringTable2.StringResolver(130103);
		this.vehicleCell12.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.vehicleCell12.StylePriority.UseBackColor = false;
		this.vehicleCell12.StylePriority.UseBorderWidth = false;
		this.vehicleCell12.StylePriority.UsePadding = false;
		this.vehicleCell12.StylePriority.UseTextAlignment = false;
		this.vehicleCell12.Tag = StringTable2.StringResolver(108402);
		this.vehicleCell12.TextAlignment = (TextAlignment)ConstantProvider.IntConstantProvider(89);
		this.vehicleCell12.Weight = ConstantProvider.ScaledValueProvider(1056);
		this.vehicleCell12.BeforePrint += new BeforePrintEventHandler(this.OnBunkerCell2BeforePrint);

		this.vehicleCell13.BackColor = InstanceHolder3833.bpur();
		this.vehicleCell13.BorderWidth = ConstantProvider.FloatConstantProvider(21);
		this.vehicleCell13.ExpressionBindings.AddRange(new ExpressionBinding[] {
			new ExpressionBinding(StringTable2.StringResolver(39283), StringTable2.StringResolver(71677), StringTable2.StringResolver(109973))});
		this.vehicleCell13.Font = new DXFont(StringTable2.StringResolver(40516), ConstantProvider.FloatConstantProvider(191));
		this.vehicleCell13.Multiline = true;
		this.vehicleCell13.Name = StringTable2.StringResolver(130858);
		this.vehicleCell13.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.vehicleCell13.StylePriority.UseBackColor = false;
		this.vehicleCell13.StylePriority.UseBorderWidth = false;
		this.vehicleCell13.StylePriority.UsePadding = false;
		this.vehicleCell13.StylePriority.UseTextAlignment = false;
		this.vehicleCell13.Tag = StringTable2.StringResolver(108402);
		this.vehicleCell13.TextAlignment = (TextAlignment)ConstantProvider.IntConstantProvider(89);
		this.vehicleCell13.Weight = ConstantProvider.ScaledValueProvider(1056);
		this.vehicleCell13.BeforePrint += new BeforePrintEventHandler(this.OnBunkerCell3BeforePrint);

		this.groupHeader1.Controls.AddRange(new XRControl[] {
			this.groupLabel1,
			this.groupTable1});
		this.groupHeader1.HeightF = ConstantProvider.FloatConstantProvider(1115);
		this.groupHeader1.KeepTogether = true;
		this.groupHeader1.Name = StringTable2.StringResolver(130915);
		this.groupHeader1.RepeatEveryPage = true;

		this.groupLabel1.Font = new DXFont(StringTable2.StringResolver(40516), ConstantProvider.FloatConstantProvider(19), DXFontStyle.Bold);
		this.groupLabel1.LocationFloat = new DevExpress.Utils.PointFloat(ConstantProvider.FloatConstantProvider(3), ConstantProvider.FloatConstantProvider(12));
		this.groupLabel1.Multiline = true;
		this.groupLabel1.Name = StringTable2.StringResolver(130990);
		this.groupLabel1.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.groupLabel1.SizeF = new SizeF(ConstantProvider.FloatConstantProvider(1116), ConstantProvider.FloatConstantProvider(55));
		this.groupLabel1.StylePriority.UseFont = false;
		this.groupLabel1.Text = StringTable2.StringResolver(131064);
		this.groupLabel1.BeforePrint += new BeforePrintEventHandler(this.OnSecondConsumptionModeCellPrinting);

		this.groupTable1.BorderColor = Color.FromArgb(ConstantProvider.IntConstantProvider(119), ConstantProvider.IntConstantProvider(119), ConstantProvider.IntConstantProvider(119));
		this.groupTable1.LocationFloat = new DevExpress.Utils.PointFloat(ConstantProvider.FloatConstantProvider(3), ConstantProvider.FloatConstantProvider(1117));
		this.groupTable1.Name = StringTable2.StringResolver(130619);
		this.groupTable1.Rows.AddRange(new XRTableRow[] {
			this.groupRow1,
			this.groupRow2,
			this.groupRow3});
		this.groupTable1.SizeF = new SizeF(ConstantProvider.FloatConstantProvider(1114), ConstantProvider.FloatConstantProvider(181));
		this.groupTable1.StylePriority.UseBorderColor = false;
		this.groupTable1.StylePriority.UseTextAlignment = false;
		this.groupTable1.TextAlignment = (TextAlignment)ConstantProvider.IntConstantProvider(32);

		this.groupRow1.Cells.AddRange(new XRTableCell[] {
			this.groupCell1,
			this.groupCell2,
			this.groupCell3});
		this.groupRow1.Font = new DXFont(StringTable2.StringResolver(40516), ConstantProvider.FloatConstantProvider(9));
		this.groupRow1.Name = StringTable2.StringResolver(130684);
		this.groupRow1.StylePriority.UseTextAlignment = false;
		this.groupRow1.TextAlignment = (TextAlignment)ConstantProvider.IntConstantProvider(32);
		this.groupRow1.Weight = ConstantProvider.ScaledValueProvider(9);

		this.groupCell1.Font = new DXFont(StringTable2.StringResolver(40516), ConstantProvider.FloatConstantProvider(1109));
		this.groupCell1.Multiline = true;
		this.groupCell1.Name = StringTable2.StringResolver(127299);
		this.groupCell1.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.groupCell1.RowSpan = 3;
		this.groupCell1.StylePriority.UseFont = false;
		this.groupCell1.Text = StringTable2.StringResolver(88911);
		this.groupCell1.Weight = ConstantProvider.ScaledValueProvider(1057);

		this.groupCell2.Borders = BorderSide.Left | BorderSide.Bottom;
		this.groupCell2.Font = new DXFont(StringTable2.StringResolver(40516), ConstantProvider.FloatConstantProvider(1109));
		this.groupCell2.Multiline = true;
		this.groupCell2.Name = StringTable2.StringResolver(127439);
		this.groupCell2.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.groupCell2.RowSpan = 2;
		this.groupCell2.StylePriority.UseBorders = false;
		this.groupCell2.StylePriority.UseFont = false;
		this.groupCell2.Text = StringTable2.StringResolver(89006);
		this.groupCell2.Weight = ConstantProvider.ScaledValueProvider(1058);

		this.groupCell3.Borders = BorderSide.Left | BorderSide.Bottom;
		this.groupCell3.CanGrow = false;
		this.groupCell3.Font = new DXFont(StringTable2.StringResolver(40516), ConstantProvider.FloatConstantProvider(1109));
		this.groupCell3.Multiline = true;
		this.groupCell3.Name = StringTable2.StringResolver(127126);
		this.groupCell3.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.groupCell3.StylePriority.UseBorders = false;
		this.groupCell3.StylePriority.UseFont = false;
		this.groupCell3.Text = StringTable2.StringResolver(127114);
		this.groupCell3.Weight = ConstantProvider.ScaledValueProvider(1059);

		this.groupRow2.Cells.AddRange(new XRTableCell[] {
			this.groupCell4,
			this.groupCell5,
			this.groupCell6,
			this.groupCell7,
			this.groupCell8,
			this.groupCell9,
			this.groupCell10});
		this.groupRow2.Font = new DXFont(StringTable2.StringResolver(40516), ConstantProvider.FloatConstantProvider(9));
		this.groupRow2.Name = StringTable2.StringResolver(128984);
		this.groupRow2.StylePriority.UseTextAlignment = false;
		this.groupRow2.TextAlignment = (TextAlignment)ConstantProvider.IntConstantProvider(32);
		this.groupRow2.Weight = ConstantProvider.ScaledValueProvider(9);

		this.groupCell4.Multiline = true;
		this.groupCell4.Name = StringTable2.StringResolver(128570);
		this.groupCell4.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.groupCell4.Text = StringTable2.StringResolver(87330);
		this.groupCell4.Weight = ConstantProvider.ScaledValueProvider(1060);

		this.groupCell5.BorderColor = Color.FromArgb(ConstantProvider.IntConstantProvider(119), ConstantProvider.IntConstantProvider(119), ConstantProvider.IntConstantProvider(119));
		this.groupCell5.Font = new DXFont(StringTable2.StringResolver(40516), ConstantProvider.FloatConstantProvider(1109));
		this.groupCell5.Multiline = true;
		this.groupCell5.Name = StringTable2.StringResolver(128646);
		this.groupCell5.Padding = new PaddingInfo(4, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.groupCell5.StylePriority.UseBorderColor = false;
		this.groupCell5.StylePriority.UseFont = false;
		this.groupCell5.StylePriority.UsePadding = false;
		this.groupCell5.StylePriority.UseTextAlignment = false;
		this.groupCell5.Text = StringTable2.StringResolver(82723);
		this.groupCell5.TextAlignment = (TextAlignment)ConstantProvider.IntConstantProvider(32);
		this.groupCell5.Weight = ConstantProvider.ScaledValueProvider(1061);

		this.groupCell6.Borders = BorderSide.Left | BorderSide.Bottom;
		this.groupCell6.Font = new DXFont(StringTable2.StringResolver(40516), ConstantProvider.FloatConstantProvider(1109));
		this.groupCell6.Multiline = true;
		this.groupCell6.Name = StringTable2.StringResolver(125179);
		this.groupCell6.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.groupCell6.StylePriority.UseBorders = false;
		this.groupCell6.StylePriority.UseFont = false;
		this.groupCell6.StylePriority.UseTextAlignment = false;
		this.groupCell6.Text = StringTable2.StringResolver(103061);
		this.groupCell6.TextAlignment = (TextAlignment)ConstantProvider.IntConstantProvider(32);
		this.groupCell6.Weight = ConstantProvider.ScaledValueProvider(1062);

		this.groupCell7.Borders = BorderSide.Left | BorderSide.Bottom;
		this.groupCell7.Font = new DXFont(StringTable2.StringResolver(40516), ConstantProvider.FloatConstantProvider(1109));
		this.groupCell7.Multiline = true;
		this.groupCell7.Name = StringTable2.StringResolver(125764);
		this.groupCell7.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.groupCell7.StylePriority.UseBorders = false;
		this.groupCell7.StylePriority.UseFont = false;
		this.groupCell7.StylePriority.UseTextAlignment = false;
		this.groupCell7.Text = StringTable2.StringResolver(103113);
		this.groupCell7.TextAlignment = (TextAlignment)ConstantProvider.IntConstantProvider(32);
		this.groupCell7.Weight = ConstantProvider.ScaledValueProvider(1062);

		this.groupCell8.Borders = BorderSide.Left | BorderSide.Bottom;
		this.groupCell8.Font = new DXFont(StringTable2.StringResolver(40516), ConstantProvider.FloatConstantProvider(1109));
		this.groupCell8.Multiline = true;
		this.groupCell8.Name = StringTable2.StringResolver(125599);
		this.groupCell8.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.groupCell8.StylePriority.UseBorders = false;
		this.groupCell8.StylePriority.UseFont = false;
		this.groupCell8.StylePriority.UseTextAlignment = false;
		this.groupCell8.Text = StringTable2.StringResolver(103681);
		this.groupCell8.TextAlignment = (TextAlignment)ConstantProvider.IntConstantProvider(32);
		this.groupCell8.Weight = ConstantProvider.ScaledValueProvider(1062);

		this.groupCell9.Borders = BorderSide.Left | BorderSide.Bottom;
		this.groupCell9.Font = new DXFont(StringTable2.StringResolver(40516), ConstantProvider.FloatConstantProvider(1109));
		this.groupCell9.Multiline = true;
		this.groupCell9.Name = StringTable2.StringResolver(126005);
		this.groupCell9.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.groupCell9.StylePriority.UseBorders = false;
		this.groupCell9.StylePriority.UseFont = false;
		this.groupCell9.StylePriority.UseTextAlignment = false;
		this.groupCell9.Text = StringTable2.StringResolver(103793);
		this.groupCell9.TextAlignment = (TextAlignment)ConstantProvider.IntConstantProvider(32);
		this.groupCell9.Weight = ConstantProvider.ScaledValueProvider(1062);

		this.groupCell10.Borders = BorderSide.Left | BorderSide.Bottom;
		this.groupCell10.Font = new DXFont(StringTable2.StringResolver(40516), ConstantProvider.FloatConstantProvider(1109));
		this.groupCell10.Multiline = true;
		this.groupCell10.Name = StringTable2.StringResolver(123703);
		this.groupCell10.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.groupCell10.StylePriority.UseBorders = false;
		this.groupCell10.StylePriority.UseFont = false;
		this.groupCell10.StylePriority.UseTextAlignment = false;
		this.groupCell10.Text = StringTable2.StringResolver(103846);
		this.groupCell10.TextAlignment = (TextAlignment)ConstantProvider.IntConstantProvider(32);
		this.groupCell10.Weight = ConstantProvider.ScaledValueProvider(1062);

		this.groupRow3.Cells.AddRange(new XRTableCell[] {
			this.groupCell11,
			this.groupCell12,
			this.groupCell13,
			this.groupCell14,
			this.groupCell15,
			this.groupCell16,
			this.groupCell17,
			this.groupCell18,
			this.groupCell19,
			this.groupCell20,
			this.groupCell21,
			this.groupCell22,
			this.groupCell23});
		this.groupRow3.Font = new DXFont(StringTable2.StringResolver(40516), ConstantProvider.FloatConstantProvider(9));
		this.groupRow3.Name = StringTable2.StringResolver(117285);
		this.groupRow3.StylePriority.UseTextAlignment = false;
		this.groupRow3.TextAlignment = (TextAlignment)ConstantProvider.IntConstantProvider(32);
		this.groupRow3.Weight = ConstantProvider.ScaledValueProvider(9);

		this.groupCell11.Multiline = true;
		this.groupCell11.Name = StringTable2.StringResolver(117313);
		this.groupCell11.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.groupCell11.StylePriority.UseFont = false;
		this.groupCell11.Text = StringTable2.StringResolver(88911);
		this.groupCell11.Weight = ConstantProvider.ScaledValueProvider(1063);

		this.groupCell12.Borders = BorderSide.Left;
		this.groupCell12.Font = new DXFont(StringTable2.StringResolver(40516), ConstantProvider.FloatConstantProvider(1109));
		this.groupCell12.Multiline = true;
		this.groupCell12.Name = StringTable2.StringResolver(117399);
		this.groupCell12.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.groupCell12.StylePriority.UseBorders = false;
		this.groupCell12.StylePriority.UseFont = false;
		this.groupCell12.Text = StringTable2.StringResolver(84614);
		this.groupCell12.Weight = ConstantProvider.ScaledValueProvider(1064);

		this.groupCell13.BorderColor = Color.FromArgb(ConstantProvider.IntConstantProvider(119), ConstantProvider.IntConstantProvider(119), ConstantProvider.IntConstantProvider(119));
		this.groupCell13.Borders = BorderSide.Left;
		this.groupCell13.Font = new DXFont(StringTable2.StringResolver(40516), ConstantProvider.FloatConstantProvider(1109));
		this.groupCell13.Multiline = true;
		this.groupCell13.Name = StringTable2.StringResolver(118093);
		this.groupCell13.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.groupCell13.Text = StringTable2.StringResolver(82723);
		this.groupCell13.TextAlignment = (TextAlignment)ConstantProvider.IntConstantProvider(32);
		this.groupCell13.Weight = ConstantProvider.ScaledValueProvider(1065);

		this.groupCell14.Borders = BorderSide.Left;
		this.groupCell14.Font = new DXFont(StringTable2.StringResolver(40516), ConstantProvider.FloatConstantProvider(1109));
		this.groupCell14.Multiline = true;
		this.groupCell14.Name = StringTable2.StringResolver(118176);
		this.groupCell14.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.groupCell14.StylePriority.UseBorders = false;
		this.groupCell14.StylePriority.UseFont = false;
		this.groupCell14.StylePriority.UseTextAlignment = false;
		this.groupCell14.Text = StringTable2.StringResolver(118257);
		this.groupCell14.TextAlignment = (TextAlignment)ConstantProvider.IntConstantProvider(32);
		this.groupCell14.Weight = ConstantProvider.ScaledValueProvider(1066);

		this.groupCell15.Borders = BorderSide.Left;
		this.groupCell15.Font = new DXFont(StringTable2.StringResolver(40516), ConstantProvider.FloatConstantProvider(1109));
		this.groupCell15.Multiline = true;
		this.groupCell15.Name = StringTable2.StringResolver(117939);
		this.groupCell15.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.groupCell15.StylePriority.UseBorders = false;
		this.groupCell15.StylePriority.UseFont = false;
		this.groupCell15.StylePriority.UseTextAlignment = false;
		this.groupCell15.Text = StringTable2.StringResolver(114985);
		this.groupCell15.TextAlignment = (TextAlignment)ConstantProvider.IntConstantProvider(32);
		this.groupCell15.Weight = ConstantProvider.ScaledValueProvider(1066);

		this.groupCell16.Borders = BorderSide.Left;
		this.groupCell16.Font = new DXFont(StringTable2.StringResolver(40516), ConstantProvider.FloatConstantProvider(1109));
		this.groupCell16.Multiline = true;
		this.groupCell16.Name = StringTable2.StringResolver(115135);
		this.groupCell16.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.groupCell16.StylePriority.UseBorders = false;
		this.groupCell16.StylePriority.UseFont = false;
		this.groupCell16.StylePriority.UseTextAlignment = false;
		this.groupCell16.Text = StringTable2.StringResolver(118257);
		this.groupCell16.TextAlignment = (TextAlignment)ConstantProvider.IntConstantProvider(32);
		this.groupCell16.Weight = ConstantProvider.ScaledValueProvider(1066);

		this.groupCell17.Borders = BorderSide.Left;
		this.groupCell17.Font = new DXFont(StringTable2.StringResolver(40516), ConstantProvider.FloatConstantProvider(1109));
		this.groupCell17.Multiline = true;
		this.groupCell17.Name = StringTable2.StringResolver(114706);
		this.groupCell17.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.groupCell17.StylePriority.UseBorders = false;
		this.groupCell17.StylePriority.UseFont = false;
		this.groupCell17.StylePriority.UseTextAlignment = false;
		this.groupCell17.Text = StringTable2.StringResolver(114985);
		this.groupCell17.TextAlignment = (TextAlignment)ConstantProvider.IntConstantProvider(32);
		this.groupCell17.Weight = ConstantProvider.ScaledValueProvider(1066);

		this.groupCell18.Borders = BorderSide.Left;
		this.groupCell18.Font = new DXFont(StringTable2.StringResolver(40516), ConstantProvider.FloatConstantProvider(1109));
		this.groupCell18.Multiline = true;
		this.groupCell18.Name = StringTable2.StringResolver(115949);
		this.groupCell18.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.groupCell18.StylePriority.UseBorders = false;
		this.groupCell18.StylePriority.UseFont = false;
		this.groupCell18.StylePriority.UseTextAlignment = false;
		this.groupCell18.Text = StringTable2.StringResolver(118257);
		this.groupCell18.TextAlignment = (TextAlignment)ConstantProvider.IntConstantProvider(32);
		this.groupCell18.Weight = ConstantProvider.ScaledValueProvider(1066);

		this.groupCell19.Borders = BorderSide.Left;
		this.groupCell19.Font = new DXFont(StringTable2.StringResolver(40516), ConstantProvider.FloatConstantProvider(1109));
		this.groupCell19.Multiline = true;
		this.groupCell19.Name = StringTable2.StringResolver(116516);
		this.groupCell19.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.groupCell19.StylePriority.UseBorders = false;
		this.groupCell19.StylePriority.UseFont = false;
		this.groupCell19.StylePriority.UseTextAlignment = false;
		this.groupCell19.Text = StringTable2.StringResolver(114985);
		this.groupCell19.TextAlignment = (TextAlignment)ConstantProvider.IntConstantProvider(32);
		this.groupCell19.Weight = ConstantProvider.ScaledValueProvider(1066);

		this.groupCell20.Borders = BorderSide.Left;
		this.groupCell20.Font = new DXFont(StringTable2.StringResolver(40516), ConstantProvider.FloatConstantProvider(1109));
		this.groupCell20.Multiline = true;
		this.groupCell20.Name = StringTable2.StringResolver(116709);
		this.groupCell20.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.groupCell20.StylePriority.UseBorders = false;
		this.groupCell20.StylePriority.UseFont = false;
		this.groupCell20.StylePriority.UseTextAlignment = false;
		this.groupCell20.Text = StringTable2.StringResolver(118257);
		this.groupCell20.TextAlignment = (TextAlignment)ConstantProvider.IntConstantProvider(32);
		this.groupCell20.Weight = ConstantProvider.ScaledValueProvider(1066);

		this.groupCell21.Borders = BorderSide.Left;
		this.groupCell21.Font = new DXFont(StringTable2.StringResolver(40516), ConstantProvider.FloatConstantProvider(1109));
		this.groupCell21.Multiline = true;
		this.groupCell21.Name = StringTable2.StringResolver(144995);
		this.groupCell21.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.groupCell21.StylePriority.UseBorders = false;
		this.groupCell21.StylePriority.UseFont = false;
		this.groupCell21.StylePriority.UseTextAlignment = false;
		this.groupCell21.Text = StringTable2.StringResolver(114985);
		this.groupCell21.TextAlignment = (TextAlignment)ConstantProvider.IntConstantProvider(32);
		this.groupCell21.Weight = ConstantProvider.ScaledValueProvider(1066);

		this.groupCell22.Borders = BorderSide.Left;
		this.groupCell22.Font = new DXFont(StringTable2.StringResolver(40516), ConstantProvider.FloatConstantProvider(1109));
		this.groupCell22.Multiline = true;
		this.groupCell22.Name = StringTable2.StringResolver(145102);
		this.groupCell22.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.groupCell22.StylePriority.UseBorders = false;
		this.groupCell22.StylePriority.UseFont = false;
		this.groupCell22.StylePriority.UseTextAlignment = false;
		this.groupCell22.Text = StringTable2.StringResolver(118257);
		this.groupCell22.TextAlignment = (TextAlignment)ConstantProvider.IntConstantProvider(32);
		this.groupCell22.Weight = ConstantProvider.ScaledValueProvider(1066);

		this.groupCell23.Borders = BorderSide.Left;
		this.groupCell23.Font = new DXFont(StringTable2.StringResolver(40516), ConstantProvider.FloatConstantProvider(1109));
		this.groupCell23.Multiline = true;
		this.groupCell23.Name = StringTable2.StringResolver(141716);
		this.groupCell23.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
		this.groupCell23.StylePriority.UseBorders = false;
		this.groupCell23.StylePriority.UseFont = false;
		this.groupCell23.StylePriority.UseTextAlignment = false;
		this.groupCell23.Text = StringTable2.StringResolver(114985);
		this.groupCell23.TextAlignment = (TextAlignment)ConstantProvider.IntConstantProvider(32);
		this.groupCell23.Weight = ConstantProvider.ScaledValueProvider(1066);

		this.Bands.AddRange(new Band[] {
			this.topMarginBand,
			this.bottomMarginBand,
			this.detailBand,
			this.FleetDetailBand,
			this.ReportFooter,
			this.SecondDetailBand,
			this.ThirdDetailBand});
		InstanceHolder4203.bpxn(InstanceHolder4193.bpxl(InstanceHolder4183.bpxj(this)), StringTable2.StringResolver(138064));
		this.Font = new DXFont(StringTable2.StringResolver(40516), ConstantProvider.FloatConstantProvider(28));
		this.Landscape = true;
		this.Margins = new DXMargins(ConstantProvider.FloatConstantProvider(7), ConstantProvider.FloatConstantProvider(273), ConstantProvider.FloatConstantProvider(15), ConstantProvider.FloatConstantProvider(15));
		this.PageHeight = ConstantProvider.IntConstantProvider(92);
		this.PageWidth = ConstantProvider.IntConstantProvider(91);
		this.PaperKind = System.Drawing.Printing.PaperKind.A4;
		this.Parameters.AddRange(new Parameter[] {
			this.ownerNameParameter,
			this.ownerDetailParameter,
			this.ownerEmailParameter,
			this.ownerExtraParameter,
			this.optionParameter,
			this.contactNameParameter,
			this.contactDetailParameter});
		this.StyleSheet.AddRange(new XRControlStyle[] {
			this.controlStyle});
		this.Version = StringTable2.StringResolver(138233);
		this.ParametersRequestBeforeShow += new EventHandler<ParametersRequestEventArgs>(this.OnParametersRequest);
		this.BeforePrint += new BeforePrintEventHandler(this.ApplyDetailBandVisibility);
		((ISupportInitialize)(this.summaryTable)).EndInit();
		((ISupportInitialize)(this.mainTable)).EndInit();
		((ISupportInitialize)(this.groupTable2)).EndInit();
		((ISupportInitialize)(this.fleetTable)).EndInit();
		((ISupportInitialize)(this.groupTable3)).EndInit();
		((ISupportInitialize)(this.vehicleTable)).EndInit();
		((ISupportInitialize)(this.groupTable1)).EndInit();
		((ISupportInitialize)(this)).EndInit();
	}
}
