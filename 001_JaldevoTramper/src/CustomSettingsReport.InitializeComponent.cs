public partial class CustomSettingsReport : DevExpress.XtraReports.UI.XtraReport, Jaldevo.App.Report.ICustomSettingReport, Jaldevo.App.Report.IReport
{

    /// <summary>
    /// Builds the report's bands, labels and tables, binds them to the object data source's fields,
    /// and attaches BeforePrint handlers, all between BeginInit and EndInit.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(CustomSettingsReport));
        this.topMarginBand = new DevExpress.XtraReports.UI.TopMarginBand();
        this.bottomMarginBand = new DevExpress.XtraReports.UI.BottomMarginBand();
        this.Detail = new DevExpress.XtraReports.UI.DetailBand();
        this.detailLabel1 = new DevExpress.XtraReports.UI.XRLabel();
        this.pageInfoLabel = new DevExpress.XtraReports.UI.XRPageInfo();
        this.detailLabel2 = new DevExpress.XtraReports.UI.XRLabel();
        this.detailLabel3 = new DevExpress.XtraReports.UI.XRLabel();
        this.detailLabel4 = new DevExpress.XtraReports.UI.XRLabel();
        this.detailLabel5 = new DevExpress.XtraReports.UI.XRLabel();
        this.firstDetailReportBand = new DevExpress.XtraReports.UI.DetailReportBand();
        this.firstDetailBand = new DevExpress.XtraReports.UI.DetailBand();
        this.firstDetailLabel1 = new DevExpress.XtraReports.UI.XRLabel();
        this.firstDetailLabel2 = new DevExpress.XtraReports.UI.XRLabel();
        this.firstDetailLabel3 = new DevExpress.XtraReports.UI.XRLabel();
        this.firstDetailLabel4 = new DevExpress.XtraReports.UI.XRLabel();
        this.firstDetailLabel5 = new DevExpress.XtraReports.UI.XRLabel();
        this.firstDetailLabel6 = new DevExpress.XtraReports.UI.XRLabel();
        this.firstDetailLabel7 = new DevExpress.XtraReports.UI.XRLabel();
        this.firstDetailLabel8 = new DevExpress.XtraReports.UI.XRLabel();
        this.firstDetailLabel9 = new DevExpress.XtraReports.UI.XRLabel();
        this.firstDetailLabel10 = new DevExpress.XtraReports.UI.XRLabel();
        this.firstDetailLabel11 = new DevExpress.XtraReports.UI.XRLabel();
        this.firstDetailLabel12 = new DevExpress.XtraReports.UI.XRLabel();
        this.firstDetailLabel13 = new DevExpress.XtraReports.UI.XRLabel();
        this.firstDetailLabel14 = new DevExpress.XtraReports.UI.XRLabel();
        this.firstDetailLabel15 = new DevExpress.XtraReports.UI.XRLabel();
        this.firstDetailLabel16 = new DevExpress.XtraReports.UI.XRLabel();
        this.firstDetailLabel17 = new DevExpress.XtraReports.UI.XRLabel();
        this.firstReportHeaderBand = new DevExpress.XtraReports.UI.ReportHeaderBand();
        this.firstHeaderLabel1 = new DevExpress.XtraReports.UI.XRLabel();
        this.firstHeaderLabel2 = new DevExpress.XtraReports.UI.XRLabel();
        this.firstHeaderLabel3 = new DevExpress.XtraReports.UI.XRLabel();
        this.firstHeaderLabel4 = new DevExpress.XtraReports.UI.XRLabel();
        this.firstHeaderLabel5 = new DevExpress.XtraReports.UI.XRLabel();
        this.firstHeaderLabel6 = new DevExpress.XtraReports.UI.XRLabel();
        this.firstHeaderLabel7 = new DevExpress.XtraReports.UI.XRLabel();
        this.firstHeaderLabel8 = new DevExpress.XtraReports.UI.XRLabel();
        this.firstHeaderLabel9 = new DevExpress.XtraReports.UI.XRLabel();
        this.firstHeaderLabel10 = new DevExpress.XtraReports.UI.XRLabel();
        this.firstHeaderLabel11 = new DevExpress.XtraReports.UI.XRLabel();
        this.firstHeaderLabel12 = new DevExpress.XtraReports.UI.XRLabel();
        this.firstHeaderLabel13 = new DevExpress.XtraReports.UI.XRLabel();
        this.firstHeaderLabel14 = new DevExpress.XtraReports.UI.XRLabel();
        this.firstHeaderLabel15 = new DevExpress.XtraReports.UI.XRLabel();
        this.firstHeaderLabel16 = new DevExpress.XtraReports.UI.XRLabel();
        this.firstHeaderLabel17 = new DevExpress.XtraReports.UI.XRLabel();
        this.firstHeaderLabel18 = new DevExpress.XtraReports.UI.XRLabel();
        this.firstHeaderLabel19 = new DevExpress.XtraReports.UI.XRLabel();
        this.firstHeaderLabel20 = new DevExpress.XtraReports.UI.XRLabel();
        this.firstReportFooterBand = new DevExpress.XtraReports.UI.ReportFooterBand();
        this.firstFooterLine = new DevExpress.XtraReports.UI.XRLine();
        this.objectDataSource = new DevExpress.DataAccess.ObjectBinding.ObjectDataSource(this.components);
        this.secondDetailReportBand = new DevExpress.XtraReports.UI.DetailReportBand();
        this.secondDetailBand = new DevExpress.XtraReports.UI.DetailBand();
        this.secondDetailLine = new DevExpress.XtraReports.UI.XRLine();
        this.secondDetailLabel1 = new DevExpress.XtraReports.UI.XRLabel();
        this.secondDetailLabel2 = new DevExpress.XtraReports.UI.XRLabel();
        this.secondDetailLabel3 = new DevExpress.XtraReports.UI.XRLabel();
        this.secondDetailLabel4 = new DevExpress.XtraReports.UI.XRLabel();
        this.secondDetailLabel5 = new DevExpress.XtraReports.UI.XRLabel();
        this.secondDetailLabel6 = new DevExpress.XtraReports.UI.XRLabel();
        this.secondDetailLabel7 = new DevExpress.XtraReports.UI.XRLabel();
        this.dateLabel = new DevExpress.XtraReports.UI.XRLabel();
        this.periodLabel = new DevExpress.XtraReports.UI.XRLabel();
        this.secondDetailLabel8 = new DevExpress.XtraReports.UI.XRLabel();
        this.totalLabel = new DevExpress.XtraReports.UI.XRLabel();
        this.noteLabel = new DevExpress.XtraReports.UI.XRLabel();
        this.secondDetailLabel9 = new DevExpress.XtraReports.UI.XRLabel();
        this.secondDetailLabel10 = new DevExpress.XtraReports.UI.XRLabel();
        this.secondDetailLabel11 = new DevExpress.XtraReports.UI.XRLabel();
        this.secondDetailLabel12 = new DevExpress.XtraReports.UI.XRLabel();
        this.secondDetailLabel13 = new DevExpress.XtraReports.UI.XRLabel();
        this.secondDetailLabel14 = new DevExpress.XtraReports.UI.XRLabel();
        this.secondDetailLabel15 = new DevExpress.XtraReports.UI.XRLabel();
        this.secondDetailLabel16 = new DevExpress.XtraReports.UI.XRLabel();
        this.secondDetailLabel17 = new DevExpress.XtraReports.UI.XRLabel();
        this.secondDetailLabel18 = new DevExpress.XtraReports.UI.XRLabel();
        this.thirdDetailReportBand = new DevExpress.XtraReports.UI.DetailReportBand();
        this.thirdDetailBand = new DevExpress.XtraReports.UI.DetailBand();
        this.thirdDetailLabel1 = new DevExpress.XtraReports.UI.XRLabel();
        this.thirdDetailLabel2 = new DevExpress.XtraReports.UI.XRLabel();
        this.thirdDetailLabel3 = new DevExpress.XtraReports.UI.XRLabel();
        this.thirdDetailLabel4 = new DevExpress.XtraReports.UI.XRLabel();
        this.thirdDetailLabel5 = new DevExpress.XtraReports.UI.XRLabel();
        this.thirdDetailLabel6 = new DevExpress.XtraReports.UI.XRLabel();
        this.thirdDetailLabel7 = new DevExpress.XtraReports.UI.XRLabel();
        this.thirdDetailLabel8 = new DevExpress.XtraReports.UI.XRLabel();
        this.thirdDetailLabel9 = new DevExpress.XtraReports.UI.XRLabel();
        this.thirdDetailLabel10 = new DevExpress.XtraReports.UI.XRLabel();
        this.fourthDetailReportBand = new DevExpress.XtraReports.UI.DetailReportBand();
        this.fourthDetailBand = new DevExpress.XtraReports.UI.DetailBand();
        this.firstDetailTable = new DevExpress.XtraReports.UI.XRTable();
        this.firstDetailRow = new DevExpress.XtraReports.UI.XRTableRow();
        this.firstDetailCell1 = new DevExpress.XtraReports.UI.XRTableCell();
        this.firstDetailCell2 = new DevExpress.XtraReports.UI.XRTableCell();
        this.firstDetailCell3 = new DevExpress.XtraReports.UI.XRTableCell();
        this.firstDetailCell4 = new DevExpress.XtraReports.UI.XRTableCell();
        this.firstDetailCell5 = new DevExpress.XtraReports.UI.XRTableCell();
        this.firstDetailCell6 = new DevExpress.XtraReports.UI.XRTableCell();
        this.firstDetailCell7 = new DevExpress.XtraReports.UI.XRTableCell();
        this.secondReportHeaderBand = new DevExpress.XtraReports.UI.ReportHeaderBand();
        this.secondReportHeaderTable = new DevExpress.XtraReports.UI.XRTable();
        this.secondReportHeaderRow = new DevExpress.XtraReports.UI.XRTableRow();
        this.secondReportHeaderCell1 = new DevExpress.XtraReports.UI.XRTableCell();
        this.secondReportHeaderCell2 = new DevExpress.XtraReports.UI.XRTableCell();
        this.secondReportHeaderCell3 = new DevExpress.XtraReports.UI.XRTableCell();
        this.secondReportHeaderCell4 = new DevExpress.XtraReports.UI.XRTableCell();
        this.secondReportHeaderCell5 = new DevExpress.XtraReports.UI.XRTableCell();
        this.secondReportHeaderCell6 = new DevExpress.XtraReports.UI.XRTableCell();
        this.secondReportHeaderLabel = new DevExpress.XtraReports.UI.XRLabel();
        this.secondReportFooterBand = new DevExpress.XtraReports.UI.ReportFooterBand();
        this.secondFooterLine = new DevExpress.XtraReports.UI.XRLine();
        this.fifthDetailReportBand = new DevExpress.XtraReports.UI.DetailReportBand();
        this.fifthDetailBand = new DevExpress.XtraReports.UI.DetailBand();
        this.secondDetailTable = new DevExpress.XtraReports.UI.XRTable();
        this.secondDetailRow = new DevExpress.XtraReports.UI.XRTableRow();
        this.secondDetailCell1 = new DevExpress.XtraReports.UI.XRTableCell();
        this.secondDetailCell2 = new DevExpress.XtraReports.UI.XRTableCell();
        this.secondDetailCell3 = new DevExpress.XtraReports.UI.XRTableCell();
        this.secondDetailCell4 = new DevExpress.XtraReports.UI.XRTableCell();
        this.secondDetailCell5 = new DevExpress.XtraReports.UI.XRTableCell();
        this.secondDetailCell6 = new DevExpress.XtraReports.UI.XRTableCell();
        this.thirdReportHeaderBand = new DevExpress.XtraReports.UI.ReportHeaderBand();
        this.thirdReportHeaderLabel = new DevExpress.XtraReports.UI.XRLabel();
        this.thirdReportHeaderTable = new DevExpress.XtraReports.UI.XRTable();
        this.thirdReportHeaderRow = new DevExpress.XtraReports.UI.XRTableRow();
        this.thirdReportHeaderCell1 = new DevExpress.XtraReports.UI.XRTableCell();
        this.thirdReportHeaderCell2 = new DevExpress.XtraReports.UI.XRTableCell();
        this.thirdReportHeaderCell3 = new DevExpress.XtraReports.UI.XRTableCell();
        this.thirdReportHeaderCell4 = new DevExpress.XtraReports.UI.XRTableCell();
        this.thirdReportHeaderCell5 = new DevExpress.XtraReports.UI.XRTableCell();
        this.thirdReportHeaderCell6 = new DevExpress.XtraReports.UI.XRTableCell();
        this.thirdReportFooterBand = new DevExpress.XtraReports.UI.ReportFooterBand();
        this.thirdFooterLine = new DevExpress.XtraReports.UI.XRLine();
        this.displayHistoryParameter = new DevExpress.XtraReports.Parameters.Parameter();
        this.sixthDetailReportBand = new DevExpress.XtraReports.UI.DetailReportBand();
        this.sixthDetailBand = new DevExpress.XtraReports.UI.DetailBand();
        this.sixthDetailLabel1 = new DevExpress.XtraReports.UI.XRLabel();
        this.sixthDetailLabel2 = new DevExpress.XtraReports.UI.XRLabel();
        this.sixthDetailLabel3 = new DevExpress.XtraReports.UI.XRLabel();
        this.sixthDetailLabel4 = new DevExpress.XtraReports.UI.XRLabel();
        this.sixthDetailLabel5 = new DevExpress.XtraReports.UI.XRLabel();
        this.cellStyle = new DevExpress.XtraReports.UI.XRControlStyle();
        this.oddRowStyle = new DevExpress.XtraReports.UI.XRControlStyle();
        this.reportHeaderBand = new DevExpress.XtraReports.UI.ReportHeaderBand();
        this.captionLabel1 = new DevExpress.XtraReports.UI.XRLabel();
        this.logoPictureBox1 = new DevExpress.XtraReports.UI.XRPictureBox();
        this.pageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
        this.captionLabel2 = new DevExpress.XtraReports.UI.XRLabel();
        this.logoPictureBox2 = new DevExpress.XtraReports.UI.XRPictureBox();
        this.pageFooterBand = new DevExpress.XtraReports.UI.PageFooterBand();
        this.captionLabel3 = new DevExpress.XtraReports.UI.XRLabel();
        this.logoPictureBox4 = new DevExpress.XtraReports.UI.XRPictureBox();
        this.mainReportFooterBand = new DevExpress.XtraReports.UI.ReportFooterBand();
        this.captionLabel4 = new DevExpress.XtraReports.UI.XRLabel();
        this.logoPictureBox3 = new DevExpress.XtraReports.UI.XRPictureBox();
        this.seventhDetailReportBand = new DevExpress.XtraReports.UI.DetailReportBand();
        this.seventhDetailBand = new DevExpress.XtraReports.UI.DetailBand();
        this.seventhDetailLabel1 = new DevExpress.XtraReports.UI.XRLabel();
        this.seventhDetailLabel2 = new DevExpress.XtraReports.UI.XRLabel();
        this.titleParameter = new DevExpress.XtraReports.Parameters.Parameter();
        ((System.ComponentModel.ISupportInitialize)(this.objectDataSource)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.firstDetailTable)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.secondReportHeaderTable)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.secondDetailTable)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.thirdReportHeaderTable)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
        // 
        // topMarginBand
        // 
        this.topMarginBand.HeightF = 170F;
        this.topMarginBand.Name = "acdh";
        // 
        // bottomMarginBand
        // 
        this.bottomMarginBand.HeightF = 170F;
        this.bottomMarginBand.Name = "acdi";
        // 
        // Detail
        // 
        this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
        this.detailLabel1,
        this.pageInfoLabel,
        this.detailLabel2,
        this.detailLabel3,
        this.detailLabel4,
        this.detailLabel5});
        this.Detail.HeightF = 471F;
        this.Detail.Name = "Detail";
        // 
        // detailLabel1
        // 
        this.detailLabel1.AutoWidth = true;
        this.detailLabel1.CanGrow = false;
        this.detailLabel1.Font = new DevExpress.Drawing.DXFont(resources.GetString("$this.acfv.Font"), 2F, DevExpress.Drawing.DXFontStyle.Bold | DevExpress.Drawing.DXFontStyle.Underline);
        this.detailLabel1.LocationFloat = new DevExpress.Utils.PointFloat(472F, 3F);
        this.detailLabel1.Multiline = true;
        this.detailLabel1.Name = "acfv";
        this.detailLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.detailLabel1.SizeF = new System.Drawing.SizeF(473F, 15F);
        this.detailLabel1.StylePriority.UseFont = false;
        this.detailLabel1.StylePriority.UseTextAlignment = false;
        this.detailLabel1.Text = "TERM 1";
        this.detailLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
        this.detailLabel1.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        // 
        // pageInfoLabel
        // 
        this.pageInfoLabel.LocationFloat = new DevExpress.Utils.PointFloat(231F, 474F);
        this.pageInfoLabel.Name = "acfw";
        this.pageInfoLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.pageInfoLabel.PageInfo = DevExpress.XtraPrinting.PageInfo.NumberOfTotal;
        this.pageInfoLabel.SizeF = new System.Drawing.SizeF(158F, 120F);
        this.pageInfoLabel.StylePriority.UseTextAlignment = false;
        this.pageInfoLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
        this.pageInfoLabel.TextFormatString = "0.#####################";
        // 
        // detailLabel2
        // 
        this.detailLabel2.CanGrow = false;
        this.detailLabel2.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
        new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", " (concat ([Jaldevo.Tramper.ViewModel.Laytime.LaytimeOperationGroupVM.Txt1]:String, " +
                    "[Jaldevo.Tramper.ViewModel.Laytime.LaytimeOperationGroupVM.AddSign1]:String))")});
        this.detailLabel2.Font = new DevExpress.Drawing.DXFont(resources.GetString("$this.acfx.Font"), 9F);
        this.detailLabel2.LocationFloat = new DevExpress.Utils.PointFloat(475F, 476F);
        this.detailLabel2.Multiline = true;
        this.detailLabel2.Name = "acfx";
        this.detailLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.detailLabel2.SizeF = new System.Drawing.SizeF(477F, 478F);
        this.detailLabel2.StylePriority.UseFont = false;
        this.detailLabel2.StylePriority.UseTextAlignment = false;
        this.detailLabel2.Text = "acgf";
        this.detailLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        this.detailLabel2.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        // 
        // detailLabel3
        // 
        this.detailLabel3.CanGrow = false;
        this.detailLabel3.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
        new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", " (concat ([Jaldevo.Tramper.ViewModel.Laytime.LaytimeOperationGroupVM.Txt1]:String, " +
                    "[Jaldevo.Tramper.ViewModel.Laytime.LaytimeOperationGroupVM.AddSign2]:String))")});
        this.detailLabel3.Font = new DevExpress.Drawing.DXFont(resources.GetString("$this.acfy.Font"), 9F);
        this.detailLabel3.LocationFloat = new DevExpress.Utils.PointFloat(479F, 480F);
        this.detailLabel3.Multiline = true;
        this.detailLabel3.Name = "acfy";
        this.detailLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.detailLabel3.SizeF = new System.Drawing.SizeF(436F, 122F);
        this.detailLabel3.StylePriority.UseFont = false;
        this.detailLabel3.StylePriority.UseTextAlignment = false;
        this.detailLabel3.Text = "acgf";
        this.detailLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        this.detailLabel3.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        // 
        // detailLabel4
        // 
        this.detailLabel4.Font = new DevExpress.Drawing.DXFont(resources.GetString("$this.acfz.Font"), 9F, DevExpress.Drawing.DXFontStyle.Bold);
        this.detailLabel4.LocationFloat = new DevExpress.Utils.PointFloat(116F, 481F);
        this.detailLabel4.Multiline = true;
        this.detailLabel4.Name = "acfz";
        this.detailLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.detailLabel4.SizeF = new System.Drawing.SizeF(223F, 122F);
        this.detailLabel4.StylePriority.UseFont = false;
        this.detailLabel4.StylePriority.UseTextAlignment = false;
        this.detailLabel4.Text = "acfz";
        this.detailLabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        // 
        // detailLabel5
        // 
        this.detailLabel5.Font = new DevExpress.Drawing.DXFont(resources.GetString("$this.acga.Font"), 9F, DevExpress.Drawing.DXFontStyle.Bold);
        this.detailLabel5.LocationFloat = new DevExpress.Utils.PointFloat(482F, 483F);
        this.detailLabel5.Multiline = true;
        this.detailLabel5.Name = "acga";
        this.detailLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.detailLabel5.SizeF = new System.Drawing.SizeF(223F, 122F);
        this.detailLabel5.StylePriority.UseFont = false;
        this.detailLabel5.StylePriority.UseTextAlignment = false;
        this.detailLabel5.Text = "acgj";
        this.detailLabel5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        // 
        // firstDetailReportBand
        // 
        this.firstDetailReportBand.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
        this.firstDetailBand,
        this.firstReportHeaderBand,
        this.firstReportFooterBand});
        this.firstDetailReportBand.DataMember = "-Name={SOF}";
        this.firstDetailReportBand.DataSource = this.objectDataSource;
        this.firstDetailReportBand.Level = 4;
        this.firstDetailReportBand.Name = "acdj";
        // 
        // firstDetailBand
        // 
        this.firstDetailBand.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
        this.firstDetailLabel1,
        this.firstDetailLabel2,
        this.firstDetailLabel3,
        this.firstDetailLabel4,
        this.firstDetailLabel5,
        this.firstDetailLabel6,
        this.firstDetailLabel7,
        this.firstDetailLabel8,
        this.firstDetailLabel9,
        this.firstDetailLabel10,
        this.firstDetailLabel11,
        this.firstDetailLabel12,
        this.firstDetailLabel13,
        this.firstDetailLabel14,
        this.firstDetailLabel15,
        this.firstDetailLabel16,
        this.firstDetailLabel17});
        this.firstDetailBand.HeightF = 122F;
        this.firstDetailBand.Name = "acdk";
        // 
        // firstDetailLabel1
        // 
        this.firstDetailLabel1.CanGrow = false;
        this.firstDetailLabel1.Font = new DevExpress.Drawing.DXFont(resources.GetString("$this.acdl.Font"), 9F);
        this.firstDetailLabel1.LocationFloat = new DevExpress.Utils.PointFloat(484F, 3F);
        this.firstDetailLabel1.Multiline = true;
        this.firstDetailLabel1.Name = "acdl";
        this.firstDetailLabel1.OddStyleName = "acis";
        this.firstDetailLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.firstDetailLabel1.SizeF = new System.Drawing.SizeF(7F, 122F);
        this.firstDetailLabel1.StylePriority.UseFont = false;
        this.firstDetailLabel1.StylePriority.UsePadding = false;
        this.firstDetailLabel1.StylePriority.UseTextAlignment = false;
        this.firstDetailLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
        this.firstDetailLabel1.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        // 
        // firstDetailLabel2
        // 
        this.firstDetailLabel2.CanGrow = false;
        this.firstDetailLabel2.Font = new DevExpress.Drawing.DXFont(resources.GetString("$this.acdm.Font"), 9F);
        this.firstDetailLabel2.LocationFloat = new DevExpress.Utils.PointFloat(485F, 3F);
        this.firstDetailLabel2.Multiline = true;
        this.firstDetailLabel2.Name = "acdm";
        this.firstDetailLabel2.OddStyleName = "acis";
        this.firstDetailLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.firstDetailLabel2.SizeF = new System.Drawing.SizeF(7F, 122F);
        this.firstDetailLabel2.StylePriority.UseFont = false;
        this.firstDetailLabel2.StylePriority.UsePadding = false;
        this.firstDetailLabel2.StylePriority.UseTextAlignment = false;
        this.firstDetailLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
        this.firstDetailLabel2.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        // 
        // firstDetailLabel3
        // 
        this.firstDetailLabel3.CanGrow = false;
        this.firstDetailLabel3.Font = new DevExpress.Drawing.DXFont(resources.GetString("$this.acdn.Font"), 9F);
        this.firstDetailLabel3.LocationFloat = new DevExpress.Utils.PointFloat(486F, 3F);
        this.firstDetailLabel3.Multiline = true;
        this.firstDetailLabel3.Name = "acdn";
        this.firstDetailLabel3.OddStyleName = "acis";
        this.firstDetailLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.firstDetailLabel3.SizeF = new System.Drawing.SizeF(7F, 122F);
        this.firstDetailLabel3.StylePriority.UseFont = false;
        this.firstDetailLabel3.StylePriority.UsePadding = false;
        this.firstDetailLabel3.StylePriority.UseTextAlignment = false;
        this.firstDetailLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
        this.firstDetailLabel3.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        // 
        // firstDetailLabel4
        // 
        this.firstDetailLabel4.CanGrow = false;
        this.firstDetailLabel4.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
        new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "BackColor", "[Jaldevo.Tramper.ViewModel.Laytime.LaytimeOperationGroupVM.BackColor]")});
        this.firstDetailLabel4.Font = new DevExpress.Drawing.DXFont(resources.GetString("$this.acdo.Font"), 9F);
        this.firstDetailLabel4.LocationFloat = new DevExpress.Utils.PointFloat(487F, 3F);
        this.firstDetailLabel4.Multiline = true;
        this.firstDetailLabel4.Name = "acdo";
        this.firstDetailLabel4.OddStyleName = "acis";
        this.firstDetailLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.firstDetailLabel4.SizeF = new System.Drawing.SizeF(7F, 122F);
        this.firstDetailLabel4.StylePriority.UseFont = false;
        this.firstDetailLabel4.StylePriority.UsePadding = false;
        this.firstDetailLabel4.StylePriority.UseTextAlignment = false;
        this.firstDetailLabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
        this.firstDetailLabel4.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.firstDetailLabel4.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.PrintRate);
        // 
        // firstDetailLabel5
        // 
        this.firstDetailLabel5.CanGrow = false;
        this.firstDetailLabel5.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
        new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "BackColor", "[Jaldevo.Tramper.ViewModel.Laytime.LaytimeOperationGroupVM.BackColor]")});
        this.firstDetailLabel5.Font = new DevExpress.Drawing.DXFont(resources.GetString("$this.acdp.Font"), 9F);
        this.firstDetailLabel5.LocationFloat = new DevExpress.Utils.PointFloat(488F, 3F);
        this.firstDetailLabel5.Multiline = true;
        this.firstDetailLabel5.Name = "acdp";
        this.firstDetailLabel5.OddStyleName = "acis";
        this.firstDetailLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.firstDetailLabel5.SizeF = new System.Drawing.SizeF(7F, 122F);
        this.firstDetailLabel5.StylePriority.UseFont = false;
        this.firstDetailLabel5.StylePriority.UsePadding = false;
        this.firstDetailLabel5.StylePriority.UseTextAlignment = false;
        this.firstDetailLabel5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
        this.firstDetailLabel5.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.firstDetailLabel5.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.PrintHours);
        // 
        // firstDetailLabel6
        // 
        this.firstDetailLabel6.CanGrow = false;
        this.firstDetailLabel6.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
        new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "BackColor", "[Jaldevo.Tramper.ViewModel.Laytime.LaytimeOperationGroupVM.BackColor]")});
        this.firstDetailLabel6.Font = new DevExpress.Drawing.DXFont(resources.GetString("$this.acdq.Font"), 9F);
        this.firstDetailLabel6.LocationFloat = new DevExpress.Utils.PointFloat(489F, 3F);
        this.firstDetailLabel6.Multiline = true;
        this.firstDetailLabel6.Name = "acdq";
        this.firstDetailLabel6.OddStyleName = "acis";
        this.firstDetailLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.firstDetailLabel6.SizeF = new System.Drawing.SizeF(7F, 122F);
        this.firstDetailLabel6.StylePriority.UseFont = false;
        this.firstDetailLabel6.StylePriority.UsePadding = false;
        this.firstDetailLabel6.StylePriority.UseTextAlignment = false;
        this.firstDetailLabel6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
        this.firstDetailLabel6.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.firstDetailLabel6.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.PrintDuration);
        // 
        // firstDetailLabel7
        // 
        this.firstDetailLabel7.CanGrow = false;
        this.firstDetailLabel7.Font = new DevExpress.Drawing.DXFont(resources.GetString("$this.acdr.Font"), 9F);
        this.firstDetailLabel7.LocationFloat = new DevExpress.Utils.PointFloat(490F, 3F);
        this.firstDetailLabel7.Multiline = true;
        this.firstDetailLabel7.Name = "acdr";
        this.firstDetailLabel7.OddStyleName = "acis";
        this.firstDetailLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.firstDetailLabel7.SizeF = new System.Drawing.SizeF(7F, 122F);
        this.firstDetailLabel7.StylePriority.UseFont = false;
        this.firstDetailLabel7.StylePriority.UsePadding = false;
        this.firstDetailLabel7.StylePriority.UseTextAlignment = false;
        this.firstDetailLabel7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
        this.firstDetailLabel7.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        // 
        // firstDetailLabel8
        // 
        this.firstDetailLabel8.CanGrow = false;
        this.firstDetailLabel8.Font = new DevExpress.Drawing.DXFont(resources.GetString("$this.acds.Font"), 9F);
        this.firstDetailLabel8.LocationFloat = new DevExpress.Utils.PointFloat(491F, 3F);
        this.firstDetailLabel8.Multiline = true;
        this.firstDetailLabel8.Name = "acds";
        this.firstDetailLabel8.OddStyleName = "acis";
        this.firstDetailLabel8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.firstDetailLabel8.SizeF = new System.Drawing.SizeF(7F, 122F);
        this.firstDetailLabel8.StylePriority.UseFont = false;
        this.firstDetailLabel8.StylePriority.UsePadding = false;
        this.firstDetailLabel8.StylePriority.UseTextAlignment = false;
        this.firstDetailLabel8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
        this.firstDetailLabel8.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        // 
        // firstDetailLabel9
        // 
        this.firstDetailLabel9.CanGrow = false;
        this.firstDetailLabel9.Font = new DevExpress.Drawing.DXFont(resources.GetString("$this.acdt.Font"), 9F);
        this.firstDetailLabel9.LocationFloat = new DevExpress.Utils.PointFloat(492F, 3F);
        this.firstDetailLabel9.Multiline = true;
        this.firstDetailLabel9.Name = "acdt";
        this.firstDetailLabel9.OddStyleName = "acis";
        this.firstDetailLabel9.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.firstDetailLabel9.SizeF = new System.Drawing.SizeF(7F, 122F);
        this.firstDetailLabel9.StylePriority.UseFont = false;
        this.firstDetailLabel9.StylePriority.UsePadding = false;
        this.firstDetailLabel9.StylePriority.UseTextAlignment = false;
        this.firstDetailLabel9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
        this.firstDetailLabel9.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        // 
        // firstDetailLabel10
        // 
        this.firstDetailLabel10.CanGrow = false;
        this.firstDetailLabel10.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
        new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Jaldevo.Tramper.ViewModel.Laytime.LaytimeOperationGroupVM.VoyName]")});
        this.firstDetailLabel10.Font = new DevExpress.Drawing.DXFont(resources.GetString("$this.acdu.Font"), 9F);
        this.firstDetailLabel10.LocationFloat = new DevExpress.Utils.PointFloat(493F, 3F);
        this.firstDetailLabel10.Name = "acdu";
        this.firstDetailLabel10.OddStyleName = "acis";
        this.firstDetailLabel10.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 2, 0, 0, 100F);
        this.firstDetailLabel10.SizeF = new System.Drawing.SizeF(494F, 122F);
        this.firstDetailLabel10.StylePriority.UseFont = false;
        this.firstDetailLabel10.StylePriority.UsePadding = false;
        this.firstDetailLabel10.StylePriority.UseTextAlignment = false;
        this.firstDetailLabel10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        this.firstDetailLabel10.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.firstDetailLabel10.WordWrap = false;
        // 
        // firstDetailLabel11
        // 
        this.firstDetailLabel11.CanGrow = false;
        this.firstDetailLabel11.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
        new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Jaldevo.Tramper.ViewModel.Laytime.LaytimeOperationGroupVM.Name]")});
        this.firstDetailLabel11.Font = new DevExpress.Drawing.DXFont(resources.GetString("$this.acdv.Font"), 9F);
        this.firstDetailLabel11.LocationFloat = new DevExpress.Utils.PointFloat(495F, 3F);
        this.firstDetailLabel11.Multiline = true;
        this.firstDetailLabel11.Name = "acdv";
        this.firstDetailLabel11.OddStyleName = "acis";
        this.firstDetailLabel11.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.firstDetailLabel11.SizeF = new System.Drawing.SizeF(14F, 122F);
        this.firstDetailLabel11.StylePriority.UseFont = false;
        this.firstDetailLabel11.StylePriority.UsePadding = false;
        this.firstDetailLabel11.StylePriority.UseTextAlignment = false;
        this.firstDetailLabel11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
        this.firstDetailLabel11.TextFormatString = "{0}";
        // 
        // firstDetailLabel12
        // 
        this.firstDetailLabel12.CanGrow = false;
        this.firstDetailLabel12.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
        new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Jaldevo.Tramper.ViewModel.Laytime.LaytimeOperationGroupVM.ChartererName]")});
        this.firstDetailLabel12.Font = new DevExpress.Drawing.DXFont(resources.GetString("$this.acdw.Font"), 9F);
        this.firstDetailLabel12.LocationFloat = new DevExpress.Utils.PointFloat(496F, 3F);
        this.firstDetailLabel12.Multiline = true;
        this.firstDetailLabel12.Name = "acdw";
        this.firstDetailLabel12.OddStyleName = "acis";
        this.firstDetailLabel12.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 2, 0, 0, 100F);
        this.firstDetailLabel12.SizeF = new System.Drawing.SizeF(104F, 122F);
        this.firstDetailLabel12.StylePriority.UseFont = false;
        this.firstDetailLabel12.StylePriority.UsePadding = false;
        this.firstDetailLabel12.StylePriority.UseTextAlignment = false;
        this.firstDetailLabel12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
        // 
        // firstDetailLabel13
        // 
        this.firstDetailLabel13.CanGrow = false;
        this.firstDetailLabel13.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
        new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Jaldevo.Tramper.ViewModel.Laytime.LaytimeOperationGroupVM.OwnerName]"),
        new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "BackColor", "[Jaldevo.Tramper.ViewModel.Laytime.LaytimeOperationGroupVM.RowBackground]")});
        this.firstDetailLabel13.Font = new DevExpress.Drawing.DXFont(resources.GetString("$this.acdx.Font"), 9F);
        this.firstDetailLabel13.LocationFloat = new DevExpress.Utils.PointFloat(497F, 3F);
        this.firstDetailLabel13.Multiline = true;
        this.firstDetailLabel13.Name = "acdx";
        this.firstDetailLabel13.OddStyleName = "acis";
        this.firstDetailLabel13.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 2, 0, 0, 100F);
        this.firstDetailLabel13.SizeF = new System.Drawing.SizeF(112F, 122F);
        this.firstDetailLabel13.StylePriority.UseFont = false;
        this.firstDetailLabel13.StylePriority.UsePadding = false;
        this.firstDetailLabel13.StylePriority.UseTextAlignment = false;
        this.firstDetailLabel13.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        this.firstDetailLabel13.TextFormatString = "{0}";
        this.firstDetailLabel13.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.PrintIntValue);
        // 
        // firstDetailLabel14
        // 
        this.firstDetailLabel14.CanGrow = false;
        this.firstDetailLabel14.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
        new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "BackColor", "[Jaldevo.Tramper.ViewModel.Laytime.LaytimeOperationGroupVM.RowBackground]"),
        new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Jaldevo.Tramper.ViewModel.Laytime.LaytimeOperationGroupVM.OperatorName]")});
        this.firstDetailLabel14.Font = new DevExpress.Drawing.DXFont(resources.GetString("$this.acdy.Font"), 9F);
        this.firstDetailLabel14.LocationFloat = new DevExpress.Utils.PointFloat(498F, 3F);
        this.firstDetailLabel14.Multiline = true;
        this.firstDetailLabel14.Name = "acdy";
        this.firstDetailLabel14.OddStyleName = "acis";
        this.firstDetailLabel14.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 2, 0, 0, 100F);
        this.firstDetailLabel14.SizeF = new System.Drawing.SizeF(112F, 122F);
        this.firstDetailLabel14.StylePriority.UseFont = false;
        this.firstDetailLabel14.StylePriority.UsePadding = false;
        this.firstDetailLabel14.StylePriority.UseTextAlignment = false;
        this.firstDetailLabel14.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        this.firstDetailLabel14.TextFormatString = "{0}";
        this.firstDetailLabel14.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.PrintSecondValue);
        // 
        // firstDetailLabel15
        // 
        this.firstDetailLabel15.CanGrow = false;
        this.firstDetailLabel15.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
        new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "BackColor", "[Jaldevo.Tramper.ViewModel.Laytime.LaytimeOperationGroupVM.RowBackground]"),
        new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", resources.GetString("acdz.ExpressionBindings"))});
        this.firstDetailLabel15.Font = new DevExpress.Drawing.DXFont(resources.GetString("$this.acdz.Font"), 9F);
        this.firstDetailLabel15.LocationFloat = new DevExpress.Utils.PointFloat(499F, 3F);
        this.firstDetailLabel15.Multiline = true;
        this.firstDetailLabel15.Name = "acdz";
        this.firstDetailLabel15.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 2, 0, 0, 100F);
        this.firstDetailLabel15.SizeF = new System.Drawing.SizeF(1F, 122F);
        this.firstDetailLabel15.StylePriority.UseFont = false;
        this.firstDetailLabel15.StylePriority.UsePadding = false;
        this.firstDetailLabel15.StylePriority.UseTextAlignment = false;
        this.firstDetailLabel15.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        this.firstDetailLabel15.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.PrintThirdValue);
        // 
        // firstDetailLabel16
        // 
        this.firstDetailLabel16.CanGrow = false;
        this.firstDetailLabel16.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
        new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "BackColor", "[Jaldevo.Tramper.ViewModel.Laytime.LaytimeOperationGroupVM.RowBackground]"),
        new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Jaldevo.Tramper.ViewModel.Laytime.LaytimeOperationGroupVM.ChartererName]")});
        this.firstDetailLabel16.Font = new DevExpress.Drawing.DXFont(resources.GetString("$this.acea.Font"), 9F);
        this.firstDetailLabel16.LocationFloat = new DevExpress.Utils.PointFloat(500F, 3F);
        this.firstDetailLabel16.Multiline = true;
        this.firstDetailLabel16.Name = "acea";
        this.firstDetailLabel16.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 2, 0, 0, 100F);
        this.firstDetailLabel16.SizeF = new System.Drawing.SizeF(11F, 122F);
        this.firstDetailLabel16.StylePriority.UseFont = false;
        this.firstDetailLabel16.StylePriority.UsePadding = false;
        this.firstDetailLabel16.StylePriority.UseTextAlignment = false;
        this.firstDetailLabel16.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        this.firstDetailLabel16.TextFormatString = "{0}";
        this.firstDetailLabel16.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.PrintFourthValue);
        // 
        // firstDetailLabel17
        // 
        this.firstDetailLabel17.CanGrow = false;
        this.firstDetailLabel17.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
        new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "BackColor", "[Jaldevo.Tramper.ViewModel.Laytime.LaytimeOperationGroupVM.RowBackground]"),
        new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", resources.GetString("aceb.ExpressionBindings"))});
        this.firstDetailLabel17.Font = new DevExpress.Drawing.DXFont(resources.GetString("$this.aceb.Font"), 9F);
        this.firstDetailLabel17.LocationFloat = new DevExpress.Utils.PointFloat(116F, 3F);
        this.firstDetailLabel17.Multiline = true;
        this.firstDetailLabel17.Name = "aceb";
        this.firstDetailLabel17.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 2, 0, 0, 100F);
        this.firstDetailLabel17.SizeF = new System.Drawing.SizeF(112F, 122F);
        this.firstDetailLabel17.StylePriority.UseFont = false;
        this.firstDetailLabel17.StylePriority.UsePadding = false;
        this.firstDetailLabel17.StylePriority.UseTextAlignment = false;
        this.firstDetailLabel17.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        this.firstDetailLabel17.TextFormatString = "{0}";
        this.firstDetailLabel17.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.PrintFifthValue);
        // 
        // firstReportHeaderBand
        // 
        this.firstReportHeaderBand.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
        this.firstHeaderLabel1,
        this.firstHeaderLabel2,
        this.firstHeaderLabel3,
        this.firstHeaderLabel4,
        this.firstHeaderLabel5,
        this.firstHeaderLabel6,
        this.firstHeaderLabel7,
        this.firstHeaderLabel8,
        this.firstHeaderLabel9,
        this.firstHeaderLabel10,
        this.firstHeaderLabel11,
        this.firstHeaderLabel12,
        this.firstHeaderLabel13,
        this.firstHeaderLabel14,
        this.firstHeaderLabel15,
        this.firstHeaderLabel16,
        this.firstHeaderLabel17,
        this.firstHeaderLabel18,
        this.firstHeaderLabel19,
        this.firstHeaderLabel20});
        this.firstReportHeaderBand.HeightF = 220.8335F;
        this.firstReportHeaderBand.Name = "acec";
        // 
        // firstHeaderLabel1
        // 
        this.firstHeaderLabel1.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
        this.firstHeaderLabel1.CanGrow = false;
        this.firstHeaderLabel1.Font = new DevExpress.Drawing.DXFont(resources.GetString("$this.aced.Font"), 9F);
        this.firstHeaderLabel1.LocationFloat = new DevExpress.Utils.PointFloat(501F, 502F);
        this.firstHeaderLabel1.Multiline = true;
        this.firstHeaderLabel1.Name = "aced";
        this.firstHeaderLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 0, 0, 0, 100F);
        this.firstHeaderLabel1.SizeF = new System.Drawing.SizeF(7F, 122F);
        this.firstHeaderLabel1.StyleName = "acir";
        this.firstHeaderLabel1.StylePriority.UseBorders = false;
        this.firstHeaderLabel1.StylePriority.UseFont = false;
        this.firstHeaderLabel1.StylePriority.UsePadding = false;
        this.firstHeaderLabel1.StylePriority.UseTextAlignment = false;
        this.firstHeaderLabel1.Text = "aced";
        this.firstHeaderLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
        // 
        // firstHeaderLabel2
        // 
        this.firstHeaderLabel2.Borders = DevExpress.XtraPrinting.BorderSide.Top;
        this.firstHeaderLabel2.CanGrow = false;
        this.firstHeaderLabel2.Font = new DevExpress.Drawing.DXFont(resources.GetString("$this.acee.Font"), 9F);
        this.firstHeaderLabel2.LocationFloat = new DevExpress.Utils.PointFloat(503F, 504F);
        this.firstHeaderLabel2.Multiline = true;
        this.firstHeaderLabel2.Name = "acee";
        this.firstHeaderLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.firstHeaderLabel2.SizeF = new System.Drawing.SizeF(10F, 122F);
        this.firstHeaderLabel2.StyleName = "acir";
        this.firstHeaderLabel2.StylePriority.UseBorders = false;
        this.firstHeaderLabel2.StylePriority.UseFont = false;
        this.firstHeaderLabel2.StylePriority.UsePadding = false;
        this.firstHeaderLabel2.StylePriority.UseTextAlignment = false;
        this.firstHeaderLabel2.Text = "acee";
        this.firstHeaderLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
        // 
        // firstHeaderLabel3
        // 
        this.firstHeaderLabel3.Borders = DevExpress.XtraPrinting.BorderSide.Top;
        this.firstHeaderLabel3.CanGrow = false;
        this.firstHeaderLabel3.Font = new DevExpress.Drawing.DXFont(resources.GetString("$this.acef.Font"), 9F);
        this.firstHeaderLabel3.LocationFloat = new DevExpress.Utils.PointFloat(505F, 504F);
        this.firstHeaderLabel3.Multiline = true;
        this.firstHeaderLabel3.Name = "acef";
        this.firstHeaderLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.firstHeaderLabel3.SizeF = new System.Drawing.SizeF(10F, 122F);
        this.firstHeaderLabel3.StyleName = "acir";
        this.firstHeaderLabel3.StylePriority.UseBorders = false;
        this.firstHeaderLabel3.StylePriority.UseFont = false;
        this.firstHeaderLabel3.StylePriority.UsePadding = false;
        this.firstHeaderLabel3.StylePriority.UseTextAlignment = false;
        this.firstHeaderLabel3.Text = "acef";
        this.firstHeaderLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
        // 
        // firstHeaderLabel4
        // 
        this.firstHeaderLabel4.Borders = DevExpress.XtraPrinting.BorderSide.Top;
        this.firstHeaderLabel4.CanGrow = false;
        this.firstHeaderLabel4.Font = new DevExpress.Drawing.DXFont(resources.GetString("$this.aceg.Font"), 9F);
        this.firstHeaderLabel4.LocationFloat = new DevExpress.Utils.PointFloat(501F, 504F);
        this.firstHeaderLabel4.Multiline = true;
        this.firstHeaderLabel4.Name = "aceg";
        this.firstHeaderLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.firstHeaderLabel4.SizeF = new System.Drawing.SizeF(10F, 122F);
        this.firstHeaderLabel4.StyleName = "acir";
        this.firstHeaderLabel4.StylePriority.UseBorders = false;
        this.firstHeaderLabel4.StylePriority.UseFont = false;
        this.firstHeaderLabel4.StylePriority.UsePadding = false;
        this.firstHeaderLabel4.StylePriority.UseTextAlignment = false;
        this.firstHeaderLabel4.Text = "aceg";
        this.firstHeaderLabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
        // 
        // firstHeaderLabel5
        // 
        this.firstHeaderLabel5.CanGrow = false;
        this.firstHeaderLabel5.Font = new DevExpress.Drawing.DXFont(resources.GetString("$this.aceh.Font"), 9F);
        this.firstHeaderLabel5.LocationFloat = new DevExpress.Utils.PointFloat(506F, 507F);
        this.firstHeaderLabel5.Multiline = true;
        this.firstHeaderLabel5.Name = "aceh";
        this.firstHeaderLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 6, 0, 0, 100F);
        this.firstHeaderLabel5.SizeF = new System.Drawing.SizeF(508F, 15F);
        this.firstHeaderLabel5.StyleName = "acir";
        this.firstHeaderLabel5.StylePriority.UseBorders = false;
        this.firstHeaderLabel5.StylePriority.UseFont = false;
        this.firstHeaderLabel5.StylePriority.UsePadding = false;
        this.firstHeaderLabel5.StylePriority.UseTextAlignment = false;
        this.firstHeaderLabel5.Text = "aceh";
        this.firstHeaderLabel5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
        // 
        // firstHeaderLabel6
        // 
        this.firstHeaderLabel6.CanGrow = false;
        this.firstHeaderLabel6.Font = new DevExpress.Drawing.DXFont(resources.GetString("$this.acei.Font"), 9F);
        this.firstHeaderLabel6.LocationFloat = new DevExpress.Utils.PointFloat(509F, 504F);
        this.firstHeaderLabel6.Multiline = true;
        this.firstHeaderLabel6.Name = "acei";
        this.firstHeaderLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100F);
        this.firstHeaderLabel6.SizeF = new System.Drawing.SizeF(14F, 15F);
        this.firstHeaderLabel6.StyleName = "acir";
        this.firstHeaderLabel6.StylePriority.UseBorders = false;
        this.firstHeaderLabel6.StylePriority.UseFont = false;
        this.firstHeaderLabel6.StylePriority.UsePadding = false;
        this.firstHeaderLabel6.StylePriority.UseTextAlignment = false;
        this.firstHeaderLabel6.Text = "acei";
        this.firstHeaderLabel6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
        // 
        // firstHeaderLabel7
        // 
        this.firstHeaderLabel7.CanGrow = false;
        this.firstHeaderLabel7.Font = new DevExpress.Drawing.DXFont(resources.GetString("$this.acej.Font"), 9F);
        this.firstHeaderLabel7.LocationFloat = new DevExpress.Utils.PointFloat(510F, 504F);
        this.firstHeaderLabel7.Multiline = true;
        this.firstHeaderLabel7.Name = "acej";
        this.firstHeaderLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 4, 0, 0, 100F);
        this.firstHeaderLabel7.SizeF = new System.Drawing.SizeF(104F, 511F);
        this.firstHeaderLabel7.StyleName = "acir";
        this.firstHeaderLabel7.StylePriority.UseBorders = false;
        this.firstHeaderLabel7.StylePriority.UseFont = false;
        this.firstHeaderLabel7.StylePriority.UsePadding = false;
        this.firstHeaderLabel7.StylePriority.UseTextAlignment = false;
        this.firstHeaderLabel7.Text = "acej";
        this.firstHeaderLabel7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
        // 
        // firstHeaderLabel8
        // 
        this.firstHeaderLabel8.CanGrow = false;
        this.firstHeaderLabel8.Font = new DevExpress.Drawing.DXFont(resources.GetString("$this.acek.Font"), 9F);
        this.firstHeaderLabel8.LocationFloat = new DevExpress.Utils.PointFloat(512F, 504F);
        this.firstHeaderLabel8.Multiline = true;
        this.firstHeaderLabel8.Name = "acek";
        this.firstHeaderLabel8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.firstHeaderLabel8.SizeF = new System.Drawing.SizeF(513F, 511F);
        this.firstHeaderLabel8.StyleName = "acir";
        this.firstHeaderLabel8.StylePriority.UseBorders = false;
        this.firstHeaderLabel8.StylePriority.UseFont = false;
        this.firstHeaderLabel8.StylePriority.UsePadding = false;
        this.firstHeaderLabel8.StylePriority.UseTextAlignment = false;
        this.firstHeaderLabel8.Text = "acek";
        this.firstHeaderLabel8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
        // 
        // firstHeaderLabel9
        // 
        this.firstHeaderLabel9.CanGrow = false;
        this.firstHeaderLabel9.Font = new DevExpress.Drawing.DXFont(resources.GetString("$this.acel.Font"), 9F);
        this.firstHeaderLabel9.LocationFloat = new DevExpress.Utils.PointFloat(514F, 504F);
        this.firstHeaderLabel9.Multiline = true;
        this.firstHeaderLabel9.Name = "acel";
        this.firstHeaderLabel9.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 4, 0, 0, 100F);
        this.firstHeaderLabel9.SizeF = new System.Drawing.SizeF(112F, 511F);
        this.firstHeaderLabel9.StyleName = "acir";
        this.firstHeaderLabel9.StylePriority.UseBorders = false;
        this.firstHeaderLabel9.StylePriority.UseFont = false;
        this.firstHeaderLabel9.StylePriority.UsePadding = false;
        this.firstHeaderLabel9.StylePriority.UseTextAlignment = false;
        this.firstHeaderLabel9.Text = "acel";
        this.firstHeaderLabel9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
        // 
        // firstHeaderLabel10
        // 
        this.firstHeaderLabel10.CanGrow = false;
        this.firstHeaderLabel10.Font = new DevExpress.Drawing.DXFont(resources.GetString("$this.acem.Font"), 9F);
        this.firstHeaderLabel10.LocationFloat = new DevExpress.Utils.PointFloat(515F, 504F);
        this.firstHeaderLabel10.Multiline = true;
        this.firstHeaderLabel10.Name = "acem";
        this.firstHeaderLabel10.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100F);
        this.firstHeaderLabel10.SizeF = new System.Drawing.SizeF(1F, 15F);
        this.firstHeaderLabel10.StyleName = "acir";
        this.firstHeaderLabel10.StylePriority.UseBorders = false;
        this.firstHeaderLabel10.StylePriority.UseFont = false;
        this.firstHeaderLabel10.StylePriority.UsePadding = false;
        this.firstHeaderLabel10.StylePriority.UseTextAlignment = false;
        this.firstHeaderLabel10.Text = "acem";
        this.firstHeaderLabel10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        // 
        // firstHeaderLabel11
        // 
        this.firstHeaderLabel11.CanGrow = false;
        this.firstHeaderLabel11.Font = new DevExpress.Drawing.DXFont(resources.GetString("$this.acen.Font"), 9F);
        this.firstHeaderLabel11.LocationFloat = new DevExpress.Utils.PointFloat(516F, 504F);
        this.firstHeaderLabel11.Multiline = true;
        this.firstHeaderLabel11.Name = "acen";
        this.firstHeaderLabel11.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 2, 0, 0, 100F);
        this.firstHeaderLabel11.SizeF = new System.Drawing.SizeF(517F, 511F);
        this.firstHeaderLabel11.StyleName = "acir";
        this.firstHeaderLabel11.StylePriority.UseBorders = false;
        this.firstHeaderLabel11.StylePriority.UseFont = false;
        this.firstHeaderLabel11.StylePriority.UsePadding = false;
        this.firstHeaderLabel11.StylePriority.UseTextAlignment = false;
        this.firstHeaderLabel11.Text = "acen";
        this.firstHeaderLabel11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
        // 
        // firstHeaderLabel12
        // 
        this.firstHeaderLabel12.CanGrow = false;
        this.firstHeaderLabel12.Font = new DevExpress.Drawing.DXFont(resources.GetString("$this.aceo.Font"), 9F);
        this.firstHeaderLabel12.LocationFloat = new DevExpress.Utils.PointFloat(518F, 504F);
        this.firstHeaderLabel12.Multiline = true;
        this.firstHeaderLabel12.Name = "aceo";
        this.firstHeaderLabel12.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 2, 0, 0, 100F);
        this.firstHeaderLabel12.SizeF = new System.Drawing.SizeF(112F, 15F);
        this.firstHeaderLabel12.StyleName = "acir";
        this.firstHeaderLabel12.StylePriority.UseBorders = false;
        this.firstHeaderLabel12.StylePriority.UseFont = false;
        this.firstHeaderLabel12.StylePriority.UsePadding = false;
        this.firstHeaderLabel12.StylePriority.UseTextAlignment = false;
        this.firstHeaderLabel12.Text = "aceo";
        this.firstHeaderLabel12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
        // 
        // firstHeaderLabel13
        // 
        this.firstHeaderLabel13.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
        this.firstHeaderLabel13.CanGrow = false;
        this.firstHeaderLabel13.Font = new DevExpress.Drawing.DXFont(resources.GetString("$this.acep.Font"), 9F);
        this.firstHeaderLabel13.LocationFloat = new DevExpress.Utils.PointFloat(519F, 520F);
        this.firstHeaderLabel13.Multiline = true;
        this.firstHeaderLabel13.Name = "acep";
        this.firstHeaderLabel13.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 0, 0, 0, 100F);
        this.firstHeaderLabel13.SizeF = new System.Drawing.SizeF(7F, 122F);
        this.firstHeaderLabel13.StyleName = "acir";
        this.firstHeaderLabel13.StylePriority.UseBorders = false;
        this.firstHeaderLabel13.StylePriority.UseFont = false;
        this.firstHeaderLabel13.StylePriority.UsePadding = false;
        this.firstHeaderLabel13.StylePriority.UseTextAlignment = false;
        this.firstHeaderLabel13.Text = "acep";
        this.firstHeaderLabel13.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
        // 
        // firstHeaderLabel14
        // 
        this.firstHeaderLabel14.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
        this.firstHeaderLabel14.CanGrow = false;
        this.firstHeaderLabel14.Font = new DevExpress.Drawing.DXFont(resources.GetString("$this.aceq.Font"), 9F);
        this.firstHeaderLabel14.LocationFloat = new DevExpress.Utils.PointFloat(521F, 502F);
        this.firstHeaderLabel14.Multiline = true;
        this.firstHeaderLabel14.Name = "aceq";
        this.firstHeaderLabel14.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 0, 0, 0, 100F);
        this.firstHeaderLabel14.SizeF = new System.Drawing.SizeF(7F, 122F);
        this.firstHeaderLabel14.StyleName = "acir";
        this.firstHeaderLabel14.StylePriority.UseBorders = false;
        this.firstHeaderLabel14.StylePriority.UseFont = false;
        this.firstHeaderLabel14.StylePriority.UsePadding = false;
        this.firstHeaderLabel14.StylePriority.UseTextAlignment = false;
        this.firstHeaderLabel14.Text = "aceq";
        this.firstHeaderLabel14.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
        // 
        // firstHeaderLabel15
        // 
        this.firstHeaderLabel15.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
        this.firstHeaderLabel15.CanGrow = false;
        this.firstHeaderLabel15.Font = new DevExpress.Drawing.DXFont(resources.GetString("$this.acer.Font"), 9F);
        this.firstHeaderLabel15.LocationFloat = new DevExpress.Utils.PointFloat(522F, 520F);
        this.firstHeaderLabel15.Multiline = true;
        this.firstHeaderLabel15.Name = "acer";
        this.firstHeaderLabel15.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 0, 0, 0, 100F);
        this.firstHeaderLabel15.SizeF = new System.Drawing.SizeF(7F, 122F);
        this.firstHeaderLabel15.StyleName = "acir";
        this.firstHeaderLabel15.StylePriority.UseBorders = false;
        this.firstHeaderLabel15.StylePriority.UseFont = false;
        this.firstHeaderLabel15.StylePriority.UsePadding = false;
        this.firstHeaderLabel15.StylePriority.UseTextAlignment = false;
        this.firstHeaderLabel15.Text = "aceq";
        this.firstHeaderLabel15.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
        // 
        // firstHeaderLabel16
        // 
        this.firstHeaderLabel16.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
        this.firstHeaderLabel16.CanGrow = false;
        this.firstHeaderLabel16.Font = new DevExpress.Drawing.DXFont(resources.GetString("$this.aces.Font"), 9F);
        this.firstHeaderLabel16.LocationFloat = new DevExpress.Utils.PointFloat(523F, 520F);
        this.firstHeaderLabel16.Multiline = true;
        this.firstHeaderLabel16.Name = "aces";
        this.firstHeaderLabel16.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 0, 0, 0, 100F);
        this.firstHeaderLabel16.SizeF = new System.Drawing.SizeF(7F, 122F);
        this.firstHeaderLabel16.StyleName = "acir";
        this.firstHeaderLabel16.StylePriority.UseBorders = false;
        this.firstHeaderLabel16.StylePriority.UseFont = false;
        this.firstHeaderLabel16.StylePriority.UsePadding = false;
        this.firstHeaderLabel16.StylePriority.UseTextAlignment = false;
        this.firstHeaderLabel16.Text = "acep";
        this.firstHeaderLabel16.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
        // 
        // firstHeaderLabel17
        // 
        this.firstHeaderLabel17.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
        this.firstHeaderLabel17.CanGrow = false;
        this.firstHeaderLabel17.Font = new DevExpress.Drawing.DXFont(resources.GetString("$this.acet.Font"), 9F);
        this.firstHeaderLabel17.LocationFloat = new DevExpress.Utils.PointFloat(505F, 520F);
        this.firstHeaderLabel17.Multiline = true;
        this.firstHeaderLabel17.Name = "acet";
        this.firstHeaderLabel17.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 0, 0, 0, 100F);
        this.firstHeaderLabel17.SizeF = new System.Drawing.SizeF(7F, 122F);
        this.firstHeaderLabel17.StyleName = "acir";
        this.firstHeaderLabel17.StylePriority.UseBorders = false;
        this.firstHeaderLabel17.StylePriority.UseFont = false;
        this.firstHeaderLabel17.StylePriority.UsePadding = false;
        this.firstHeaderLabel17.StylePriority.UseTextAlignment = false;
        this.firstHeaderLabel17.Text = "aced";
        this.firstHeaderLabel17.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
        // 
        // firstHeaderLabel18
        // 
        this.firstHeaderLabel18.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
        this.firstHeaderLabel18.CanGrow = false;
        this.firstHeaderLabel18.Font = new DevExpress.Drawing.DXFont(resources.GetString("$this.aceu.Font"), 9F);
        this.firstHeaderLabel18.LocationFloat = new DevExpress.Utils.PointFloat(503F, 520F);
        this.firstHeaderLabel18.Multiline = true;
        this.firstHeaderLabel18.Name = "aceu";
        this.firstHeaderLabel18.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 0, 0, 0, 100F);
        this.firstHeaderLabel18.SizeF = new System.Drawing.SizeF(7F, 122F);
        this.firstHeaderLabel18.StyleName = "acir";
        this.firstHeaderLabel18.StylePriority.UseBorders = false;
        this.firstHeaderLabel18.StylePriority.UseFont = false;
        this.firstHeaderLabel18.StylePriority.UsePadding = false;
        this.firstHeaderLabel18.StylePriority.UseTextAlignment = false;
        this.firstHeaderLabel18.Text = "aced";
        this.firstHeaderLabel18.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
        // 
        // firstHeaderLabel19
        // 
        this.firstHeaderLabel19.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
        this.firstHeaderLabel19.CanGrow = false;
        this.firstHeaderLabel19.Font = new DevExpress.Drawing.DXFont(resources.GetString("$this.acev.Font"), 9F);
        this.firstHeaderLabel19.LocationFloat = new DevExpress.Utils.PointFloat(524F, 525F);
        this.firstHeaderLabel19.Multiline = true;
        this.firstHeaderLabel19.Name = "acev";
        this.firstHeaderLabel19.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 0, 0, 0, 100F);
        this.firstHeaderLabel19.SizeF = new System.Drawing.SizeF(7F, 122F);
        this.firstHeaderLabel19.StyleName = "acir";
        this.firstHeaderLabel19.StylePriority.UseBorders = false;
        this.firstHeaderLabel19.StylePriority.UseFont = false;
        this.firstHeaderLabel19.StylePriority.UsePadding = false;
        this.firstHeaderLabel19.StylePriority.UseTextAlignment = false;
        this.firstHeaderLabel19.Text = "acep";
        this.firstHeaderLabel19.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
        // 
        // firstHeaderLabel20
        // 
        this.firstHeaderLabel20.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
        this.firstHeaderLabel20.CanGrow = false;
        this.firstHeaderLabel20.Font = new DevExpress.Drawing.DXFont(resources.GetString("$this.acew.Font"), 9F);
        this.firstHeaderLabel20.LocationFloat = new DevExpress.Utils.PointFloat(526F, 520F);
        this.firstHeaderLabel20.Multiline = true;
        this.firstHeaderLabel20.Name = "acew";
        this.firstHeaderLabel20.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 0, 0, 0, 100F);
        this.firstHeaderLabel20.SizeF = new System.Drawing.SizeF(7F, 122F);
        this.firstHeaderLabel20.StyleName = "acir";
        this.firstHeaderLabel20.StylePriority.UseBorders = false;
        this.firstHeaderLabel20.StylePriority.UseFont = false;
        this.firstHeaderLabel20.StylePriority.UsePadding = false;
        this.firstHeaderLabel20.StylePriority.UseTextAlignment = false;
        this.firstHeaderLabel20.Text = "aceq";
        this.firstHeaderLabel20.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
        // 
        // firstReportFooterBand
        // 
        this.firstReportFooterBand.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
        this.firstFooterLine});
        this.firstReportFooterBand.HeightF = 155F;
        this.firstReportFooterBand.Name = "acic";
        // 
        // firstFooterLine
        // 
        this.firstFooterLine.LocationFloat = new DevExpress.Utils.PointFloat(116F, 3F);
        this.firstFooterLine.Name = "acid";
        this.firstFooterLine.SizeF = new System.Drawing.SizeF(527F, 155F);
        // 
        // objectDataSource
        // 
        this.objectDataSource.DataSource = typeof(global::Jaldevo.Tramper.ViewModel.Laytime.LaytimeOperationGroupVM);
        this.objectDataSource.Name = "objectDataSource";
        // 
        // secondDetailReportBand
        // 
        this.secondDetailReportBand.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
        this.secondDetailBand});
        this.secondDetailReportBand.Level = 5;
        this.secondDetailReportBand.Name = "acex";
        // 
        // secondDetailBand
        // 
        this.secondDetailBand.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
        this.secondDetailLine,
        this.secondDetailLabel1,
        this.secondDetailLabel2,
        this.secondDetailLabel3,
        this.secondDetailLabel4,
        this.secondDetailLabel5,
        this.secondDetailLabel6,
        this.secondDetailLabel7,
        this.dateLabel,
        this.periodLabel,
        this.secondDetailLabel8,
        this.totalLabel,
        this.noteLabel,
        this.secondDetailLabel9,
        this.secondDetailLabel10,
        this.secondDetailLabel11,
        this.secondDetailLabel12,
        this.secondDetailLabel13,
        this.secondDetailLabel14,
        this.secondDetailLabel15,
        this.secondDetailLabel16,
        this.secondDetailLabel17,
        this.secondDetailLabel18});
        this.secondDetailBand.Name = "acey";
        // 
        // secondDetailLine
        // 
        this.secondDetailLine.LocationFloat = new DevExpress.Utils.PointFloat(116F, 201F);
        this.secondDetailLine.Name = "acii";
        this.secondDetailLine.SizeF = new System.Drawing.SizeF(528F, 155F);
        // 
        // secondDetailLabel1
        // 
        this.secondDetailLabel1.CanGrow = false;
        this.secondDetailLabel1.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
        new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "BackColor", "[Jaldevo.Tramper.ViewModel.Laytime.LaytimeOperationGroupVM.Value2]")});
        this.secondDetailLabel1.Font = new DevExpress.Drawing.DXFont(resources.GetString("$this.acez.Font"), 9F);
        this.secondDetailLabel1.LocationFloat = new DevExpress.Utils.PointFloat(501F, 529F);
        this.secondDetailLabel1.Multiline = true;
        this.secondDetailLabel1.Name = "acez";
        this.secondDetailLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.secondDetailLabel1.SizeF = new System.Drawing.SizeF(7F, 122F);
        this.secondDetailLabel1.StylePriority.UseFont = false;
        this.secondDetailLabel1.StylePriority.UsePadding = false;
        this.secondDetailLabel1.StylePriority.UseTextAlignment = false;
        this.secondDetailLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
        this.secondDetailLabel1.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.secondDetailLabel1.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.PrintTotal);
        // 
        // secondDetailLabel2
        // 
        this.secondDetailLabel2.CanGrow = false;
        this.secondDetailLabel2.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
        new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "BackColor", "[Jaldevo.Tramper.ViewModel.Laytime.LaytimeOperationGroupVM.Value2]")});
        this.secondDetailLabel2.Font = new DevExpress.Drawing.DXFont(resources.GetString("$this.acfa.Font"), 9F);
        this.secondDetailLabel2.LocationFloat = new DevExpress.Utils.PointFloat(519F, 529F);
        this.secondDetailLabel2.Multiline = true;
        this.secondDetailLabel2.Name = "acfa";
        this.secondDetailLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.secondDetailLabel2.SizeF = new System.Drawing.SizeF(7F, 122F);
        this.secondDetailLabel2.StylePriority.UseFont = false;
        this.secondDetailLabel2.StylePriority.UsePadding = false;
        this.secondDetailLabel2.StylePriority.UseTextAlignment = false;
        this.secondDetailLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
        this.secondDetailLabel2.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.secondDetailLabel2.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.FormatTitleLabel);
        // 
        // secondDetailLabel3
        // 
        this.secondDetailLabel3.CanGrow = false;
        this.secondDetailLabel3.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
        new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "BackColor", "[Jaldevo.Tramper.ViewModel.Laytime.LaytimeOperationGroupVM.Value2]")});
        this.secondDetailLabel3.Font = new DevExpress.Drawing.DXFont(resources.GetString("$this.acfb.Font"), 9F);
        this.secondDetailLabel3.LocationFloat = new DevExpress.Utils.PointFloat(521F, 529F);
        this.secondDetailLabel3.Multiline = true;
        this.secondDetailLabel3.Name = "acfb";
        this.secondDetailLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.secondDetailLabel3.SizeF = new System.Drawing.SizeF(7F, 122F);
        this.secondDetailLabel3.StylePriority.UseFont = false;
        this.secondDetailLabel3.StylePriority.UsePadding = false;
        this.secondDetailLabel3.StylePriority.UseTextAlignment = false;
        this.secondDetailLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
        this.secondDetailLabel3.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.secondDetailLabel3.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.FormatDateLabel);
        // 
        // secondDetailLabel4
        // 
        this.secondDetailLabel4.CanGrow = false;
        this.secondDetailLabel4.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
        new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "BackColor", "[Jaldevo.Tramper.ViewModel.Laytime.LaytimeOperationGroupVM.BackColor]")});
        this.secondDetailLabel4.Font = new DevExpress.Drawing.DXFont(resources.GetString("$this.acfc.Font"), 9F);
        this.secondDetailLabel4.LocationFloat = new DevExpress.Utils.PointFloat(505F, 529F);
        this.secondDetailLabel4.Multiline = true;
        this.secondDetailLabel4.Name = "acfc";
        this.secondDetailLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.secondDetailLabel4.SizeF = new System.Drawing.SizeF(7F, 122F);
        this.secondDetailLabel4.StylePriority.UseFont = false;
        this.secondDetailLabel4.StylePriority.UsePadding = false;
        this.secondDetailLabel4.StylePriority.UseTextAlignment = false;
        this.secondDetailLabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
        this.secondDetailLabel4.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.secondDetailLabel4.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.FormatPeriodLabel);
        // 
        // secondDetailLabel5
        // 
        this.secondDetailLabel5.CanGrow = false;
        this.secondDetailLabel5.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
        new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "BackColor", "[Jaldevo.Tramper.ViewModel.Laytime.LaytimeOperationGroupVM.BackColor]")});
        this.secondDetailLabel5.Font = new DevExpress.Drawing.DXFont(resources.GetString("$this.acfd.Font"), 9F);
        this.secondDetailLabel5.LocationFloat = new DevExpress.Utils.PointFloat(523F, 529F);
        this.secondDetailLabel5.Multiline = true;
        this.secondDetailLabel5.Name = "acfd";
        this.secondDetailLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.secondDetailLabel5.SizeF = new System.Drawing.SizeF(7F, 122F);
        this.secondDetailLabel5.StylePriority.UseFont = false;
        this.secondDetailLabel5.StylePriority.UsePadding = false;
        this.secondDetailLabel5.StylePriority.UseTextAlignment = false;
        this.secondDetailLabel5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
        this.secondDetailLabel5.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.secondDetailLabel5.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.FormatTotalLabel);
        // 
        // secondDetailLabel6
        // 
        this.secondDetailLabel6.CanGrow = false;
        this.secondDetailLabel6.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
        new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "BackColor", "[Jaldevo.Tramper.ViewModel.Laytime.LaytimeOperationGroupVM.BackColor]")});
        this.secondDetailLabel6.Font = new DevExpress.Drawing.DXFont(resources.GetString("$this.acfe.Font"), 9F);
        this.secondDetailLabel6.LocationFloat = new DevExpress.Utils.PointFloat(522F, 529F);
        this.secondDetailLabel6.Multiline = true;
        this.secondDetailLabel6.Name = "acfe";
        this.secondDetailLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.secondDetailLabel6.SizeF = new System.Drawing.SizeF(7F, 122F);
        this.secondDetailLabel6.StylePriority.UseFont = false;
        this.secondDetailLabel6.StylePriority.UsePadding = false;
        this.secondDetailLabel6.StylePriority.UseTextAlignment = false;
        this.secondDetailLabel6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
        this.secondDetailLabel6.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.secondDetailLabel6.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.FormatNoteLabel);
        // 
        // secondDetailLabel7
        // 
        this.secondDetailLabel7.CanGrow = false;
        this.secondDetailLabel7.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
        new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "BackColor", "[Jaldevo.Tramper.ViewModel.Laytime.LaytimeOperationGroupVM.BinName]")});
        this.secondDetailLabel7.Font = new DevExpress.Drawing.DXFont(resources.GetString("$this.acff.Font"), 9F);
        this.secondDetailLabel7.LocationFloat = new DevExpress.Utils.PointFloat(503F, 529F);
        this.secondDetailLabel7.Multiline = true;
        this.secondDetailLabel7.Name = "acff";
        this.secondDetailLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.secondDetailLabel7.SizeF = new System.Drawing.SizeF(7F, 122F);
        this.secondDetailLabel7.StylePriority.UseFont = false;
        this.secondDetailLabel7.StylePriority.UsePadding = false;
        this.secondDetailLabel7.StylePriority.UseTextAlignment = false;
        this.secondDetailLabel7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
        this.secondDetailLabel7.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.secondDetailLabel7.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.FormatSignatureLabel);
        // 
        // dateLabel
        // 
        this.dateLabel.CanGrow = false;
        this.dateLabel.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
        new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "BackColor", "[Jaldevo.Tramper.ViewModel.Laytime.LaytimeOperationGroupVM.BinName]")});
        this.dateLabel.Font = new DevExpress.Drawing.DXFont(resources.GetString("$this.acfg.Font"), 9F);
        this.dateLabel.LocationFloat = new DevExpress.Utils.PointFloat(524F, 529F);
        this.dateLabel.Multiline = true;
        this.dateLabel.Name = "acfg";
        this.dateLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.dateLabel.SizeF = new System.Drawing.SizeF(7F, 122F);
        this.dateLabel.StylePriority.UseFont = false;
        this.dateLabel.StylePriority.UsePadding = false;
        this.dateLabel.StylePriority.UseTextAlignment = false;
        this.dateLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
        this.dateLabel.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.dateLabel.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.FormatSignatureLabel);
        // 
        // periodLabel
        // 
        this.periodLabel.CanGrow = false;
        this.periodLabel.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
        new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "BackColor", "[Jaldevo.Tramper.ViewModel.Laytime.LaytimeOperationGroupVM.BinName]")});
        this.periodLabel.Font = new DevExpress.Drawing.DXFont(resources.GetString("$this.acfh.Font"), 9F);
        this.periodLabel.LocationFloat = new DevExpress.Utils.PointFloat(526F, 529F);
        this.periodLabel.Multiline = true;
        this.periodLabel.Name = "acfh";
        this.periodLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.periodLabel.SizeF = new System.Drawing.SizeF(7F, 122F);
        this.periodLabel.StylePriority.UseFont = false;
        this.periodLabel.StylePriority.UsePadding = false;
        this.periodLabel.StylePriority.UseTextAlignment = false;
        this.periodLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
        this.periodLabel.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.periodLabel.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.FormatSignatureLabel);
        // 
        // secondDetailLabel8
        // 
        this.secondDetailLabel8.Font = new DevExpress.Drawing.DXFont(resources.GetString("$this.acfi.Font"), 9F, DevExpress.Drawing.DXFontStyle.Bold);
        this.secondDetailLabel8.LocationFloat = new DevExpress.Utils.PointFloat(530F, 531F);
        this.secondDetailLabel8.Multiline = true;
        this.secondDetailLabel8.Name = "acfi";
        this.secondDetailLabel8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 7, 0, 0, 100F);
        this.secondDetailLabel8.SizeF = new System.Drawing.SizeF(532F, 122F);
        this.secondDetailLabel8.StylePriority.UseFont = false;
        this.secondDetailLabel8.StylePriority.UsePadding = false;
        this.secondDetailLabel8.StylePriority.UseTextAlignment = false;
        this.secondDetailLabel8.Text = "acfi";
        this.secondDetailLabel8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
        // 
        // totalLabel
        // 
        this.totalLabel.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
        new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "BackColor", "[Jaldevo.Tramper.ViewModel.Laytime.LaytimeOperationGroupVM.BinName]"),
        new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Jaldevo.Tramper.ViewModel.Laytime.LaytimeOperationGroupVM.LoadingName]")});
        this.totalLabel.Font = new DevExpress.Drawing.DXFont(resources.GetString("$this.acfj.Font"), 9F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
        new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
        this.totalLabel.LocationFloat = new DevExpress.Utils.PointFloat(533F, 534F);
        this.totalLabel.Multiline = true;
        this.totalLabel.Name = "acfj";
        this.totalLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.totalLabel.SizeF = new System.Drawing.SizeF(2F, 2F);
        this.totalLabel.StylePriority.UseFont = false;
        this.totalLabel.StylePriority.UsePadding = false;
        this.totalLabel.StylePriority.UseTextAlignment = false;
        this.totalLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
        this.totalLabel.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.FormatCaptionLabel);
        // 
        // noteLabel
        // 
        this.noteLabel.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
        new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "BackColor", "[Jaldevo.Tramper.ViewModel.Laytime.LaytimeOperationGroupVM.BinName]"),
        new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Jaldevo.Tramper.ViewModel.Laytime.LaytimeOperationGroupVM.DischargeName]")});
        this.noteLabel.Font = new DevExpress.Drawing.DXFont(resources.GetString("$this.acfk.Font"), 9F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
        new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
        this.noteLabel.LocationFloat = new DevExpress.Utils.PointFloat(535F, 536F);
        this.noteLabel.Multiline = true;
        this.noteLabel.Name = "acfk";
        this.noteLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.noteLabel.SizeF = new System.Drawing.SizeF(2F, 2F);
        this.noteLabel.StylePriority.UseFont = false;
        this.noteLabel.StylePriority.UsePadding = false;
        this.noteLabel.StylePriority.UseTextAlignment = false;
        this.noteLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
        this.noteLabel.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.FormatCaptionLabel);
        // 
        // secondDetailLabel9
        // 
        this.secondDetailLabel9.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
        new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "BackColor", "[Jaldevo.Tramper.ViewModel.Laytime.LaytimeOperationGroupVM.BinName]"),
        new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Jaldevo.Tramper.ViewModel.Laytime.LaytimeOperationGroupVM.QuantityName]")});
        this.secondDetailLabel9.Font = new DevExpress.Drawing.DXFont(resources.GetString("$this.acfl.Font"), 9F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
        new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
        this.secondDetailLabel9.LocationFloat = new DevExpress.Utils.PointFloat(537F, 536F);
        this.secondDetailLabel9.Multiline = true;
        this.secondDetailLabel9.Name = "acfl";
        this.secondDetailLabel9.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.secondDetailLabel9.SizeF = new System.Drawing.SizeF(15F, 2F);
        this.secondDetailLabel9.StylePriority.UseFont = false;
        this.secondDetailLabel9.StylePriority.UsePadding = false;
        this.secondDetailLabel9.StylePriority.UseTextAlignment = false;
        this.secondDetailLabel9.Text = "achr";
        this.secondDetailLabel9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
        this.secondDetailLabel9.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.secondDetailLabel9.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.FormatCaptionLabel);
        // 
        // secondDetailLabel10
        // 
        this.secondDetailLabel10.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
        new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Jaldevo.Tramper.ViewModel.Laytime.LaytimeOperationGroupVM.QuantityNameGrouping]")});
        this.secondDetailLabel10.Font = new DevExpress.Drawing.DXFont(resources.GetString("$this.acfm.Font"), 9F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
        new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
        this.secondDetailLabel10.LocationFloat = new DevExpress.Utils.PointFloat(538F, 539F);
        this.secondDetailLabel10.Multiline = true;
        this.secondDetailLabel10.Name = "acfm";
        this.secondDetailLabel10.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 7, 0, 0, 100F);
        this.secondDetailLabel10.SizeF = new System.Drawing.SizeF(134F, 2F);
        this.secondDetailLabel10.StylePriority.UseFont = false;
        this.secondDetailLabel10.StylePriority.UsePadding = false;
        this.secondDetailLabel10.StylePriority.UseTextAlignment = false;
        this.secondDetailLabel10.Text = "acfm";
        this.secondDetailLabel10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
        // 
        // secondDetailLabel11
        // 
        this.secondDetailLabel11.Font = new DevExpress.Drawing.DXFont(resources.GetString("$this.acfn.Font"), 9F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
        new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
        this.secondDetailLabel11.LocationFloat = new DevExpress.Utils.PointFloat(540F, 539F);
        this.secondDetailLabel11.Multiline = true;
        this.secondDetailLabel11.Name = "acfn";
        this.secondDetailLabel11.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 2, 0, 0, 100F);
        this.secondDetailLabel11.SizeF = new System.Drawing.SizeF(541F, 2F);
        this.secondDetailLabel11.StylePriority.UseFont = false;
        this.secondDetailLabel11.StylePriority.UsePadding = false;
        this.secondDetailLabel11.StylePriority.UseTextAlignment = false;
        this.secondDetailLabel11.Text = "acfn";
        this.secondDetailLabel11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        // 
        // secondDetailLabel12
        // 
        this.secondDetailLabel12.Font = new DevExpress.Drawing.DXFont(resources.GetString("$this.acfo.Font"), 9F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
        new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
        this.secondDetailLabel12.LocationFloat = new DevExpress.Utils.PointFloat(542F, 539F);
        this.secondDetailLabel12.Multiline = true;
        this.secondDetailLabel12.Name = "acfo";
        this.secondDetailLabel12.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 2, 0, 0, 100F);
        this.secondDetailLabel12.SizeF = new System.Drawing.SizeF(194F, 2F);
        this.secondDetailLabel12.StylePriority.UseFont = false;
        this.secondDetailLabel12.StylePriority.UsePadding = false;
        this.secondDetailLabel12.StylePriority.UseTextAlignment = false;
        this.secondDetailLabel12.Text = "acfo";
        this.secondDetailLabel12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        // 
        // secondDetailLabel13
        // 
        this.secondDetailLabel13.Font = new DevExpress.Drawing.DXFont(resources.GetString("$this.acfp.Font"), 9F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
        new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
        this.secondDetailLabel13.LocationFloat = new DevExpress.Utils.PointFloat(543F, 539F);
        this.secondDetailLabel13.Multiline = true;
        this.secondDetailLabel13.Name = "acfp";
        this.secondDetailLabel13.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 2, 0, 0, 100F);
        this.secondDetailLabel13.SizeF = new System.Drawing.SizeF(160F, 2F);
        this.secondDetailLabel13.StylePriority.UseFont = false;
        this.secondDetailLabel13.StylePriority.UsePadding = false;
        this.secondDetailLabel13.StylePriority.UseTextAlignment = false;
        this.secondDetailLabel13.Text = "acfp";
        this.secondDetailLabel13.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        // 
        // secondDetailLabel14
        // 
        this.secondDetailLabel14.Font = new DevExpress.Drawing.DXFont(resources.GetString("$this.acfq.Font"), 9F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
        new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
        this.secondDetailLabel14.LocationFloat = new DevExpress.Utils.PointFloat(544F, 545F);
        this.secondDetailLabel14.Multiline = true;
        this.secondDetailLabel14.Name = "acfq";
        this.secondDetailLabel14.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 2, 0, 0, 100F);
        this.secondDetailLabel14.SizeF = new System.Drawing.SizeF(541F, 2F);
        this.secondDetailLabel14.StylePriority.UseFont = false;
        this.secondDetailLabel14.StylePriority.UsePadding = false;
        this.secondDetailLabel14.StylePriority.UseTextAlignment = false;
        this.secondDetailLabel14.Text = "acfn";
        this.secondDetailLabel14.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        // 
        // secondDetailLabel15
        // 
        this.secondDetailLabel15.CanGrow = false;
        this.secondDetailLabel15.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
        new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Jaldevo.Tramper.ViewModel.Laytime.LaytimeOperationGroupVM.Name]")});
        this.secondDetailLabel15.Font = new DevExpress.Drawing.DXFont(resources.GetString("$this.acfr.Font"), 9F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
        new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
        this.secondDetailLabel15.LocationFloat = new DevExpress.Utils.PointFloat(546F, 534F);
        this.secondDetailLabel15.Name = "acfr";
        this.secondDetailLabel15.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.secondDetailLabel15.SizeF = new System.Drawing.SizeF(466F, 2F);
        this.secondDetailLabel15.StylePriority.UseFont = false;
        this.secondDetailLabel15.StylePriority.UseTextAlignment = false;
        this.secondDetailLabel15.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
        this.secondDetailLabel15.TextFormatString = "{0}";
        this.secondDetailLabel15.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        // 
        // secondDetailLabel16
        // 
        this.secondDetailLabel16.Font = new DevExpress.Drawing.DXFont(resources.GetString("$this.acfs.Font"), 9F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
        new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
        this.secondDetailLabel16.LocationFloat = new DevExpress.Utils.PointFloat(547F, 534F);
        this.secondDetailLabel16.Multiline = true;
        this.secondDetailLabel16.Name = "acfs";
        this.secondDetailLabel16.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 2, 0, 0, 100F);
        this.secondDetailLabel16.SizeF = new System.Drawing.SizeF(548F, 2F);
        this.secondDetailLabel16.StylePriority.UseFont = false;
        this.secondDetailLabel16.StylePriority.UsePadding = false;
        this.secondDetailLabel16.StylePriority.UseTextAlignment = false;
        this.secondDetailLabel16.Text = "acfs";
        this.secondDetailLabel16.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        // 
        // secondDetailLabel17
        // 
        this.secondDetailLabel17.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
        new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", resources.GetString("acft.ExpressionBindings"))});
        this.secondDetailLabel17.Font = new DevExpress.Drawing.DXFont(resources.GetString("$this.acft.Font"), 9F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
        new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
        this.secondDetailLabel17.LocationFloat = new DevExpress.Utils.PointFloat(549F, 550F);
        this.secondDetailLabel17.Multiline = true;
        this.secondDetailLabel17.Name = "acft";
        this.secondDetailLabel17.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 7, 0, 0, 100F);
        this.secondDetailLabel17.SizeF = new System.Drawing.SizeF(551F, 2F);
        this.secondDetailLabel17.StylePriority.UseFont = false;
        this.secondDetailLabel17.StylePriority.UsePadding = false;
        this.secondDetailLabel17.StylePriority.UseTextAlignment = false;
        this.secondDetailLabel17.Text = "acfm";
        this.secondDetailLabel17.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
        // 
        // secondDetailLabel18
        // 
        this.secondDetailLabel18.CanGrow = false;
        this.secondDetailLabel18.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
        new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", " (Iif ([AvgExRate] Is Null, \'\', \'@\' + IsNullOrEmpty ([Jaldevo.Tramper.ViewModel.Laytime.LaytimeO" +
                    "perationGroupVM.AvgExRate], \'0.00\') + \' \' + [Jaldevo.Tramper.ViewModel.Laytime.Laytim" +
                    "eOperationGroupVM.RateName1]))"),
        new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "[Jaldevo.Tramper.ViewModel.Laytime.LaytimeOperationGroupVM.Visible]")});
        this.secondDetailLabel18.Font = new DevExpress.Drawing.DXFont(resources.GetString("$this.acfu.Font"), 9F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
        new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
        this.secondDetailLabel18.LocationFloat = new DevExpress.Utils.PointFloat(552F, 97F);
        this.secondDetailLabel18.Multiline = true;
        this.secondDetailLabel18.Name = "acfu";
        this.secondDetailLabel18.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.secondDetailLabel18.SizeF = new System.Drawing.SizeF(553F, 2F);
        this.secondDetailLabel18.StylePriority.UseFont = false;
        this.secondDetailLabel18.StylePriority.UseTextAlignment = false;
        this.secondDetailLabel18.Text = "acgf";
        this.secondDetailLabel18.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
        this.secondDetailLabel18.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        // 
        // thirdDetailReportBand
        // 
        this.thirdDetailReportBand.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
        this.thirdDetailBand});
        this.thirdDetailReportBand.Level = 0;
        this.thirdDetailReportBand.Name = "acgb";
        // 
        // thirdDetailBand
        // 
        this.thirdDetailBand.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
        this.thirdDetailLabel1,
        this.thirdDetailLabel2,
        this.thirdDetailLabel3,
        this.thirdDetailLabel4,
        this.thirdDetailLabel5,
        this.thirdDetailLabel6,
        this.thirdDetailLabel7,
        this.thirdDetailLabel8,
        this.thirdDetailLabel9,
        this.thirdDetailLabel10});
        this.thirdDetailBand.HeightF = 554F;
        this.thirdDetailBand.Name = "acgc";
        // 
        // thirdDetailLabel1
        // 
        this.thirdDetailLabel1.Font = new DevExpress.Drawing.DXFont(resources.GetString("$this.acgd.Font"), 9F, DevExpress.Drawing.DXFontStyle.Bold);
        this.thirdDetailLabel1.LocationFloat = new DevExpress.Utils.PointFloat(116F, 555F);
        this.thirdDetailLabel1.Multiline = true;
        this.thirdDetailLabel1.Name = "acgd";
        this.thirdDetailLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.thirdDetailLabel1.SizeF = new System.Drawing.SizeF(466F, 122F);
        this.thirdDetailLabel1.StylePriority.UseFont = false;
        this.thirdDetailLabel1.StylePriority.UseTextAlignment = false;
        this.thirdDetailLabel1.Text = "acgd";
        this.thirdDetailLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        // 
        // thirdDetailLabel2
        // 
        this.thirdDetailLabel2.Font = new DevExpress.Drawing.DXFont(resources.GetString("$this.acge.Font"), 9F, DevExpress.Drawing.DXFontStyle.Bold);
        this.thirdDetailLabel2.LocationFloat = new DevExpress.Utils.PointFloat(556F, 557F);
        this.thirdDetailLabel2.Multiline = true;
        this.thirdDetailLabel2.Name = "acge";
        this.thirdDetailLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.thirdDetailLabel2.SizeF = new System.Drawing.SizeF(223F, 122F);
        this.thirdDetailLabel2.StylePriority.UseFont = false;
        this.thirdDetailLabel2.StylePriority.UseTextAlignment = false;
        this.thirdDetailLabel2.Text = "acge";
        this.thirdDetailLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        // 
        // thirdDetailLabel3
        // 
        this.thirdDetailLabel3.CanGrow = false;
        this.thirdDetailLabel3.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
        new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Jaldevo.Tramper.ViewModel.Laytime.LaytimeOperationGroupVM.Reduction]")});
        this.thirdDetailLabel3.Font = new DevExpress.Drawing.DXFont(resources.GetString("$this.acgf.Font"), 9F);
        this.thirdDetailLabel3.LocationFloat = new DevExpress.Utils.PointFloat(479F, 558F);
        this.thirdDetailLabel3.Multiline = true;
        this.thirdDetailLabel3.Name = "acgf";
        this.thirdDetailLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.thirdDetailLabel3.SizeF = new System.Drawing.SizeF(559F, 122F);
        this.thirdDetailLabel3.StylePriority.UseFont = false;
        this.thirdDetailLabel3.StylePriority.UseTextAlignment = false;
        this.thirdDetailLabel3.Text = "acgf";
        this.thirdDetailLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        this.thirdDetailLabel3.TextFormatString = "0.#####################";
        // 
        // thirdDetailLabel4
        // 
        this.thirdDetailLabel4.CanGrow = false;
        this.thirdDetailLabel4.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
        new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Jaldevo.Tramper.ViewModel.Laytime.LaytimeOperationGroupVM.Txt3]")});
        this.thirdDetailLabel4.Font = new DevExpress.Drawing.DXFont(resources.GetString("$this.acgg.Font"), 9F);
        this.thirdDetailLabel4.LocationFloat = new DevExpress.Utils.PointFloat(475F, 560F);
        this.thirdDetailLabel4.Multiline = true;
        this.thirdDetailLabel4.Name = "acgg";
        this.thirdDetailLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.thirdDetailLabel4.SizeF = new System.Drawing.SizeF(561F, 122F);
        this.thirdDetailLabel4.StylePriority.UseFont = false;
        this.thirdDetailLabel4.StylePriority.UseTextAlignment = false;
        this.thirdDetailLabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        this.thirdDetailLabel4.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        // 
        // thirdDetailLabel5
        // 
        this.thirdDetailLabel5.CanGrow = false;
        this.thirdDetailLabel5.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
        new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Jaldevo.Tramper.ViewModel.Laytime.LaytimeOperationGroupVM.Txt2]")});
        this.thirdDetailLabel5.Font = new DevExpress.Drawing.DXFont(resources.GetString("$this.acgh.Font"), 9F);
        this.thirdDetailLabel5.LocationFloat = new DevExpress.Utils.PointFloat(562F, 563F);
        this.thirdDetailLabel5.Multiline = true;
        this.thirdDetailLabel5.Name = "acgh";
        this.thirdDetailLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.thirdDetailLabel5.SizeF = new System.Drawing.SizeF(564F, 122F);
        this.thirdDetailLabel5.StylePriority.UseFont = false;
        this.thirdDetailLabel5.StylePriority.UseTextAlignment = false;
        this.thirdDetailLabel5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        this.thirdDetailLabel5.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        // 
        // thirdDetailLabel6
        // 
        this.thirdDetailLabel6.Font = new DevExpress.Drawing.DXFont(resources.GetString("$this.acgi.Font"), 9F, DevExpress.Drawing.DXFontStyle.Bold);
        this.thirdDetailLabel6.LocationFloat = new DevExpress.Utils.PointFloat(116F, 565F);
        this.thirdDetailLabel6.Multiline = true;
        this.thirdDetailLabel6.Name = "acgi";
        this.thirdDetailLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.thirdDetailLabel6.SizeF = new System.Drawing.SizeF(466F, 122F);
        this.thirdDetailLabel6.StylePriority.UseFont = false;
        this.thirdDetailLabel6.StylePriority.UseTextAlignment = false;
        this.thirdDetailLabel6.Text = "acgi";
        this.thirdDetailLabel6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        // 
        // thirdDetailLabel7
        // 
        this.thirdDetailLabel7.Font = new DevExpress.Drawing.DXFont(resources.GetString("$this.acgj.Font"), 9F, DevExpress.Drawing.DXFontStyle.Bold);
        this.thirdDetailLabel7.LocationFloat = new DevExpress.Utils.PointFloat(482F, 566F);
        this.thirdDetailLabel7.Multiline = true;
        this.thirdDetailLabel7.Name = "acgj";
        this.thirdDetailLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.thirdDetailLabel7.SizeF = new System.Drawing.SizeF(223F, 122F);
        this.thirdDetailLabel7.StylePriority.UseFont = false;
        this.thirdDetailLabel7.StylePriority.UseTextAlignment = false;
        this.thirdDetailLabel7.Text = "acgj";
        this.thirdDetailLabel7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        // 
        // thirdDetailLabel8
        // 
        this.thirdDetailLabel8.CanGrow = false;
        this.thirdDetailLabel8.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
        new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Jaldevo.Tramper.ViewModel.Laytime.LaytimeOperationGroupVM.Txt3]"),
        new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "[Jaldevo.Tramper.ViewModel.Laytime.LaytimeOperationGroupVM.Visible]")});
        this.thirdDetailLabel8.Font = new DevExpress.Drawing.DXFont(resources.GetString("$this.acgk.Font"), 9F);
        this.thirdDetailLabel8.LocationFloat = new DevExpress.Utils.PointFloat(479F, 567F);
        this.thirdDetailLabel8.Multiline = true;
        this.thirdDetailLabel8.Name = "acgk";
        this.thirdDetailLabel8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.thirdDetailLabel8.SizeF = new System.Drawing.SizeF(466F, 122F);
        this.thirdDetailLabel8.StylePriority.UseFont = false;
        this.thirdDetailLabel8.StylePriority.UseTextAlignment = false;
        this.thirdDetailLabel8.Text = "acgf";
        this.thirdDetailLabel8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
        this.thirdDetailLabel8.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        // 
        // thirdDetailLabel9
        // 
        this.thirdDetailLabel9.CanGrow = false;
        this.thirdDetailLabel9.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
        new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Jaldevo.Tramper.ViewModel.Laytime.LaytimeOperationGroupVM.Txt2]"),
        new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "[Jaldevo.Tramper.ViewModel.Laytime.LaytimeOperationGroupVM.Visible]")});
        this.thirdDetailLabel9.Font = new DevExpress.Drawing.DXFont(resources.GetString("$this.acgl.Font"), 9F);
        this.thirdDetailLabel9.LocationFloat = new DevExpress.Utils.PointFloat(562F, 568F);
        this.thirdDetailLabel9.Multiline = true;
        this.thirdDetailLabel9.Name = "acgl";
        this.thirdDetailLabel9.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.thirdDetailLabel9.SizeF = new System.Drawing.SizeF(466F, 122F);
        this.thirdDetailLabel9.StylePriority.UseFont = false;
        this.thirdDetailLabel9.StylePriority.UseTextAlignment = false;
        this.thirdDetailLabel9.Text = "acgf";
        this.thirdDetailLabel9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
        this.thirdDetailLabel9.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        // 
        // thirdDetailLabel10
        // 
        this.thirdDetailLabel10.Font = new DevExpress.Drawing.DXFont(resources.GetString("$this.acgm.Font"), 9F, DevExpress.Drawing.DXFontStyle.Bold);
        this.thirdDetailLabel10.LocationFloat = new DevExpress.Utils.PointFloat(116F, 569F);
        this.thirdDetailLabel10.Multiline = true;
        this.thirdDetailLabel10.Name = "acgm";
        this.thirdDetailLabel10.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.thirdDetailLabel10.SizeF = new System.Drawing.SizeF(466F, 122F);
        this.thirdDetailLabel10.StylePriority.UseFont = false;
        this.thirdDetailLabel10.StylePriority.UseTextAlignment = false;
        this.thirdDetailLabel10.Text = "acgm";
        this.thirdDetailLabel10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        // 
        // fourthDetailReportBand
        // 
        this.fourthDetailReportBand.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
        this.fourthDetailBand,
        this.secondReportHeaderBand,
        this.secondReportFooterBand});
        this.fourthDetailReportBand.DataMember = "-Name={SOF}";
        this.fourthDetailReportBand.DataSource = this.objectDataSource;
        this.fourthDetailReportBand.Level = 1;
        this.fourthDetailReportBand.Name = "acgn";
        // 
        // fourthDetailBand
        // 
        this.fourthDetailBand.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
        this.firstDetailTable});
        this.fourthDetailBand.HeightF = 122F;
        this.fourthDetailBand.Name = "acgo";
        // 
        // firstDetailTable
        // 
        this.firstDetailTable.Font = new DevExpress.Drawing.DXFont(resources.GetString("$this.acgp.Font"), 9F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
        new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
        this.firstDetailTable.LocationFloat = new DevExpress.Utils.PointFloat(116F, 3F);
        this.firstDetailTable.Name = "acgp";
        this.firstDetailTable.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 8F);
        this.firstDetailTable.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
        this.firstDetailRow});
        this.firstDetailTable.SizeF = new System.Drawing.SizeF(570F, 122F);
        this.firstDetailTable.StylePriority.UseFont = false;
        this.firstDetailTable.StylePriority.UseTextAlignment = false;
        this.firstDetailTable.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        // 
        // firstDetailRow
        // 
        this.firstDetailRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
        this.firstDetailCell1,
        this.firstDetailCell2,
        this.firstDetailCell3,
        this.firstDetailCell4,
        this.firstDetailCell5,
        this.firstDetailCell6,
        this.firstDetailCell7});
        this.firstDetailRow.Name = "acgq";
        this.firstDetailRow.OddStyleName = "acis";
        this.firstDetailRow.Weight = 1D;
        // 
        // firstDetailCell1
        // 
        this.firstDetailCell1.CanGrow = false;
        this.firstDetailCell1.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
        new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[CanShrink]==True")});
        this.firstDetailCell1.Multiline = true;
        this.firstDetailCell1.Name = "acgr";
        this.firstDetailCell1.Text = "acgr";
        this.firstDetailCell1.Weight = 1.8012605893539936D;
        // 
        // firstDetailCell2
        // 
        this.firstDetailCell2.CanGrow = false;
        this.firstDetailCell2.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
        new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "BackColor", "[Jaldevo.Tramper.ViewModel.Laytime.LaytimeOperationGroupVM.RowBackground]"),
        new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Jaldevo.Tramper.ViewModel.Laytime.LaytimeOperationGroupVM.ShipOwnerName]")});
        this.firstDetailCell2.Font = new DevExpress.Drawing.DXFont(resources.GetString("$this.acgs.Font"), 9F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
        new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
        this.firstDetailCell2.Multiline = true;
        this.firstDetailCell2.Name = "acgs";
        this.firstDetailCell2.StylePriority.UseFont = false;
        this.firstDetailCell2.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.firstDetailCell2.Weight = 8.1178523341640637D;
        // 
        // firstDetailCell3
        // 
        this.firstDetailCell3.CanGrow = false;
        this.firstDetailCell3.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
        new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Jaldevo.Tramper.ViewModel.Laytime.LaytimeOperationGroupVM.ForeignShipOwner1Name]")});
        this.firstDetailCell3.Multiline = true;
        this.firstDetailCell3.Name = "acgt";
        this.firstDetailCell3.Text = "acgt";
        this.firstDetailCell3.Weight = 5.2744338000789236D;
        // 
        // firstDetailCell4
        // 
        this.firstDetailCell4.CanGrow = false;
        this.firstDetailCell4.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
        new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Jaldevo.Tramper.ViewModel.Laytime.LaytimeOperationGroupVM.OperatorName]"),
        new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "[Jaldevo.Tramper.ViewModel.Laytime.LaytimeOperationGroupVM.Visible]")});
        this.firstDetailCell4.Font = new DevExpress.Drawing.DXFont(resources.GetString("$this.acgu.Font"), 9F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
        new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
        this.firstDetailCell4.Multiline = true;
        this.firstDetailCell4.Name = "acgu";
        this.firstDetailCell4.StylePriority.UseFont = false;
        this.firstDetailCell4.StylePriority.UseTextAlignment = false;
        this.firstDetailCell4.Text = "acgu";
        this.firstDetailCell4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
        this.firstDetailCell4.Weight = 3.5838387597546411D;
        // 
        // firstDetailCell5
        // 
        this.firstDetailCell5.CanGrow = false;
        this.firstDetailCell5.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
        new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Jaldevo.Tramper.ViewModel.Laytime.LaytimeOperationGroupVM.ForeignShipOwner2Name]")});
        this.firstDetailCell5.Font = new DevExpress.Drawing.DXFont(resources.GetString("$this.acgv.Font"), 9F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
        new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
        this.firstDetailCell5.Multiline = true;
        this.firstDetailCell5.Name = "acgv";
        this.firstDetailCell5.StylePriority.UseFont = false;
        this.firstDetailCell5.StylePriority.UseTextAlignment = false;
        this.firstDetailCell5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
        this.firstDetailCell5.Weight = 2.117504872624764D;
        // 
        // firstDetailCell6
        // 
        this.firstDetailCell6.CanGrow = false;
        this.firstDetailCell6.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
        new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Jaldevo.Tramper.ViewModel.Laytime.LaytimeOperationGroupVM.ChartererName]"),
        new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "[Jaldevo.Tramper.ViewModel.Laytime.LaytimeOperationGroupVM.Visible]")});
        this.firstDetailCell6.Multiline = true;
        this.firstDetailCell6.Name = "acgw";
        this.firstDetailCell6.StylePriority.UseTextAlignment = false;
        this.firstDetailCell6.Text = "acgw";
        this.firstDetailCell6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
        this.firstDetailCell6.Weight = 4.3413314523465836D;
        // 
        // firstDetailCell7
        // 
        this.firstDetailCell7.CanGrow = false;
        this.firstDetailCell7.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
        new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", resources.GetString("acgx.ExpressionBindings"))});
        this.firstDetailCell7.Multiline = true;
        this.firstDetailCell7.Name = "acgx";
        this.firstDetailCell7.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 2, 0, 0, 100F);
        this.firstDetailCell7.StylePriority.UsePadding = false;
        this.firstDetailCell7.Text = "acgx";
        this.firstDetailCell7.Weight = 2.4566730933303473D;
        // 
        // secondReportHeaderBand
        // 
        this.secondReportHeaderBand.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
        this.secondReportHeaderTable,
        this.secondReportHeaderLabel});
        this.secondReportHeaderBand.HeightF = 160F;
        this.secondReportHeaderBand.Name = "acgy";
        // 
        // secondReportHeaderTable
        // 
        this.secondReportHeaderTable.LocationFloat = new DevExpress.Utils.PointFloat(518F, 571F);
        this.secondReportHeaderTable.Name = "acgz";
        this.secondReportHeaderTable.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 8F);
        this.secondReportHeaderTable.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
        this.secondReportHeaderRow});
        this.secondReportHeaderTable.SizeF = new System.Drawing.SizeF(572F, 122F);
        this.secondReportHeaderTable.StylePriority.UseTextAlignment = false;
        this.secondReportHeaderTable.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
        // 
        // secondReportHeaderRow
        // 
        this.secondReportHeaderRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
        this.secondReportHeaderCell1,
        this.secondReportHeaderCell2,
        this.secondReportHeaderCell3,
        this.secondReportHeaderCell4,
        this.secondReportHeaderCell5,
        this.secondReportHeaderCell6});
        this.secondReportHeaderRow.Name = "acha";
        this.secondReportHeaderRow.StyleName = "acir";
        this.secondReportHeaderRow.StylePriority.UsePadding = false;
        this.secondReportHeaderRow.Weight = 1D;
        // 
        // secondReportHeaderCell1
        // 
        this.secondReportHeaderCell1.Multiline = true;
        this.secondReportHeaderCell1.Name = "achb";
        this.secondReportHeaderCell1.Text = "acgr";
        this.secondReportHeaderCell1.Weight = 3.4205993765802167D;
        // 
        // secondReportHeaderCell2
        // 
        this.secondReportHeaderCell2.Font = new DevExpress.Drawing.DXFont(resources.GetString("$this.achc.Font"), 9F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
        new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
        this.secondReportHeaderCell2.Multiline = true;
        this.secondReportHeaderCell2.Name = "achc";
        this.secondReportHeaderCell2.StylePriority.UseFont = false;
        this.secondReportHeaderCell2.Text = "achc";
        this.secondReportHeaderCell2.Weight = 9.9306120303162471D;
        // 
        // secondReportHeaderCell3
        // 
        this.secondReportHeaderCell3.Multiline = true;
        this.secondReportHeaderCell3.Name = "achd";
        this.secondReportHeaderCell3.Text = "acgt";
        this.secondReportHeaderCell3.Weight = 8.3983217734615856D;
        // 
        // secondReportHeaderCell4
        // 
        this.secondReportHeaderCell4.Font = new DevExpress.Drawing.DXFont(resources.GetString("$this.ache.Font"), 9F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
        new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
        this.secondReportHeaderCell4.Multiline = true;
        this.secondReportHeaderCell4.Name = "ache";
        this.secondReportHeaderCell4.StylePriority.UseFont = false;
        this.secondReportHeaderCell4.Text = "acgu";
        this.secondReportHeaderCell4.Weight = 6.6861767222112969D;
        // 
        // secondReportHeaderCell5
        // 
        this.secondReportHeaderCell5.Multiline = true;
        this.secondReportHeaderCell5.Name = "achf";
        this.secondReportHeaderCell5.Text = "acgw";
        this.secondReportHeaderCell5.Weight = 7.4960817248205544D;
        // 
        // secondReportHeaderCell6
        // 
        this.secondReportHeaderCell6.Multiline = true;
        this.secondReportHeaderCell6.Name = "achg";
        this.secondReportHeaderCell6.Text = "acgx";
        this.secondReportHeaderCell6.Weight = 7.3495764089315096D;
        // 
        // secondReportHeaderLabel
        // 
        this.secondReportHeaderLabel.Font = new DevExpress.Drawing.DXFont(resources.GetString("$this.achh.Font"), 9F, DevExpress.Drawing.DXFontStyle.Bold);
        this.secondReportHeaderLabel.LocationFloat = new DevExpress.Utils.PointFloat(116F, 573F);
        this.secondReportHeaderLabel.Multiline = true;
        this.secondReportHeaderLabel.Name = "achh";
        this.secondReportHeaderLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
        this.secondReportHeaderLabel.SizeF = new System.Drawing.SizeF(574F, 2F);
        this.secondReportHeaderLabel.StylePriority.UseFont = false;
        this.secondReportHeaderLabel.StylePriority.UsePadding = false;
        this.secondReportHeaderLabel.StylePriority.UseTextAlignment = false;
        this.secondReportHeaderLabel.Text = "achh_Summary";
        this.secondReportHeaderLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        // 
        // secondReportFooterBand
        // 
        this.secondReportFooterBand.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
        this.secondFooterLine});
        this.secondReportFooterBand.HeightF = 155F;
        this.secondReportFooterBand.Name = "acig";
        // 
        // secondFooterLine
        // 
        this.secondFooterLine.LocationFloat = new DevExpress.Utils.PointFloat(116F, 3F);
        this.secondFooterLine.Name = "acih";
        this.secondFooterLine.SizeF = new System.Drawing.SizeF(527F, 155F);
        // 
        // fifthDetailReportBand
        // 
        this.fifthDetailReportBand.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
        this.fifthDetailBand,
        this.thirdReportHeaderBand,
        this.thirdReportFooterBand});
        this.fifthDetailReportBand.DataMember = "acgi";
        this.fifthDetailReportBand.DataSource = this.objectDataSource;
        this.fifthDetailReportBand.Level = 3;
        this.fifthDetailReportBand.Name = "achi";
        // 
        // fifthDetailBand
        // 
        this.fifthDetailBand.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
        this.secondDetailTable});
        this.fifthDetailBand.HeightF = 122F;
        this.fifthDetailBand.Name = "achj";
        // 
        // secondDetailTable
        // 
        this.secondDetailTable.Font = new DevExpress.Drawing.DXFont(resources.GetString("$this.achk.Font"), 9F);
        this.secondDetailTable.LocationFloat = new DevExpress.Utils.PointFloat(116F, 3F);
        this.secondDetailTable.Name = "achk";
        this.secondDetailTable.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 8F);
        this.secondDetailTable.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
        this.secondDetailRow});
        this.secondDetailTable.SizeF = new System.Drawing.SizeF(570F, 122F);
        this.secondDetailTable.StylePriority.UseFont = false;
        this.secondDetailTable.StylePriority.UseTextAlignment = false;
        this.secondDetailTable.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        // 
        // secondDetailRow
        // 
        this.secondDetailRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
        this.secondDetailCell1,
        this.secondDetailCell2,
        this.secondDetailCell3,
        this.secondDetailCell4,
        this.secondDetailCell5,
        this.secondDetailCell6});
        this.secondDetailRow.Name = "achl";
        this.secondDetailRow.OddStyleName = "acis";
        this.secondDetailRow.Weight = 1D;
        // 
        // secondDetailCell1
        // 
        this.secondDetailCell1.CanGrow = false;
        this.secondDetailCell1.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
        new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "BackColor", "[Jaldevo.Tramper.ViewModel.Laytime.LaytimeOperationGroupVM.RowBackground]")});
        this.secondDetailCell1.Font = new DevExpress.Drawing.DXFont(resources.GetString("$this.achm.Font"), 9F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
        new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
        this.secondDetailCell1.Multiline = true;
        this.secondDetailCell1.Name = "achm";
        this.secondDetailCell1.StylePriority.UseFont = false;
        this.secondDetailCell1.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.secondDetailCell1.Weight = 5.046345756995402D;
        this.secondDetailCell1.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.PrintOperationCode);
        // 
        // secondDetailCell2
        // 
        this.secondDetailCell2.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
        new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Jaldevo.Tramper.ViewModel.Laytime.LaytimeOperationGroupVM.Value2]")});
        this.secondDetailCell2.Font = new DevExpress.Drawing.DXFont(resources.GetString("$this.achn.Font"), 9F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
        new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
        this.secondDetailCell2.Multiline = true;
        this.secondDetailCell2.Name = "achn";
        this.secondDetailCell2.StylePriority.UseFont = false;
        this.secondDetailCell2.Text = "achn";
        this.secondDetailCell2.Weight = 4.3445261807623188D;
        // 
        // secondDetailCell3
        // 
        this.secondDetailCell3.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
        new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Jaldevo.Tramper.ViewModel.Laytime.LaytimeOperationGroupVM.Date]")});
        this.secondDetailCell3.Font = new DevExpress.Drawing.DXFont(resources.GetString("$this.acho.Font"), 9F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
        new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
        this.secondDetailCell3.Multiline = true;
        this.secondDetailCell3.Name = "acho";
        this.secondDetailCell3.StylePriority.UseFont = false;
        this.secondDetailCell3.Text = "acho";
        this.secondDetailCell3.Weight = 7.3564846682543697D;
        // 
        // secondDetailCell4
        // 
        this.secondDetailCell4.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
        new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Jaldevo.Tramper.ViewModel.Laytime.LaytimeOperationGroupVM.Value3]")});
        this.secondDetailCell4.Font = new DevExpress.Drawing.DXFont(resources.GetString("$this.achp.Font"), 9F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
        new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
        this.secondDetailCell4.Multiline = true;
        this.secondDetailCell4.Name = "achp";
        this.secondDetailCell4.StylePriority.UseFont = false;
        this.secondDetailCell4.Text = "achp";
        this.secondDetailCell4.Weight = 4.3445261807623188D;
        // 
        // secondDetailCell5
        // 
        this.secondDetailCell5.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
        new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Jaldevo.Tramper.ViewModel.Laytime.LaytimeOperationGroupVM.Value4]")});
        this.secondDetailCell5.Font = new DevExpress.Drawing.DXFont(resources.GetString("$this.achq.Font"), 9F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
        new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
        this.secondDetailCell5.Multiline = true;
        this.secondDetailCell5.Name = "achq";
        this.secondDetailCell5.StylePriority.UseFont = false;
        this.secondDetailCell5.Text = "achq";
        this.secondDetailCell5.Weight = 7.3564846682543697D;
        // 
        // secondDetailCell6
        // 
        this.secondDetailCell6.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
        new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Jaldevo.Tramper.ViewModel.Laytime.LaytimeOperationGroupVM.Value5]")});
        this.secondDetailCell6.Font = new DevExpress.Drawing.DXFont(resources.GetString("$this.achr.Font"), 9F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
        new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
        this.secondDetailCell6.Multiline = true;
        this.secondDetailCell6.Name = "achr";
        this.secondDetailCell6.StylePriority.UseFont = false;
        this.secondDetailCell6.Text = "achr";
        this.secondDetailCell6.Weight = 4.4268468715216456D;
        // 
        // thirdReportHeaderBand
        // 
        this.thirdReportHeaderBand.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
        this.thirdReportHeaderLabel,
        this.thirdReportHeaderTable});
        this.thirdReportHeaderBand.HeightF = 269F;
        this.thirdReportHeaderBand.Name = "achs";
        // 
        // thirdReportHeaderLabel
        // 
        this.thirdReportHeaderLabel.Font = new DevExpress.Drawing.DXFont(resources.GetString("$this.aciq.Font"), 9F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
        new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
        this.thirdReportHeaderLabel.LocationFloat = new DevExpress.Utils.PointFloat(116F, 3F);
        this.thirdReportHeaderLabel.Multiline = true;
        this.thirdReportHeaderLabel.Name = "aciq";
        this.thirdReportHeaderLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.thirdReportHeaderLabel.SizeF = new System.Drawing.SizeF(132F, 2F);
        this.thirdReportHeaderLabel.StylePriority.UseFont = false;
        this.thirdReportHeaderLabel.StylePriority.UseTextAlignment = false;
        this.thirdReportHeaderLabel.Text = "aciq";
        this.thirdReportHeaderLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        // 
        // thirdReportHeaderTable
        // 
        this.thirdReportHeaderTable.LocationFloat = new DevExpress.Utils.PointFloat(116F, 2F);
        this.thirdReportHeaderTable.Name = "acht";
        this.thirdReportHeaderTable.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 8F);
        this.thirdReportHeaderTable.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
        this.thirdReportHeaderRow});
        this.thirdReportHeaderTable.SizeF = new System.Drawing.SizeF(570F, 122F);
        this.thirdReportHeaderTable.StylePriority.UseTextAlignment = false;
        this.thirdReportHeaderTable.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
        // 
        // thirdReportHeaderRow
        // 
        this.thirdReportHeaderRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
        this.thirdReportHeaderCell1,
        this.thirdReportHeaderCell2,
        this.thirdReportHeaderCell3,
        this.thirdReportHeaderCell4,
        this.thirdReportHeaderCell5,
        this.thirdReportHeaderCell6});
        this.thirdReportHeaderRow.Name = "achu";
        this.thirdReportHeaderRow.StyleName = "acir";
        this.thirdReportHeaderRow.Weight = 1D;
        // 
        // thirdReportHeaderCell1
        // 
        this.thirdReportHeaderCell1.Font = new DevExpress.Drawing.DXFont(resources.GetString("$this.achv.Font"), 9F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
        new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
        this.thirdReportHeaderCell1.Multiline = true;
        this.thirdReportHeaderCell1.Name = "achv";
        this.thirdReportHeaderCell1.StylePriority.UseFont = false;
        this.thirdReportHeaderCell1.Text = "achc";
        this.thirdReportHeaderCell1.Weight = 5.046345756995402D;
        // 
        // thirdReportHeaderCell2
        // 
        this.thirdReportHeaderCell2.Multiline = true;
        this.thirdReportHeaderCell2.Name = "achw";
        this.thirdReportHeaderCell2.Text = "achw";
        this.thirdReportHeaderCell2.Weight = 4.3445261807623188D;
        // 
        // thirdReportHeaderCell3
        // 
        this.thirdReportHeaderCell3.Font = new DevExpress.Drawing.DXFont(resources.GetString("$this.achx.Font"), 9F);
        this.thirdReportHeaderCell3.Multiline = true;
        this.thirdReportHeaderCell3.Name = "achx";
        this.thirdReportHeaderCell3.StylePriority.UseFont = false;
        this.thirdReportHeaderCell3.Text = "acho";
        this.thirdReportHeaderCell3.Weight = 7.3564846682543697D;
        // 
        // thirdReportHeaderCell4
        // 
        this.thirdReportHeaderCell4.Font = new DevExpress.Drawing.DXFont(resources.GetString("$this.achy.Font"), 9F);
        this.thirdReportHeaderCell4.Multiline = true;
        this.thirdReportHeaderCell4.Name = "achy";
        this.thirdReportHeaderCell4.StylePriority.UseFont = false;
        this.thirdReportHeaderCell4.Text = "achp";
        this.thirdReportHeaderCell4.Weight = 4.3445261807623188D;
        // 
        // thirdReportHeaderCell5
        // 
        this.thirdReportHeaderCell5.Font = new DevExpress.Drawing.DXFont(resources.GetString("$this.achz.Font"), 9F);
        this.thirdReportHeaderCell5.Multiline = true;
        this.thirdReportHeaderCell5.Name = "achz";
        this.thirdReportHeaderCell5.StylePriority.UseFont = false;
        this.thirdReportHeaderCell5.Text = "achq";
        this.thirdReportHeaderCell5.Weight = 7.3564846682543697D;
        // 
        // thirdReportHeaderCell6
        // 
        this.thirdReportHeaderCell6.Font = new DevExpress.Drawing.DXFont(resources.GetString("$this.acia.Font"), 9F);
        this.thirdReportHeaderCell6.Multiline = true;
        this.thirdReportHeaderCell6.Name = "acia";
        this.thirdReportHeaderCell6.StylePriority.UseFont = false;
        this.thirdReportHeaderCell6.Text = "achr";
        this.thirdReportHeaderCell6.Weight = 4.4268468715216456D;
        // 
        // thirdReportFooterBand
        // 
        this.thirdReportFooterBand.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
        this.thirdFooterLine});
        this.thirdReportFooterBand.HeightF = 155F;
        this.thirdReportFooterBand.Name = "acie";
        // 
        // thirdFooterLine
        // 
        this.thirdFooterLine.LocationFloat = new DevExpress.Utils.PointFloat(116F, 3F);
        this.thirdFooterLine.Name = "acif";
        this.thirdFooterLine.SizeF = new System.Drawing.SizeF(570F, 155F);
        // 
        // displayHistoryParameter
        // 
        this.displayHistoryParameter.Description = "Display History";
        this.displayHistoryParameter.Name = "acib";
        this.displayHistoryParameter.Type = typeof(int);
        this.displayHistoryParameter.ValueInfo = "0";
        this.displayHistoryParameter.Visible = false;
        // 
        // sixthDetailReportBand
        // 
        this.sixthDetailReportBand.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
        this.sixthDetailBand});
        this.sixthDetailReportBand.DataSource = this.objectDataSource;
        this.sixthDetailReportBand.Level = 2;
        this.sixthDetailReportBand.Name = "acij";
        // 
        // sixthDetailBand
        // 
        this.sixthDetailBand.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
        this.sixthDetailLabel1,
        this.sixthDetailLabel2,
        this.sixthDetailLabel3,
        this.sixthDetailLabel4,
        this.sixthDetailLabel5});
        this.sixthDetailBand.HeightF = 0F;
        this.sixthDetailBand.Name = "acik";
        // 
        // sixthDetailLabel1
        // 
        this.sixthDetailLabel1.Font = new DevExpress.Drawing.DXFont(resources.GetString("$this.acil.Font"), 9F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
        new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
        this.sixthDetailLabel1.LocationFloat = new DevExpress.Utils.PointFloat(116F, 575F);
        this.sixthDetailLabel1.Multiline = true;
        this.sixthDetailLabel1.Name = "acil";
        this.sixthDetailLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.sixthDetailLabel1.SizeF = new System.Drawing.SizeF(132F, 2F);
        this.sixthDetailLabel1.StylePriority.UseFont = false;
        this.sixthDetailLabel1.StylePriority.UseTextAlignment = false;
        this.sixthDetailLabel1.Text = "acil";
        this.sixthDetailLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        // 
        // sixthDetailLabel2
        // 
        this.sixthDetailLabel2.Font = new DevExpress.Drawing.DXFont(resources.GetString("$this.acim.Font"), 9F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
        new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
        this.sixthDetailLabel2.LocationFloat = new DevExpress.Utils.PointFloat(482F, 576F);
        this.sixthDetailLabel2.Multiline = true;
        this.sixthDetailLabel2.Name = "acim";
        this.sixthDetailLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.sixthDetailLabel2.SizeF = new System.Drawing.SizeF(18F, 2F);
        this.sixthDetailLabel2.StylePriority.UseFont = false;
        this.sixthDetailLabel2.StylePriority.UseTextAlignment = false;
        this.sixthDetailLabel2.Text = "acim";
        this.sixthDetailLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        // 
        // sixthDetailLabel3
        // 
        this.sixthDetailLabel3.CanGrow = false;
        this.sixthDetailLabel3.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
        new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "BackColor", "[Jaldevo.Tramper.ViewModel.Laytime.LaytimeOperationGroupVM.Value2]")});
        this.sixthDetailLabel3.Font = new DevExpress.Drawing.DXFont(resources.GetString("$this.acin.Font"), 9F);
        this.sixthDetailLabel3.LocationFloat = new DevExpress.Utils.PointFloat(577F, 578F);
        this.sixthDetailLabel3.Multiline = true;
        this.sixthDetailLabel3.Name = "acin";
        this.sixthDetailLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.sixthDetailLabel3.SizeF = new System.Drawing.SizeF(299F, 2F);
        this.sixthDetailLabel3.StylePriority.UseFont = false;
        this.sixthDetailLabel3.StylePriority.UseTextAlignment = false;
        this.sixthDetailLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        this.sixthDetailLabel3.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.sixthDetailLabel3.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.FormatTimeValue);
        // 
        // sixthDetailLabel4
        // 
        this.sixthDetailLabel4.CanGrow = false;
        this.sixthDetailLabel4.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
        new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Jaldevo.Tramper.ViewModel.Laytime.LaytimeOperationGroupVM.Value2]")});
        this.sixthDetailLabel4.Font = new DevExpress.Drawing.DXFont(resources.GetString("$this.acio.Font"), 9F);
        this.sixthDetailLabel4.LocationFloat = new DevExpress.Utils.PointFloat(475F, 2F);
        this.sixthDetailLabel4.Multiline = true;
        this.sixthDetailLabel4.Name = "acio";
        this.sixthDetailLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 4, 0, 0, 100F);
        this.sixthDetailLabel4.SizeF = new System.Drawing.SizeF(161F, 578F);
        this.sixthDetailLabel4.StylePriority.UseFont = false;
        this.sixthDetailLabel4.StylePriority.UsePadding = false;
        this.sixthDetailLabel4.StylePriority.UseTextAlignment = false;
        this.sixthDetailLabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
        this.sixthDetailLabel4.TextFormatString = "{0}";
        this.sixthDetailLabel4.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        // 
        // sixthDetailLabel5
        // 
        this.sixthDetailLabel5.Font = new DevExpress.Drawing.DXFont(resources.GetString("$this.acip.Font"), 9F);
        this.sixthDetailLabel5.LocationFloat = new DevExpress.Utils.PointFloat(579F, 2F);
        this.sixthDetailLabel5.Multiline = true;
        this.sixthDetailLabel5.Name = "acip";
        this.sixthDetailLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.sixthDetailLabel5.SizeF = new System.Drawing.SizeF(580F, 578F);
        this.sixthDetailLabel5.StylePriority.UseFont = false;
        this.sixthDetailLabel5.StylePriority.UseTextAlignment = false;
        this.sixthDetailLabel5.Text = "acfn";
        this.sixthDetailLabel5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        // 
        // cellStyle
        // 
        this.cellStyle.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(119)))), ((int)(((byte)(119)))));
        this.cellStyle.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
        this.cellStyle.Name = "acir";
        this.cellStyle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        // 
        // oddRowStyle
        // 
        this.oddRowStyle.BackColor = global::System.Drawing.Color.WhiteSmoke;
        this.oddRowStyle.Name = "acis";
        this.oddRowStyle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        // 
        // reportHeaderBand
        // 
        this.reportHeaderBand.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
        this.captionLabel1,
        this.logoPictureBox1});
        this.reportHeaderBand.HeightF = 116F;
        this.reportHeaderBand.Name = "acit";
        // 
        // captionLabel1
        // 
        this.captionLabel1.LocationFloat = new DevExpress.Utils.PointFloat(3F, 3F);
        this.captionLabel1.Multiline = true;
        this.captionLabel1.Name = "acjg";
        this.captionLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.captionLabel1.SizeF = new System.Drawing.SizeF(121F, 116F);
        // 
        // logoPictureBox1
        // 
        this.logoPictureBox1.LocationFloat = new DevExpress.Utils.PointFloat(3F, 3F);
        this.logoPictureBox1.Name = "acix";
        this.logoPictureBox1.SizeF = new System.Drawing.SizeF(121F, 116F);
        this.logoPictureBox1.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
        // 
        // pageHeader
        // 
        this.pageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
        this.captionLabel2,
        this.logoPictureBox2});
        this.pageHeader.HeightF = 116F;
        this.pageHeader.Name = "aciu";
        // 
        // captionLabel2
        // 
        this.captionLabel2.LocationFloat = new DevExpress.Utils.PointFloat(3F, 3F);
        this.captionLabel2.Multiline = true;
        this.captionLabel2.Name = "acjh";
        this.captionLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.captionLabel2.SizeF = new System.Drawing.SizeF(121F, 116F);
        // 
        // logoPictureBox2
        // 
        this.logoPictureBox2.LocationFloat = new DevExpress.Utils.PointFloat(3F, 3F);
        this.logoPictureBox2.Name = "aciy";
        this.logoPictureBox2.SizeF = new System.Drawing.SizeF(121F, 116F);
        this.logoPictureBox2.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
        // 
        // pageFooterBand
        // 
        this.pageFooterBand.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
        this.captionLabel3,
        this.logoPictureBox4});
        this.pageFooterBand.HeightF = 116F;
        this.pageFooterBand.Name = "aciv";
        // 
        // captionLabel3
        // 
        this.captionLabel3.LocationFloat = new DevExpress.Utils.PointFloat(3F, 3F);
        this.captionLabel3.Multiline = true;
        this.captionLabel3.Name = "acji";
        this.captionLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.captionLabel3.SizeF = new System.Drawing.SizeF(121F, 116F);
        // 
        // logoPictureBox4
        // 
        this.logoPictureBox4.LocationFloat = new DevExpress.Utils.PointFloat(3F, 3F);
        this.logoPictureBox4.Name = "acja";
        this.logoPictureBox4.SizeF = new System.Drawing.SizeF(238F, 116F);
        this.logoPictureBox4.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
        // 
        // mainReportFooterBand
        // 
        this.mainReportFooterBand.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
        this.captionLabel4,
        this.logoPictureBox3});
        this.mainReportFooterBand.HeightF = 116F;
        this.mainReportFooterBand.Name = "aciw";
        // 
        // captionLabel4
        // 
        this.captionLabel4.LocationFloat = new DevExpress.Utils.PointFloat(3F, 3F);
        this.captionLabel4.Multiline = true;
        this.captionLabel4.Name = "acjj";
        this.captionLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.captionLabel4.SizeF = new System.Drawing.SizeF(121F, 116F);
        // 
        // logoPictureBox3
        // 
        this.logoPictureBox3.LocationFloat = new DevExpress.Utils.PointFloat(3F, 3F);
        this.logoPictureBox3.Name = "aciz";
        this.logoPictureBox3.SizeF = new System.Drawing.SizeF(121F, 116F);
        this.logoPictureBox3.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
        // 
        // seventhDetailReportBand
        // 
        this.seventhDetailReportBand.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
        this.seventhDetailBand});
        this.seventhDetailReportBand.Level = 6;
        this.seventhDetailReportBand.Name = "acjb";
        // 
        // seventhDetailBand
        // 
        this.seventhDetailBand.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
        this.seventhDetailLabel1,
        this.seventhDetailLabel2});
        this.seventhDetailBand.Name = "acjc";
        // 
        // seventhDetailLabel1
        // 
        this.seventhDetailLabel1.CanGrow = false;
        this.seventhDetailLabel1.Font = new DevExpress.Drawing.DXFont(resources.GetString("$this.acjd.Font"), 9F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
        new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
        this.seventhDetailLabel1.LocationFloat = new DevExpress.Utils.PointFloat(239F, 258F);
        this.seventhDetailLabel1.Name = "acjd";
        this.seventhDetailLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.seventhDetailLabel1.SizeF = new System.Drawing.SizeF(246F, 2F);
        this.seventhDetailLabel1.StylePriority.UseFont = false;
        this.seventhDetailLabel1.StylePriority.UseTextAlignment = false;
        this.seventhDetailLabel1.Text = "aceh";
        this.seventhDetailLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        this.seventhDetailLabel1.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        // 
        // seventhDetailLabel2
        // 
        this.seventhDetailLabel2.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
        new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "BackColor", "Iif([Remarks] = \'The end\', \'#F8F8F8\', \'White\')")});
        this.seventhDetailLabel2.LocationFloat = new DevExpress.Utils.PointFloat(259F, 260F);
        this.seventhDetailLabel2.Multiline = true;
        this.seventhDetailLabel2.Name = "acje";
        this.seventhDetailLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.seventhDetailLabel2.SizeF = new System.Drawing.SizeF(261F, 262F);
        this.seventhDetailLabel2.StylePriority.UseTextAlignment = false;
        this.seventhDetailLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        this.seventhDetailLabel2.TextTrimming = System.Drawing.StringTrimming.None;
        // 
        // titleParameter
        // 
        this.titleParameter.AllowNull = true;
        this.titleParameter.Description = "Title";
        this.titleParameter.Name = "acjf";
        this.titleParameter.Value = "";
        // 
        // CustomSettingsReport
        // 
        this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
        this.topMarginBand,
        this.bottomMarginBand,
        this.Detail,
        this.firstDetailReportBand,
        this.secondDetailReportBand,
        this.thirdDetailReportBand,
        this.fourthDetailReportBand,
        this.fifthDetailReportBand,
        this.sixthDetailReportBand,
        this.reportHeaderBand,
        this.pageHeader,
        this.pageFooterBand,
        this.mainReportFooterBand,
        this.seventhDetailReportBand});
        this.ComponentStorage.AddRange(new System.ComponentModel.IComponent[] {
        this.objectDataSource});
        this.DataSource = this.objectDataSource;
        this.Font = new DevExpress.Drawing.DXFont(resources.GetString("$this.Font"), 9F);
        this.Margins = new DevExpress.Drawing.DXMargins(15F, 15F, 170F, 170F);
        this.PageHeight = 2000;
        this.PageWidth = 1000;
        this.PaperKind = global::System.Drawing.Printing.PaperKind.A4;
        this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
        this.displayHistoryParameter,
        this.titleParameter});
        this.StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] {
        this.cellStyle,
        this.oddRowStyle});
        this.Tag = "Loading Discharge Time Sheet";
        ((System.ComponentModel.ISupportInitialize)(this.objectDataSource)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.firstDetailTable)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.secondReportHeaderTable)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.secondDetailTable)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.thirdReportHeaderTable)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

    }
}
