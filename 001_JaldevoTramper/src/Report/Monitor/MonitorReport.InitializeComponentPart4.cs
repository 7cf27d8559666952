/*
 * Sets position, fonts, data bindings and BeforePrint handlers for the report's labels, tables and
 * bands.
 */
namespace Jaldevo.Tramper.Report.Monitor
{
	using DevExpress.XtraReports.UI;
	public partial class MonitorReport : DevExpress.XtraReports.UI.XtraReport, Jaldevo.App.Report.IReport
	{
		private void InitializeComponentPart4()
		{
            // 
            // xrLabel27
            // 
            this.xrLabel27.Font = new DevExpress.Drawing.DXFont(ResourceCulture.mapping(91805), 18F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {new DevExpress.Drawing.DXFontAdditionalProperty(ResourceCulture.mapping(88361), (byte)(0))});
            this.xrLabel27.LocationFloat = new DevExpress.Utils.PointFloat(1193F, 207F);
            this.xrLabel27.Name = ResourceCulture.mapping(190284);
            this.xrLabel27.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 4F);
            this.xrLabel27.SizeF = new System.Drawing.SizeF(1194F, 261F);
            this.xrLabel27.StylePriority.UseBorders = false;
            this.xrLabel27.StylePriority.UseFont = false;
            this.xrLabel27.StylePriority.UsePadding = false;
            this.xrLabel27.StylePriority.UseTextAlignment = false;
            this.xrLabel27.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel27.TextFormatString = ResourceCulture.mapping(129272);
            this.xrLabel27.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            // 
            // xrLabel22
            // 
            this.xrLabel22.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Top;
            this.xrLabel22.BorderColor = System.Drawing.Color.FromArgb(173, 173, 173);
            this.xrLabel22.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrLabel22.CanGrow = false;
            this.xrLabel22.Font = new DevExpress.Drawing.DXFont(ResourceCulture.mapping(91805), 18F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {new DevExpress.Drawing.DXFontAdditionalProperty(ResourceCulture.mapping(88361), (byte)(0))});
            this.xrLabel22.LocationFloat = new DevExpress.Utils.PointFloat(3F, 1195F);
            this.xrLabel22.Name = ResourceCulture.mapping(189855);
            this.xrLabel22.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 4F);
            this.xrLabel22.SizeF = new System.Drawing.SizeF(1193F, 261F);
            this.xrLabel22.StylePriority.UseBorderColor = false;
            this.xrLabel22.StylePriority.UseBorders = false;
            this.xrLabel22.StylePriority.UseFont = false;
            this.xrLabel22.StylePriority.UsePadding = false;
            this.xrLabel22.StylePriority.UseTextAlignment = false;
            this.xrLabel22.Text = ResourceCulture.mapping(160751);
            this.xrLabel22.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel24
            // 
            this.xrLabel24.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Top;
            this.xrLabel24.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrLabel24.CanGrow = false;
            this.xrLabel24.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {new DevExpress.XtraReports.UI.ExpressionBinding(ResourceCulture.mapping(92873), ResourceCulture.mapping(92833), ResourceCulture.mapping(191242))});
            this.xrLabel24.Font = new DevExpress.Drawing.DXFont(ResourceCulture.mapping(91805), 18F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {new DevExpress.Drawing.DXFontAdditionalProperty(ResourceCulture.mapping(88361), (byte)(0))});
            this.xrLabel24.LocationFloat = new DevExpress.Utils.PointFloat(1193F, 511F);
            this.xrLabel24.Name = ResourceCulture.mapping(190892);
            this.xrLabel24.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 4F);
            this.xrLabel24.SizeF = new System.Drawing.SizeF(1194F, 261F);
            this.xrLabel24.StylePriority.UseBorders = false;
            this.xrLabel24.StylePriority.UseFont = false;
            this.xrLabel24.StylePriority.UsePadding = false;
            this.xrLabel24.StylePriority.UseTextAlignment = false;
            this.xrLabel24.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel24.TextFormatString = ResourceCulture.mapping(190816);
            this.xrLabel24.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            // 
            // xrLabel18
            // 
            this.xrLabel18.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Top;
            this.xrLabel18.Font = new DevExpress.Drawing.DXFont(ResourceCulture.mapping(91805), 17F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabel18.LocationFloat = new DevExpress.Utils.PointFloat(277F, 278F);
            this.xrLabel18.Multiline = true;
            this.xrLabel18.Name = ResourceCulture.mapping(190752);
            this.xrLabel18.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 4F);
            this.xrLabel18.SizeF = new System.Drawing.SizeF(279F, 280F);
            this.xrLabel18.StylePriority.UseFont = false;
            this.xrLabel18.Text = ResourceCulture.mapping(124899);
            // 
            // xrLabel23
            // 
            this.xrLabel23.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Top;
            this.xrLabel23.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrLabel23.CanGrow = false;
            this.xrLabel23.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {new DevExpress.XtraReports.UI.ExpressionBinding(ResourceCulture.mapping(92873), ResourceCulture.mapping(92833), ResourceCulture.mapping(194457))});
            this.xrLabel23.Font = new DevExpress.Drawing.DXFont(ResourceCulture.mapping(91805), 18F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {new DevExpress.Drawing.DXFontAdditionalProperty(ResourceCulture.mapping(88361), (byte)(0))});
            this.xrLabel23.LocationFloat = new DevExpress.Utils.PointFloat(1193F, 913F);
            this.xrLabel23.Name = ResourceCulture.mapping(193917);
            this.xrLabel23.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 4F);
            this.xrLabel23.SizeF = new System.Drawing.SizeF(1194F, 261F);
            this.xrLabel23.StylePriority.UseBorders = false;
            this.xrLabel23.StylePriority.UseFont = false;
            this.xrLabel23.StylePriority.UsePadding = false;
            this.xrLabel23.StylePriority.UseTextAlignment = false;
            this.xrLabel23.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel23.TextFormatString = ResourceCulture.mapping(129272);
            this.xrLabel23.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            // 
            // xrLabel25
            // 
            this.xrLabel25.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Top;
            this.xrLabel25.BorderColor = System.Drawing.Color.FromArgb(173, 173, 173);
            this.xrLabel25.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrLabel25.CanGrow = false;
            this.xrLabel25.Font = new DevExpress.Drawing.DXFont(ResourceCulture.mapping(91805), 18F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {new DevExpress.Drawing.DXFontAdditionalProperty(ResourceCulture.mapping(88361), (byte)(0))});
            this.xrLabel25.LocationFloat = new DevExpress.Utils.PointFloat(3F, 913F);
            this.xrLabel25.Name = ResourceCulture.mapping(193673);
            this.xrLabel25.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 4F);
            this.xrLabel25.SizeF = new System.Drawing.SizeF(1193F, 261F);
            this.xrLabel25.StylePriority.UseBorderColor = false;
            this.xrLabel25.StylePriority.UseBorders = false;
            this.xrLabel25.StylePriority.UseFont = false;
            this.xrLabel25.StylePriority.UsePadding = false;
            this.xrLabel25.StylePriority.UseTextAlignment = false;
            this.xrLabel25.Text = ResourceCulture.mapping(195783);
            this.xrLabel25.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // dsOutPortRotation
            // 
            this.dsOutPortRotation.DataSource = typeof(Jaldevo.Tramper.Types.Monitor.OperationMonitor);
            this.dsOutPortRotation.Name = ResourceCulture.mapping(195668);
            // 
            // OutPortRotation1
            // 
            this.OutPortRotation1.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
			this.OutPortRotation1Detail,
			this.ReportHeader,
			this.ReportFooter2});
            this.OutPortRotation1.DataMember = ResourceCulture.mapping(120787);
            this.OutPortRotation1.DataSource = this.dsOutPortRotation;
            this.OutPortRotation1.Level = 4;
            this.OutPortRotation1.Name = ResourceCulture.mapping(195506);
            this.OutPortRotation1.PageBreak = DevExpress.XtraReports.UI.PageBreak.BeforeBand;
            // 
            // OutPortRotation1Detail
            // 
            this.OutPortRotation1Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
			this.xrTable11});
            this.OutPortRotation1Detail.HeightF = 261F;
            this.OutPortRotation1Detail.Name = ResourceCulture.mapping(195392);
            // 
            // xrTable11
            // 
            this.xrTable11.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {new DevExpress.XtraReports.UI.ExpressionBinding(ResourceCulture.mapping(92873), ResourceCulture.mapping(120253), ResourceCulture.mapping(120896))});
            this.xrTable11.Font = new DevExpress.Drawing.DXFont(ResourceCulture.mapping(91805), 18F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {new DevExpress.Drawing.DXFontAdditionalProperty(ResourceCulture.mapping(88361), (byte)(0))});
            this.xrTable11.LocationFloat = new DevExpress.Utils.PointFloat(3F, 3F);
            this.xrTable11.Name = ResourceCulture.mapping(195016);
            this.xrTable11.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
			this.xrTableRow25});
            this.xrTable11.SizeF = new System.Drawing.SizeF(1138F, 261F);
            this.xrTable11.StylePriority.UseFont = false;
            // 
            // xrTableRow25
            // 
            this.xrTableRow25.BackColor = System.Drawing.Color.Transparent;
            this.xrTableRow25.BorderWidth = 22F;
            this.xrTableRow25.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
			this.xrTableCell144,
			this.xrTableCell146,
			this.xrTableCell165,
			this.xrTableCell166,
			this.xrTableCell167,
			this.xrTableCell168,
			this.xrTableCell169,
			this.xrTableCell170,
			this.xrTableCell171,
			this.xrTableCell172,
			this.xrTableCell173,
			this.xrTableCell174,
			this.xrTableCell175,
			this.xrTableCell176,
			this.xrTableCell177});
            this.xrTableRow25.Font = new DevExpress.Drawing.DXFont(ResourceCulture.mapping(91805), 18F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {new DevExpress.Drawing.DXFontAdditionalProperty(ResourceCulture.mapping(88361), (byte)(0))});
            this.xrTableRow25.Name = ResourceCulture.mapping(194763);
            this.xrTableRow25.StylePriority.UseBackColor = false;
            this.xrTableRow25.StylePriority.UseBorderWidth = false;
            this.xrTableRow25.StylePriority.UseFont = false;
            this.xrTableRow25.StylePriority.UseTextAlignment = false;
            this.xrTableRow25.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableRow25.Weight = 0.48D;
            // 
            // xrTableCell144
            // 
            this.xrTableCell144.CanGrow = false;
            this.xrTableCell144.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {new DevExpress.XtraReports.UI.ExpressionBinding(ResourceCulture.mapping(92873), ResourceCulture.mapping(92833), ResourceCulture.mapping(106964))});
            this.xrTableCell144.Font = new DevExpress.Drawing.DXFont(ResourceCulture.mapping(91805), 18F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {new DevExpress.Drawing.DXFontAdditionalProperty(ResourceCulture.mapping(88361), (byte)(0))});
            this.xrTableCell144.Multiline = true;
            this.xrTableCell144.Name = ResourceCulture.mapping(181900);
            this.xrTableCell144.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 4F);
            this.xrTableCell144.StylePriority.UseFont = false;
            this.xrTableCell144.StylePriority.UseTextAlignment = false;
            this.xrTableCell144.Text = ResourceCulture.mapping(106688);
            this.xrTableCell144.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrTableCell144.Weight = 1.8160028045111528D;
            this.xrTableCell144.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.OutBorderBottom_BeforePrint);
            // 
            // xrTableCell146
            // 
            this.xrTableCell146.CanGrow = false;
            this.xrTableCell146.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {new DevExpress.XtraReports.UI.ExpressionBinding(ResourceCulture.mapping(92873), ResourceCulture.mapping(92833), ResourceCulture.mapping(106591))});
            this.xrTableCell146.Font = new DevExpress.Drawing.DXFont(ResourceCulture.mapping(91805), 18F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {new DevExpress.Drawing.DXFontAdditionalProperty(ResourceCulture.mapping(88361), (byte)(0))});
            this.xrTableCell146.Multiline = true;
            this.xrTableCell146.Name = ResourceCulture.mapping(181358);
            this.xrTableCell146.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 4F);
            this.xrTableCell146.StylePriority.UseFont = false;
            this.xrTableCell146.StylePriority.UseTextAlignment = false;
            this.xrTableCell146.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrTableCell146.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell146.Weight = 2.8638085076779842D;
            this.xrTableCell146.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.TcOutPortName_BeforePrint);
            // 
            // xrTableCell165
            // 
            this.xrTableCell165.CanGrow = false;
            this.xrTableCell165.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {new DevExpress.XtraReports.UI.ExpressionBinding(ResourceCulture.mapping(92873), ResourceCulture.mapping(92833), ResourceCulture.mapping(110409))});
            this.xrTableCell165.Font = new DevExpress.Drawing.DXFont(ResourceCulture.mapping(91805), 18F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {new DevExpress.Drawing.DXFontAdditionalProperty(ResourceCulture.mapping(88361), (byte)(0))});
            this.xrTableCell165.Multiline = true;
            this.xrTableCell165.Name = ResourceCulture.mapping(180933);
            this.xrTableCell165.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 4F);
            this.xrTableCell165.StylePriority.UseFont = false;
            this.xrTableCell165.StylePriority.UseTextAlignment = false;
            this.xrTableCell165.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell165.TextFormatString = ResourceCulture.mapping(110184);
            this.xrTableCell165.Weight = 5.7646015688185211D;
            this.xrTableCell165.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.OutBorderBottom_BeforePrint);
            // 
            // xrTableCell166
            // 
            this.xrTableCell166.CanGrow = false;
            this.xrTableCell166.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {new DevExpress.XtraReports.UI.ExpressionBinding(ResourceCulture.mapping(92873), ResourceCulture.mapping(92833), ResourceCulture.mapping(110032))});
            this.xrTableCell166.Font = new DevExpress.Drawing.DXFont(ResourceCulture.mapping(91805), 18F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {new DevExpress.Drawing.DXFontAdditionalProperty(ResourceCulture.mapping(88361), (byte)(0))});
            this.xrTableCell166.Multiline = true;
            this.xrTableCell166.Name = ResourceCulture.mapping(180576);
            this.xrTableCell166.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 4F);
            this.xrTableCell166.StylePriority.UseFont = false;
            this.xrTableCell166.StylePriority.UseTextAlignment = false;
            this.xrTableCell166.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell166.TextFormatString = ResourceCulture.mapping(110184);
            this.xrTableCell166.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell166.Weight = 0.69844163165022329D;
            this.xrTableCell166.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.OutBorderBottom_BeforePrint);
            // 
            // xrTableCell167
            // 
            this.xrTableCell167.CanGrow = false;
            this.xrTableCell167.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {new DevExpress.XtraReports.UI.ExpressionBinding(ResourceCulture.mapping(92873), ResourceCulture.mapping(92833), ResourceCulture.mapping(109699))});
            this.xrTableCell167.Font = new DevExpress.Drawing.DXFont(ResourceCulture.mapping(91805), 18F);
            this.xrTableCell167.Multiline = true;
            this.xrTableCell167.Name = ResourceCulture.mapping(180230);
            this.xrTableCell167.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 4F);
            this.xrTableCell167.StylePriority.UsePadding = false;
            this.xrTableCell167.StylePriority.UseTextAlignment = false;
            this.xrTableCell167.Text = ResourceCulture.mapping(109322);
            this.xrTableCell167.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell167.Weight = 0.56080100613737057D;
            this.xrTableCell167.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.OutBorderBottom_BeforePrint);
            // 
            // xrTableCell168
            // 
            this.xrTableCell168.CanGrow = false;
            this.xrTableCell168.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {new DevExpress.XtraReports.UI.ExpressionBinding(ResourceCulture.mapping(92873), ResourceCulture.mapping(92833), ResourceCulture.mapping(109158))});
            this.xrTableCell168.Font = new DevExpress.Drawing.DXFont(ResourceCulture.mapping(91805), 18F);
            this.xrTableCell168.Multiline = true;
            this.xrTableCell168.Name = ResourceCulture.mapping(183795);
            this.xrTableCell168.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 4F);
            this.xrTableCell168.StylePriority.UsePadding = false;
            this.xrTableCell168.StylePriority.UseTextAlignment = false;
            this.xrTableCell168.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell168.Weight = 0.80056299189755924D;
            this.xrTableCell168.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.OutDepartureBorder_BeforePrint);
            // 
            // xrTableCell169
            // 
            this.xrTableCell169.CanGrow = false;
            this.xrTableCell169.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {new DevExpress.XtraReports.UI.ExpressionBinding(ResourceCulture.mapping(92873), ResourceCulture.mapping(92833), ResourceCulture.mapping(112161))});
            this.xrTableCell169.Font = new DevExpress.Drawing.DXFont(ResourceCulture.mapping(91805), 18F);
            this.xrTableCell169.Multiline = true;
            this.xrTableCell169.Name = ResourceCulture.mapping(183282);
            this.xrTableCell169.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 4F);
            this.xrTableCell169.StylePriority.UsePadding = false;
            this.xrTableCell169.StylePriority.UseTextAlignment = false;
            this.xrTableCell169.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell169.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell169.Weight = 2.072035854497375D;
            this.xrTableCell169.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.OutSailingTime_BeforePrint);
            // 
            // xrTableCell170
            // 
            this.xrTableCell170.CanGrow = false;
            this.xrTableCell170.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {new DevExpress.XtraReports.UI.ExpressionBinding(ResourceCulture.mapping(92873), ResourceCulture.mapping(92833), ResourceCulture.mapping(111747))});
            this.xrTableCell170.Font = new DevExpress.Drawing.DXFont(ResourceCulture.mapping(91805), 18F);
            this.xrTableCell170.Multiline = true;
            this.xrTableCell170.Name = ResourceCulture.mapping(182919);
            this.xrTableCell170.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 4F);
            this.xrTableCell170.StylePriority.UsePadding = false;
            this.xrTableCell170.StylePriority.UseTextAlignment = false;
            this.xrTableCell170.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell170.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell170.Weight = 2.072035854497375D;
            this.xrTableCell170.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.OutSailingTime_BeforePrint);
            // 
            // xrTableCell171
            // 
            this.xrTableCell171.CanGrow = false;
            this.xrTableCell171.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {new DevExpress.XtraReports.UI.ExpressionBinding(ResourceCulture.mapping(92873), ResourceCulture.mapping(92833), ResourceCulture.mapping(111395))});
            this.xrTableCell171.Font = new DevExpress.Drawing.DXFont(ResourceCulture.mapping(91805), 18F);
            this.xrTableCell171.Multiline = true;
            this.xrTableCell171.Name = ResourceCulture.mapping(182303);
            this.xrTableCell171.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 4F);
            this.xrTableCell171.StylePriority.UsePadding = false;
            this.xrTableCell171.StylePriority.UseTextAlignment = false;
            this.xrTableCell171.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell171.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell171.Weight = 2.072035854497375D;
            this.xrTableCell171.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.OutSailingTime_BeforePrint);
            // 
            // xrTableCell172
            // 
            this.xrTableCell172.CanGrow = false;
            this.xrTableCell172.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {new DevExpress.XtraReports.UI.ExpressionBinding(ResourceCulture.mapping(92873), ResourceCulture.mapping(92833), ResourceCulture.mapping(111178))});
            this.xrTableCell172.Font = new DevExpress.Drawing.DXFont(ResourceCulture.mapping(91805), 18F);
            this.xrTableCell172.Multiline = true;
            this.xrTableCell172.Name = ResourceCulture.mapping(185856);
            this.xrTableCell172.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 4F);
            this.xrTableCell172.StylePriority.UsePadding = false;
            this.xrTableCell172.StylePriority.UseTextAlignment = false;
            this.xrTableCell172.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell172.TextFormatString = ResourceCulture.mapping(129272);
            this.xrTableCell172.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell172.Weight = 2.072035854497375D;
            this.xrTableCell172.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.OutBorderBottom_BeforePrint);
            // 
            // xrTableCell173
            // 
            this.xrTableCell173.CanGrow = false;
            this.xrTableCell173.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {new DevExpress.XtraReports.UI.ExpressionBinding(ResourceCulture.mapping(92873), ResourceCulture.mapping(92833), ResourceCulture.mapping(110906))});
            this.xrTableCell173.Font = new DevExpress.Drawing.DXFont(ResourceCulture.mapping(91805), 18F);
            this.xrTableCell173.Multiline = true;
            this.xrTableCell173.Name = ResourceCulture.mapping(185316);
            this.xrTableCell173.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 4F);
            this.xrTableCell173.StylePriority.UsePadding = false;
            this.xrTableCell173.StylePriority.UseTextAlignment = false;
            this.xrTableCell173.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell173.TextFormatString = ResourceCulture.mapping(129272);
            this.xrTableCell173.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell173.Weight = 2.072035854497375D;
            this.xrTableCell173.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.OutBorderBottom_BeforePrint);
            // 
            // xrTableCell174
            // 
            this.xrTableCell174.CanGrow = false;
            this.xrTableCell174.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {new DevExpress.XtraReports.UI.ExpressionBinding(ResourceCulture.mapping(92873), ResourceCulture.mapping(92833), ResourceCulture.mapping(114506))});
            this.xrTableCell174.Font = new DevExpress.Drawing.DXFont(ResourceCulture.mapping(91805), 18F);
            this.xrTableCell174.Multiline = true;
            this.xrTableCell174.Name = ResourceCulture.mapping(184803);
            this.xrTableCell174.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 4F);
            this.xrTableCell174.StylePriority.UsePadding = false;
            this.xrTableCell174.StylePriority.UseTextAlignment = false;
            this.xrTableCell174.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell174.TextFormatString = ResourceCulture.mapping(129272);
            this.xrTableCell174.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell174.Weight = 2.072035854497375D;
            this.xrTableCell174.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.OutBorderBottom_BeforePrint);
            // 
            // xrTableCell175
            // 
            this.xrTableCell175.CanGrow = false;
            this.xrTableCell175.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {new DevExpress.XtraReports.UI.ExpressionBinding(ResourceCulture.mapping(92873), ResourceCulture.mapping(92833), ResourceCulture.mapping(114207))});
            this.xrTableCell175.Font = new DevExpress.Drawing.DXFont(ResourceCulture.mapping(91805), 18F);
            this.xrTableCell175.Multiline = true;
            this.xrTableCell175.Name = ResourceCulture.mapping(188268);
            this.xrTableCell175.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 4F);
            this.xrTableCell175.StylePriority.UsePadding = false;
            this.xrTableCell175.StylePriority.UseTextAlignment = false;
            this.xrTableCell175.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell175.TextFormatString = ResourceCulture.mapping(129272);
            this.xrTableCell175.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell175.Weight = 2.072035854497375D;
            this.xrTableCell175.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.OutBorderBottom_BeforePrint);
            // 
            // xrTableCell176
            // 
            this.xrTableCell176.CanGrow = false;
            this.xrTableCell176.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {new DevExpress.XtraReports.UI.ExpressionBinding(ResourceCulture.mapping(92873), ResourceCulture.mapping(92833), ResourceCulture.mapping(113956))});
            this.xrTableCell176.Font = new DevExpress.Drawing.DXFont(ResourceCulture.mapping(91805), 18F);
            this.xrTableCell176.Multiline = true;
            this.xrTableCell176.Name = ResourceCulture.mapping(187708);
            this.xrTableCell176.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 4F);
            this.xrTableCell176.StylePriority.UsePadding = false;
            this.xrTableCell176.StylePriority.UseTextAlignment = false;
            this.xrTableCell176.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell176.TextFormatString = ResourceCulture.mapping(129272);
            this.xrTableCell176.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell176.Weight = 2.072035854497375D;
            this.xrTableCell176.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.OutBorderBottom_BeforePrint);
            // 
            // xrTableCell177
            // 
            this.xrTableCell177.CanGrow = false;
            this.xrTableCell177.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {new DevExpress.XtraReports.UI.ExpressionBinding(ResourceCulture.mapping(92873), ResourceCulture.mapping(92833), ResourceCulture.mapping(113707))});
            this.xrTableCell177.Font = new DevExpress.Drawing.DXFont(ResourceCulture.mapping(91805), 18F);
            this.xrTableCell177.Multiline = true;
            this.xrTableCell177.Name = ResourceCulture.mapping(187272);
            this.xrTableCell177.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 4F);
            this.xrTableCell177.StylePriority.UsePadding = false;
            this.xrTableCell177.StylePriority.UseTextAlignment = false;
            this.xrTableCell177.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell177.TextFormatString = ResourceCulture.mapping(129272);
            this.xrTableCell177.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell177.Weight = 2.072035854497375D;
            this.xrTableCell177.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.OutBorderBottom_BeforePrint);
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
			this.xrLabel36,
			this.xrLabel10,
			this.xrTable6});
            this.ReportHeader.HeightF = 1196F;
            this.ReportHeader.Name = ResourceCulture.mapping(187100);
            // 
            // xrLabel36
            // 
            this.xrLabel36.Font = new DevExpress.Drawing.DXFont(ResourceCulture.mapping(91805), 28F, DevExpress.Drawing.DXFontStyle.Bold | DevExpress.Drawing.DXFontStyle.Underline);
            this.xrLabel36.LocationFloat = new DevExpress.Utils.PointFloat(286F, 3F);
            this.xrLabel36.Multiline = true;
            this.xrLabel36.Name = ResourceCulture.mapping(186954);
            this.xrLabel36.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 4F);
            this.xrLabel36.SizeF = new System.Drawing.SizeF(1138F, 304F);
            this.xrLabel36.StylePriority.UseFont = false;
            this.xrLabel36.StylePriority.UseTextAlignment = false;
            this.xrLabel36.Text = ResourceCulture.mapping(186830);
            this.xrLabel36.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel10
            // 
            this.xrLabel10.Font = new DevExpress.Drawing.DXFont(ResourceCulture.mapping(91805), 17F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(3F, 1197F);
            this.xrLabel10.Multiline = true;
            this.xrLabel10.Name = ResourceCulture.mapping(186560);
            this.xrLabel10.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 4F);
            this.xrLabel10.SizeF = new System.Drawing.SizeF(534F, 76F);
            this.xrLabel10.StylePriority.UseFont = false;
            this.xrLabel10.Text = ResourceCulture.mapping(159979);
            // 
            // xrTable6
            // 
            this.xrTable6.BorderColor = System.Drawing.Color.FromArgb(173, 173, 173);
            this.xrTable6.LocationFloat = new DevExpress.Utils.PointFloat(3F, 1198F);
            this.xrTable6.Name = ResourceCulture.mapping(173985);
            this.xrTable6.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
			this.xrTableRow15,
			this.xrTableRow19});
            this.xrTable6.SizeF = new System.Drawing.SizeF(1179F, 217F);
            this.xrTable6.StylePriority.UseBorderColor = false;
            this.xrTable6.StylePriority.UseTextAlignment = false;
            this.xrTable6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow15
            // 
            this.xrTableRow15.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
			this.xrTableCell80,
			this.xrTableCell81,
			this.xrTableCell83,
			this.xrTableCell84,
			this.xrTableCell85,
			this.xrTableCell86,
			this.xrTableCell87,
			this.xrTableCell88});
            this.xrTableRow15.Font = new DevExpress.Drawing.DXFont(ResourceCulture.mapping(91805), 15F);
            this.xrTableRow15.Name = ResourceCulture.mapping(173847);
            this.xrTableRow15.StylePriority.UseTextAlignment = false;
            this.xrTableRow15.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableRow15.Weight = 7;
            // 
            // xrTableCell80
            // 
            this.xrTableCell80.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell80.Font = new DevExpress.Drawing.DXFont(ResourceCulture.mapping(91805), 18F);
            this.xrTableCell80.Multiline = true;
            this.xrTableCell80.Name = ResourceCulture.mapping(173684);
            this.xrTableCell80.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 4F);
            this.xrTableCell80.RowSpan = 2;
            this.xrTableCell80.StylePriority.UseBorders = false;
            this.xrTableCell80.StylePriority.UseFont = false;
            this.xrTableCell80.Text = ResourceCulture.mapping(106688);
            this.xrTableCell80.Weight = 1.3527625930477657D;
            // 
            // xrTableCell81
            // 
            this.xrTableCell81.BorderColor = System.Drawing.Color.FromArgb(173, 173, 173);
            this.xrTableCell81.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell81.Font = new DevExpress.Drawing.DXFont(ResourceCulture.mapping(91805), 18F);
            this.xrTableCell81.Multiline = true;
            this.xrTableCell81.Name = ResourceCulture.mapping(173396);
            this.xrTableCell81.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 2, 0, 0, 4F);
            this.xrTableCell81.RowSpan = 2;
            this.xrTableCell81.StylePriority.UseBorderColor = false;
            this.xrTableCell81.StylePriority.UseBorders = false;
            this.xrTableCell81.StylePriority.UseFont = false;
            this.xrTableCell81.StylePriority.UsePadding = false;
            this.xrTableCell81.StylePriority.UseTextAlignment = false;
            this.xrTableCell81.Text = ResourceCulture.mapping(98830);
            this.xrTableCell81.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrTableCell81.Weight = 1.3527703879426149D;
            // 
            // xrTableCell83
            // 
            this.xrTableCell83.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell83.Font = new DevExpress.Drawing.DXFont(ResourceCulture.mapping(91805), 18F);
            this.xrTableCell83.Multiline = true;
            this.xrTableCell83.Name = ResourceCulture.mapping(173200);
            this.xrTableCell83.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 15, 0, 0, 4F);
            this.xrTableCell83.StylePriority.UseBorders = false;
            this.xrTableCell83.StylePriority.UseFont = false;
            this.xrTableCell83.StylePriority.UsePadding = false;
            this.xrTableCell83.StylePriority.UseTextAlignment = false;
            this.xrTableCell83.Text = ResourceCulture.mapping(98676);
            this.xrTableCell83.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell83.Weight = 1.3527547343838959D;
            // 
            // xrTableCell84
            // 
            this.xrTableCell84.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell84.Font = new DevExpress.Drawing.DXFont(ResourceCulture.mapping(91805), 18F);
            this.xrTableCell84.Multiline = true;
            this.xrTableCell84.Name = ResourceCulture.mapping(172854);
            this.xrTableCell84.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 4F);
            this.xrTableCell84.RowSpan = 2;
            this.xrTableCell84.StylePriority.UseBorders = false;
            this.xrTableCell84.StylePriority.UseFont = false;
            this.xrTableCell84.Text = ResourceCulture.mapping(109322);
            this.xrTableCell84.Weight = 1.3527767506685856D;
            this.xrTableCell84.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.xrTableCell115_BeforePrint);
            // 
            // xrTableCell85
            // 
            this.xrTableCell85.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell85.Font = new DevExpress.Drawing.DXFont(ResourceCulture.mapping(91805), 18F);
            this.xrTableCell85.Multiline = true;
            this.xrTableCell85.Name = ResourceCulture.mapping(172586);
            this.xrTableCell85.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 4F);
            this.xrTableCell85.RowSpan = 2;
            this.xrTableCell85.StylePriority.UseBorders = false;
            this.xrTableCell85.StylePriority.UseFont = false;
            this.xrTableCell85.Text = ResourceCulture.mapping(102360);
            this.xrTableCell85.Weight = 1.3527726188118789D;
            this.xrTableCell85.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.xrTableCell116_BeforePrint);
            // 
            // xrTableCell86
            // 
            this.xrTableCell86.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell86.CanGrow = false;
            this.xrTableCell86.Font = new DevExpress.Drawing.DXFont(ResourceCulture.mapping(91805), 18F);
            this.xrTableCell86.Multiline = true;
            this.xrTableCell86.Name = ResourceCulture.mapping(172365);
            this.xrTableCell86.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 4F);
            this.xrTableCell86.StylePriority.UseBorders = false;
            this.xrTableCell86.StylePriority.UseFont = false;
            this.xrTableCell86.Text = ResourceCulture.mapping(101919);
            this.xrTableCell86.Weight = 1.3527613313622135D;
            this.xrTableCell86.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.SailingTimeHeader_BeforePrint);
            // 
            // xrTableCell87
            // 
            this.xrTableCell87.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell87.Font = new DevExpress.Drawing.DXFont(ResourceCulture.mapping(91805), 18F);
            this.xrTableCell87.Multiline = true;
            this.xrTableCell87.Name = ResourceCulture.mapping(176106);
            this.xrTableCell87.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 4F);
            this.xrTableCell87.StylePriority.UseBorders = false;
            this.xrTableCell87.StylePriority.UseFont = false;
            this.xrTableCell87.Text = ResourceCulture.mapping(101682);
            this.xrTableCell87.Weight = 1.3527613313622135D;
            // 
            // xrTableCell88
            // 
            this.xrTableCell88.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell88.Font = new DevExpress.Drawing.DXFont(ResourceCulture.mapping(91805), 18F);
            this.xrTableCell88.Multiline = true;
            this.xrTableCell88.Name = ResourceCulture.mapping(175759);
            this.xrTableCell88.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 4F);
            this.xrTableCell88.StylePriority.UseBorders = false;
            this.xrTableCell88.StylePriority.UseFont = false;
            this.xrTableCell88.Text = ResourceCulture.mapping(101513);
            this.xrTableCell88.Weight = 1.6735040910844492D;
            // 
            // xrTableRow19
            // 
            this.xrTableRow19.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
			this.xrTableCell89,
			this.xrTableCell92,
			this.xrTableCell93,
			this.xrTableCell94,
			this.xrTableCell95,
			this.xrTableCell96,
			this.xrTableCell97,
			this.xrTableCell98,
			this.xrTableCell99,
			this.xrTableCell100,
			this.xrTableCell101,
			this.xrTableCell102,
			this.xrTableCell103,
			this.xrTableCell104,
			this.xrTableCell118});
            this.xrTableRow19.Font = new DevExpress.Drawing.DXFont(ResourceCulture.mapping(91805), 15F);
            this.xrTableRow19.Name = ResourceCulture.mapping(175254);
            this.xrTableRow19.StylePriority.UseTextAlignment = false;
            this.xrTableRow19.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableRow19.Weight = 7;
            // 
            // xrTableCell89
            // 
            this.xrTableCell89.Multiline = true;
            this.xrTableCell89.Name = ResourceCulture.mapping(175024);
            this.xrTableCell89.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 4F);
            this.xrTableCell89.Text = ResourceCulture.mapping(101311);
            this.xrTableCell89.Weight = 1.3527542983984215D;
            // 
            // xrTableCell92
            // 
            this.xrTableCell92.BorderColor = System.Drawing.Color.FromArgb(173, 173, 173);
            this.xrTableCell92.Multiline = true;
            this.xrTableCell92.Name = ResourceCulture.mapping(176772);
            this.xrTableCell92.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 2, 0, 0, 4F);
            this.xrTableCell92.StylePriority.UseBorderColor = false;
            this.xrTableCell92.StylePriority.UsePadding = false;
            this.xrTableCell92.StylePriority.UseTextAlignment = false;
            this.xrTableCell92.Text = ResourceCulture.mapping(101254);
            this.xrTableCell92.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrTableCell92.Weight = 1.35276907134229D;
            // 
            // xrTableCell93
            // 
            this.xrTableCell93.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell93.Font = new DevExpress.Drawing.DXFont(ResourceCulture.mapping(91805), 18F);
            this.xrTableCell93.Multiline = true;
            this.xrTableCell93.Name = ResourceCulture.mapping(176328);
            this.xrTableCell93.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 15, 0, 0, 4F);
            this.xrTableCell93.StylePriority.UseBorders = false;
            this.xrTableCell93.StylePriority.UseFont = false;
            this.xrTableCell93.StylePriority.UsePadding = false;
            this.xrTableCell93.StylePriority.UseTextAlignment = false;
            this.xrTableCell93.Text = ResourceCulture.mapping(101059);
            this.xrTableCell93.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell93.Weight = 1.3527730837276083D;
            // 
            // xrTableCell94
            // 
            this.xrTableCell94.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell94.Font = new DevExpress.Drawing.DXFont(ResourceCulture.mapping(91805), 18F);
            this.xrTableCell94.Multiline = true;
            this.xrTableCell94.Name = ResourceCulture.mapping(180177);
            this.xrTableCell94.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 15, 0, 0, 4F);
            this.xrTableCell94.StylePriority.UseBorders = false;
            this.xrTableCell94.StylePriority.UseFont = false;
            this.xrTableCell94.StylePriority.UsePadding = false;
            this.xrTableCell94.StylePriority.UseTextAlignment = false;
            this.xrTableCell94.Text = ResourceCulture.mapping(100935);
            this.xrTableCell94.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell94.Weight = 1.3527730837276083D;
            // 
            // xrTableCell95
            // 
            this.xrTableCell95.Multiline = true;
            this.xrTableCell95.Name = ResourceCulture.mapping(179867);
            this.xrTableCell95.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 4F);
            this.xrTableCell95.Text = ResourceCulture.mapping(100777);
            this.xrTableCell95.Weight = 0.56078154052029336D;
            // 
            // xrTableCell96
            // 
            this.xrTableCell96.Multiline = true;
            this.xrTableCell96.Name = ResourceCulture.mapping(165506);
            this.xrTableCell96.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 4F);
            this.xrTableCell96.Text = ResourceCulture.mapping(100728);
            this.xrTableCell96.Weight = 0.92459746052346222D;
            // 
            // xrTableCell97
            // 
            this.xrTableCell97.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell97.Font = new DevExpress.Drawing.DXFont(ResourceCulture.mapping(91805), 18F);
            this.xrTableCell97.Multiline = true;
            this.xrTableCell97.Name = ResourceCulture.mapping(165176);
            this.xrTableCell97.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 4F);
            this.xrTableCell97.StylePriority.UseBorders = false;
            this.xrTableCell97.StylePriority.UseFont = false;
            this.xrTableCell97.StylePriority.UseTextAlignment = false;
            this.xrTableCell97.Text = ResourceCulture.mapping(100366);
            this.xrTableCell97.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell97.Weight = 0.7073557446375816D;
            // 
            // xrTableCell98
            // 
            this.xrTableCell98.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell98.Font = new DevExpress.Drawing.DXFont(ResourceCulture.mapping(91805), 18F);
            this.xrTableCell98.Multiline = true;
            this.xrTableCell98.Name = ResourceCulture.mapping(164652);
            this.xrTableCell98.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 4F);
            this.xrTableCell98.StylePriority.UseBorders = false;
            this.xrTableCell98.StylePriority.UseFont = false;
            this.xrTableCell98.StylePriority.UseTextAlignment = false;
            this.xrTableCell98.Text = ResourceCulture.mapping(105841);
            this.xrTableCell98.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell98.Weight = 0.7073557446375816D;
            // 
            // xrTableCell99
            // 
            this.xrTableCell99.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell99.Font = new DevExpress.Drawing.DXFont(ResourceCulture.mapping(91805), 18F);
            this.xrTableCell99.Multiline = true;
            this.xrTableCell99.Name = ResourceCulture.mapping(168913);
            this.xrTableCell99.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 4F);
	}
	}
}
