#region Designer generated code

public partial class TimeCharterContractReport : DevExpress.XtraReports.UI.XtraReport, Jaldevo.App.Report.ICustomSettingReport, Jaldevo.App.Report.IReport {
    private void BuildReportLayout() {
        this.components = new System.ComponentModel.Container();
        this.topMarginBand = new DevExpress.XtraReports.UI.TopMarginBand();
        this.bottomMarginBand = new DevExpress.XtraReports.UI.BottomMarginBand();
        this.Detail = new DevExpress.XtraReports.UI.DetailBand();
        this.headerPanel = new DevExpress.XtraReports.UI.XRPanel();
        this.voyageTermsLabel = new DevExpress.XtraReports.UI.XRLabel();
        this.freightTermsLabel = new DevExpress.XtraReports.UI.XRLabel();
        this.headerLabel1 = new DevExpress.XtraReports.UI.XRLabel();
        this.headerLabel2 = new DevExpress.XtraReports.UI.XRLabel();
        this.headerLabel3 = new DevExpress.XtraReports.UI.XRLabel();
        this.headerLabel4 = new DevExpress.XtraReports.UI.XRLabel();
        this.footerPanel = new DevExpress.XtraReports.UI.XRPanel();
        this.contractTitleLabel = new DevExpress.XtraReports.UI.XRLabel();
        this.pageNumberInfo = new DevExpress.XtraReports.UI.XRPageInfo();
        this.footerNoteLabel = new DevExpress.XtraReports.UI.XRLabel();
        this.laytimeDetailReportBand = new DevExpress.XtraReports.UI.DetailReportBand();
        this.laytimeDetailBand = new DevExpress.XtraReports.UI.DetailBand();
        this.laytimeTermsLabel = new DevExpress.XtraReports.UI.XRLabel();
        this.laytimeValueLabel = new DevExpress.XtraReports.UI.XRLabel();
        this.summaryPanel = new DevExpress.XtraReports.UI.XRPanel();
        this.addressLabel = new DevExpress.XtraReports.UI.XRLabel();
        this.telephoneLabel = new DevExpress.XtraReports.UI.XRLabel();
        this.faxLabel = new DevExpress.XtraReports.UI.XRLabel();
        this.emailLabel = new DevExpress.XtraReports.UI.XRLabel();
        this.remarksLabel = new DevExpress.XtraReports.UI.XRLabel();
        this.summaryCaptionLabel1 = new DevExpress.XtraReports.UI.XRLabel();
        this.dischargePortLabel = new DevExpress.XtraReports.UI.XRLabel();
        this.laycanLabel = new DevExpress.XtraReports.UI.XRLabel();
        this.laycanValueLabel = new DevExpress.XtraReports.UI.XRLabel();
        this.demurrageLabel = new DevExpress.XtraReports.UI.XRLabel();
        this.summaryCaptionLabel2 = new DevExpress.XtraReports.UI.XRLabel();
        this.objectDataSource = new DevExpress.DataAccess.ObjectBinding.ObjectDataSource(this.components);
        this.brokerageDetailReportBand = new DevExpress.XtraReports.UI.DetailReportBand();
        this.brokerageDetailBand = new DevExpress.XtraReports.UI.DetailBand();
        this.stampLabel5 = new DevExpress.XtraReports.UI.XRLabel();
        this.stampLabel4 = new DevExpress.XtraReports.UI.XRLabel();
        this.stampLabel3 = new DevExpress.XtraReports.UI.XRLabel();
        this.clauseLabel1 = new DevExpress.XtraReports.UI.XRLabel();
        this.clauseLabel2 = new DevExpress.XtraReports.UI.XRLabel();
        this.clauseLabel3 = new DevExpress.XtraReports.UI.XRLabel();
        this.clauseLabel4 = new DevExpress.XtraReports.UI.XRLabel();
        this.clauseLabel5 = new DevExpress.XtraReports.UI.XRLabel();
        this.clauseLabel6 = new DevExpress.XtraReports.UI.XRLabel();
        this.clauseLabel7 = new DevExpress.XtraReports.UI.XRLabel();
        this.clauseLabel8 = new DevExpress.XtraReports.UI.XRLabel();
        this.clauseLabel9 = new DevExpress.XtraReports.UI.XRLabel();
        this.clauseLabel10 = new DevExpress.XtraReports.UI.XRLabel();
        this.clauseLabel11 = new DevExpress.XtraReports.UI.XRLabel();
        this.clauseLabel12 = new DevExpress.XtraReports.UI.XRLabel();
        this.clauseLabel13 = new DevExpress.XtraReports.UI.XRLabel();
        this.clauseLabel14 = new DevExpress.XtraReports.UI.XRLabel();
        this.clauseLabel15 = new DevExpress.XtraReports.UI.XRLabel();
        this.clauseLabel16 = new DevExpress.XtraReports.UI.XRLabel();
        this.clauseLabel17 = new DevExpress.XtraReports.UI.XRLabel();
        this.clauseLabel18 = new DevExpress.XtraReports.UI.XRLabel();
        this.clauseLabel19 = new DevExpress.XtraReports.UI.XRLabel();
        this.clauseLabel20 = new DevExpress.XtraReports.UI.XRLabel();
        this.clauseLabel21 = new DevExpress.XtraReports.UI.XRLabel();
        this.clauseLabel22 = new DevExpress.XtraReports.UI.XRLabel();
        this.clauseLabel23 = new DevExpress.XtraReports.UI.XRLabel();
        this.clauseLabel24 = new DevExpress.XtraReports.UI.XRLabel();
        this.clauseLabel25 = new DevExpress.XtraReports.UI.XRLabel();
        this.clauseLabel26 = new DevExpress.XtraReports.UI.XRLabel();
        this.clauseLabel27 = new DevExpress.XtraReports.UI.XRLabel();
        this.clauseLabel28 = new DevExpress.XtraReports.UI.XRLabel();
        this.clauseLabel29 = new DevExpress.XtraReports.UI.XRLabel();
        this.clauseLabel30 = new DevExpress.XtraReports.UI.XRLabel();
        this.clauseLabel31 = new DevExpress.XtraReports.UI.XRLabel();
        this.clauseLabel32 = new DevExpress.XtraReports.UI.XRLabel();
        this.brokeragePanel = new DevExpress.XtraReports.UI.XRPanel();
        this.brokerageLabel = new DevExpress.XtraReports.UI.XRLabel();
        this.contractParameter = new DevExpress.XtraReports.Parameters.Parameter();
        this.tableStyle = new DevExpress.XtraReports.UI.XRControlStyle();
        this.reportHeaderBand = new DevExpress.XtraReports.UI.ReportHeaderBand();
        this.reportTitleLabel = new DevExpress.XtraReports.UI.XRLabel();
        this.logoPicture = new DevExpress.XtraReports.UI.XRPictureBox();
        this.pageHeaderBand = new DevExpress.XtraReports.UI.PageHeaderBand();
        this.reportSubtitleLabel = new DevExpress.XtraReports.UI.XRLabel();
        this.headerPicture = new DevExpress.XtraReports.UI.XRPictureBox();
        this.pageFooterBand = new DevExpress.XtraReports.UI.PageFooterBand();
        this.pageFooterLabel = new DevExpress.XtraReports.UI.XRLabel();
        this.footerPicture = new DevExpress.XtraReports.UI.XRPictureBox();
        this.reportFooterBand = new DevExpress.XtraReports.UI.ReportFooterBand();
        this.reportNoteLabel = new DevExpress.XtraReports.UI.XRLabel();
        this.sidePicture = new DevExpress.XtraReports.UI.XRPictureBox();
        this.companyParameter = new DevExpress.XtraReports.Parameters.Parameter();
        this.settingsParameter = new DevExpress.XtraReports.Parameters.Parameter();
        this.feesDetailReportBand = new DevExpress.XtraReports.UI.DetailReportBand();
        this.feesDetailBand = new DevExpress.XtraReports.UI.DetailBand();
        this.feesHeaderTable = new DevExpress.XtraReports.UI.XRTable();
        this.feesHeaderRow = new DevExpress.XtraReports.UI.XRTableRow();
        this.feesHeaderCell1 = new DevExpress.XtraReports.UI.XRTableCell();
        this.feesHeaderCell2 = new DevExpress.XtraReports.UI.XRTableCell();
        this.feesHeaderBand = new DevExpress.XtraReports.UI.ReportHeaderBand();
        this.feesTitleLabel = new DevExpress.XtraReports.UI.XRLabel();
        this.feesTable = new DevExpress.XtraReports.UI.XRTable();
        this.feesRow = new DevExpress.XtraReports.UI.XRTableRow();
        this.feesCell1 = new DevExpress.XtraReports.UI.XRTableCell();
        this.feesCell2 = new DevExpress.XtraReports.UI.XRTableCell();
        this.signatureFooterBand = new DevExpress.XtraReports.UI.ReportFooterBand();
        this.signatureLine = new DevExpress.XtraReports.UI.XRLine();
        this.termsDetailReportBand = new DevExpress.XtraReports.UI.DetailReportBand();
        this.termsDetailBand = new DevExpress.XtraReports.UI.DetailBand();
        this.signatureLabel1 = new DevExpress.XtraReports.UI.XRLabel();
        this.signatureLabel2 = new DevExpress.XtraReports.UI.XRLabel();
        this.termsLabel1 = new DevExpress.XtraReports.UI.XRLabel();
        this.termsLabel2 = new DevExpress.XtraReports.UI.XRLabel();
        this.termsLabel3 = new DevExpress.XtraReports.UI.XRLabel();
        this.termsLabel4 = new DevExpress.XtraReports.UI.XRLabel();
        this.termsLabel5 = new DevExpress.XtraReports.UI.XRLabel();
        this.termsLabel6 = new DevExpress.XtraReports.UI.XRLabel();
        this.termsLabel7 = new DevExpress.XtraReports.UI.XRLabel();
        this.termsLabel8 = new DevExpress.XtraReports.UI.XRLabel();
        this.termsLabel9 = new DevExpress.XtraReports.UI.XRLabel();
        this.termsLabel10 = new DevExpress.XtraReports.UI.XRLabel();
        this.termsLabel11 = new DevExpress.XtraReports.UI.XRLabel();
        this.signatureDetailReportBand = new DevExpress.XtraReports.UI.DetailReportBand();
        this.signatureDetailBand = new DevExpress.XtraReports.UI.DetailBand();
        this.signatureTable = new DevExpress.XtraReports.UI.XRTable();
        this.signatureRow = new DevExpress.XtraReports.UI.XRTableRow();
        this.signatureCell1 = new DevExpress.XtraReports.UI.XRTableCell();
        this.signatureCell2 = new DevExpress.XtraReports.UI.XRTableCell();
        this.signatureCell3 = new DevExpress.XtraReports.UI.XRTableCell();
        this.signatureCell4 = new DevExpress.XtraReports.UI.XRTableCell();
        this.totalsTable = new DevExpress.XtraReports.UI.XRTable();
        this.totalsRow = new DevExpress.XtraReports.UI.XRTableRow();
        this.totalsCell1 = new DevExpress.XtraReports.UI.XRTableCell();
        this.totalsCell2 = new DevExpress.XtraReports.UI.XRTableCell();
        this.totalsCell3 = new DevExpress.XtraReports.UI.XRTableCell();
        this.signatureHeaderBand = new DevExpress.XtraReports.UI.ReportHeaderBand();
        this.summaryTable = new DevExpress.XtraReports.UI.XRTable();
        this.summaryRow = new DevExpress.XtraReports.UI.XRTableRow();
        this.summaryCell1 = new DevExpress.XtraReports.UI.XRTableCell();
        this.summaryCell2 = new DevExpress.XtraReports.UI.XRTableCell();
        this.summaryCell3 = new DevExpress.XtraReports.UI.XRTableCell();
        this.footerTable = new DevExpress.XtraReports.UI.XRTable();
        this.footerRow = new DevExpress.XtraReports.UI.XRTableRow();
        this.footerCell1 = new DevExpress.XtraReports.UI.XRTableCell();
        this.footerCell2 = new DevExpress.XtraReports.UI.XRTableCell();
        this.footerCell3 = new DevExpress.XtraReports.UI.XRTableCell();
        this.footerCell4 = new DevExpress.XtraReports.UI.XRTableCell();
        this.closingReportFooterBand = new DevExpress.XtraReports.UI.ReportFooterBand();
        this.closingLine1 = new DevExpress.XtraReports.UI.XRLine();
        this.closingLine2 = new DevExpress.XtraReports.UI.XRLine();
        this.noteDetailReportBand = new DevExpress.XtraReports.UI.DetailReportBand();
        this.noteDetailBand = new DevExpress.XtraReports.UI.DetailBand();
        this.noteLabel1 = new DevExpress.XtraReports.UI.XRLabel();
        this.noteLabel2 = new DevExpress.XtraReports.UI.XRLabel();
        this.stampDetailReportBand = new DevExpress.XtraReports.UI.DetailReportBand();
        this.stampDetailBand = new DevExpress.XtraReports.UI.DetailBand();
        this.stampLabel1 = new DevExpress.XtraReports.UI.XRLabel();
        this.stampLabel2 = new DevExpress.XtraReports.UI.XRLabel();
        this.reportDateParameter = new DevExpress.XtraReports.Parameters.Parameter();
        ((System.ComponentModel.ISupportInitialize)(this.objectDataSource)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.feesHeaderTable)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.feesTable)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.signatureTable)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.totalsTable)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.summaryTable)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.footerTable)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
        // 
        // topMarginBand
        // 
        this.topMarginBand.HeightF = ConstantProvider.FloatConstantProvider(170);
        this.topMarginBand.Name = StringTable2.StringResolver(81227);
        // 
        // bottomMarginBand
        // 
        this.bottomMarginBand.HeightF = ConstantProvider.FloatConstantProvider(8);
        this.bottomMarginBand.Name = StringTable2.StringResolver(81311);
        // 
        // Detail
        // 
        this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                    this.headerPanel,
                    this.footerPanel,
                    this.contractTitleLabel,
                    this.pageNumberInfo,
                    this.footerNoteLabel});
        this.Detail.HeightF = ConstantProvider.FloatConstantProvider(124);
        this.Detail.Name = StringTable2.StringResolver(81316);
        // 
        // headerPanel
        // 
        this.headerPanel.Borders = DevExpress.XtraPrinting.BorderSide.None;
        this.headerPanel.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                    this.voyageTermsLabel,
                    this.freightTermsLabel,
                    this.headerLabel1,
                    this.headerLabel2,
                    this.headerLabel3,
                    this.headerLabel4});
        this.headerPanel.LocationFloat = new DevExpress.Utils.PointFloat(ConstantProvider.FloatConstantProvider(581), ConstantProvider.FloatConstantProvider(582));
        this.headerPanel.Name = StringTable2.StringResolver(81396);
        this.headerPanel.SizeF = new System.Drawing.SizeF(ConstantProvider.FloatConstantProvider(527), ConstantProvider.FloatConstantProvider(583));
        this.headerPanel.StylePriority.UseBorders = false;
        // 
        // voyageTermsLabel
        // 
        this.voyageTermsLabel.Borders = DevExpress.XtraPrinting.BorderSide.None;
        this.voyageTermsLabel.Font = new DevExpress.Drawing.DXFont(StringTable2.StringResolver(81389), ConstantProvider.FloatConstantProvider(9), DevExpress.Drawing.DXFontStyle.Bold);
        this.voyageTermsLabel.LocationFloat = new DevExpress.Utils.PointFloat(ConstantProvider.FloatConstantProvider(1492), ConstantProvider.FloatConstantProvider(1493));
        this.voyageTermsLabel.Multiline = true;
        this.voyageTermsLabel.Name = StringTable2.StringResolver(80959);
        this.voyageTermsLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
        this.voyageTermsLabel.SizeF = new System.Drawing.SizeF(ConstantProvider.FloatConstantProvider(223), ConstantProvider.FloatConstantProvider(122));
        this.voyageTermsLabel.StylePriority.UseBorders = false;
        this.voyageTermsLabel.StylePriority.UseFont = false;
        this.voyageTermsLabel.StylePriority.UseTextAlignment = false;
        this.voyageTermsLabel.Text = StringTable2.StringResolver(80974);
        this.voyageTermsLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        // 
        // freightTermsLabel
        // 
        this.freightTermsLabel.Borders = DevExpress.XtraPrinting.BorderSide.None;
        this.freightTermsLabel.CanGrow = false;
        this.freightTermsLabel.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
                    new DevExpress.XtraReports.UI.ExpressionBinding(StringTable2.StringResolver(80998), StringTable2.StringResolver(81002), StringTable2.StringResolver(81031))});
        this.freightTermsLabel.Font = new DevExpress.Drawing.DXFont(StringTable2.StringResolver(81389), ConstantProvider.FloatConstantProvider(9));
        this.freightTermsLabel.LocationFloat = new DevExpress.Utils.PointFloat(ConstantProvider.FloatConstantProvider(1494), ConstantProvider.FloatConstantProvider(1493));
        this.freightTermsLabel.Multiline = true;
        this.freightTermsLabel.Name = StringTable2.StringResolver(81708);
        this.freightTermsLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
        this.freightTermsLabel.SizeF = new System.Drawing.SizeF(ConstantProvider.FloatConstantProvider(319), ConstantProvider.FloatConstantProvider(122));
        this.freightTermsLabel.StylePriority.UseBorders = false;
        this.freightTermsLabel.StylePriority.UseFont = false;
        this.freightTermsLabel.StylePriority.UseTextAlignment = false;
        this.freightTermsLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        this.freightTermsLabel.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        // 
        // headerLabel1
        // 
        this.headerLabel1.Borders = DevExpress.XtraPrinting.BorderSide.None;
        this.headerLabel1.CanGrow = false;
        this.headerLabel1.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
                    new DevExpress.XtraReports.UI.ExpressionBinding(StringTable2.StringResolver(80998), StringTable2.StringResolver(81002), StringTable2.StringResolver(81750))});
        this.headerLabel1.Font = new DevExpress.Drawing.DXFont(StringTable2.StringResolver(81389), ConstantProvider.FloatConstantProvider(9));
        this.headerLabel1.LocationFloat = new DevExpress.Utils.PointFloat(ConstantProvider.FloatConstantProvider(714), ConstantProvider.FloatConstantProvider(155));
        this.headerLabel1.Multiline = true;
        this.headerLabel1.Name = StringTable2.StringResolver(81787);
        this.headerLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
        this.headerLabel1.SizeF = new System.Drawing.SizeF(ConstantProvider.FloatConstantProvider(35), ConstantProvider.FloatConstantProvider(122));
        this.headerLabel1.StylePriority.UseBorders = false;
        this.headerLabel1.StylePriority.UseFont = false;
        this.headerLabel1.StylePriority.UseTextAlignment = false;
        this.headerLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        this.headerLabel1.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        // 
        // headerLabel2
        // 
        this.headerLabel2.Borders = DevExpress.XtraPrinting.BorderSide.None;
        this.headerLabel2.Font = new DevExpress.Drawing.DXFont(StringTable2.StringResolver(81389), ConstantProvider.FloatConstantProvider(9), DevExpress.Drawing.DXFontStyle.Bold);
        this.headerLabel2.LocationFloat = new DevExpress.Utils.PointFloat(ConstantProvider.FloatConstantProvider(585), ConstantProvider.FloatConstantProvider(155));
        this.headerLabel2.Multiline = true;
        this.headerLabel2.Name = StringTable2.StringResolver(81762);
        this.headerLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
        this.headerLabel2.SizeF = new System.Drawing.SizeF(ConstantProvider.FloatConstantProvider(161), ConstantProvider.FloatConstantProvider(122));
        this.headerLabel2.StylePriority.UseBorders = false;
        this.headerLabel2.StylePriority.UseFont = false;
        this.headerLabel2.StylePriority.UseTextAlignment = false;
        this.headerLabel2.Text = StringTable2.StringResolver(81811);
        this.headerLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        // 
        // headerLabel3
        // 
        this.headerLabel3.Borders = DevExpress.XtraPrinting.BorderSide.None;
        this.headerLabel3.CanGrow = false;
        this.headerLabel3.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
                    new DevExpress.XtraReports.UI.ExpressionBinding(StringTable2.StringResolver(80998), StringTable2.StringResolver(81002), StringTable2.StringResolver(81862))});
        this.headerLabel3.Font = new DevExpress.Drawing.DXFont(StringTable2.StringResolver(81389), ConstantProvider.FloatConstantProvider(9));
        this.headerLabel3.LocationFloat = new DevExpress.Utils.PointFloat(ConstantProvider.FloatConstantProvider(1495), ConstantProvider.FloatConstantProvider(1493));
        this.headerLabel3.Multiline = true;
        this.headerLabel3.Name = StringTable2.StringResolver(81409);
        this.headerLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
        this.headerLabel3.SizeF = new System.Drawing.SizeF(ConstantProvider.FloatConstantProvider(319), ConstantProvider.FloatConstantProvider(122));
        this.headerLabel3.StylePriority.UseBorders = false;
        this.headerLabel3.StylePriority.UseFont = false;
        this.headerLabel3.StylePriority.UseTextAlignment = false;
        this.headerLabel3.Text = StringTable2.StringResolver(71731);
        this.headerLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        this.headerLabel3.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        // 
        // headerLabel4
        // 
        this.headerLabel4.Borders = DevExpress.XtraPrinting.BorderSide.None;
        this.headerLabel4.Font = new DevExpress.Drawing.DXFont(StringTable2.StringResolver(81389), ConstantProvider.FloatConstantProvider(9), DevExpress.Drawing.DXFontStyle.Bold);
        this.headerLabel4.LocationFloat = new DevExpress.Utils.PointFloat(ConstantProvider.FloatConstantProvider(1496), ConstantProvider.FloatConstantProvider(1493));
        this.headerLabel4.Multiline = true;
        this.headerLabel4.Name = StringTable2.StringResolver(113021);
        this.headerLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
        this.headerLabel4.SizeF = new System.Drawing.SizeF(ConstantProvider.FloatConstantProvider(223), ConstantProvider.FloatConstantProvider(122));
        this.headerLabel4.StylePriority.UseBorders = false;
        this.headerLabel4.StylePriority.UseFont = false;
        this.headerLabel4.StylePriority.UseTextAlignment = false;
        this.headerLabel4.Text = StringTable2.StringResolver(112996);
        this.headerLabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        // 
        // footerPanel
        // 
        this.footerPanel.Borders = DevExpress.XtraPrinting.BorderSide.Top;
        this.footerPanel.LocationFloat = new DevExpress.Utils.PointFloat(ConstantProvider.FloatConstantProvider(588), ConstantProvider.FloatConstantProvider(126));
        this.footerPanel.Name = StringTable2.StringResolver(113046);
        this.footerPanel.SizeF = new System.Drawing.SizeF(ConstantProvider.FloatConstantProvider(589), ConstantProvider.FloatConstantProvider(12));
        this.footerPanel.StylePriority.UseBorders = false;
        // 
        // contractTitleLabel
        // 
        this.contractTitleLabel.Font = new DevExpress.Drawing.DXFont(StringTable2.StringResolver(81389), ConstantProvider.FloatConstantProvider(19), DevExpress.Drawing.DXFontStyle.Bold);
        this.contractTitleLabel.LocationFloat = new DevExpress.Utils.PointFloat(ConstantProvider.FloatConstantProvider(590), ConstantProvider.FloatConstantProvider(591));
        this.contractTitleLabel.Multiline = true;
        this.contractTitleLabel.Name = StringTable2.StringResolver(113080);
        this.contractTitleLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
        this.contractTitleLabel.SizeF = new System.Drawing.SizeF(ConstantProvider.FloatConstantProvider(592), ConstantProvider.FloatConstantProvider(2));
        this.contractTitleLabel.StylePriority.UseFont = false;
        this.contractTitleLabel.StylePriority.UsePadding = false;
        this.contractTitleLabel.StylePriority.UseTextAlignment = false;
        this.contractTitleLabel.Text = StringTable2.StringResolver(113107);
        this.contractTitleLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        // 
        // pageNumberInfo
        // 
        this.pageNumberInfo.LocationFloat = new DevExpress.Utils.PointFloat(ConstantProvider.FloatConstantProvider(593), ConstantProvider.FloatConstantProvider(594));
        this.pageNumberInfo.Name = StringTable2.StringResolver(113097);
        this.pageNumberInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
        this.pageNumberInfo.PageInfo = DevExpress.XtraPrinting.PageInfo.NumberOfTotal;
        this.pageNumberInfo.SizeF = new System.Drawing.SizeF(ConstantProvider.FloatConstantProvider(158), ConstantProvider.FloatConstantProvider(120));
        this.pageNumberInfo.StylePriority.UseTextAlignment = false;
        this.pageNumberInfo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
        this.pageNumberInfo.TextFormatString = StringTable2.StringResolver(113566);
        // 
        // footerNoteLabel
        // 
        this.footerNoteLabel.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
                    new DevExpress.XtraReports.UI.ExpressionBinding(StringTable2.StringResolver(80998), StringTable2.StringResolver(81002), StringTable2.StringResolver(113605))});
        this.footerNoteLabel.Font = new DevExpress.Drawing.DXFont(StringTable2.StringResolver(81389), ConstantProvider.FloatConstantProvider(2), DevExpress.Drawing.DXFontStyle.Bold | DevExpress.Drawing.DXFontStyle.Underline);
        this.footerNoteLabel.LocationFloat = new DevExpress.Utils.PointFloat(ConstantProvider.FloatConstantProvider(3), ConstantProvider.FloatConstantProvider(3));
        this.footerNoteLabel.Multiline = true;
        this.footerNoteLabel.Name = StringTable2.StringResolver(113158);
        this.footerNoteLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
        this.footerNoteLabel.SizeF = new System.Drawing.SizeF(ConstantProvider.FloatConstantProvider(1497), ConstantProvider.FloatConstantProvider(15));
        this.footerNoteLabel.StylePriority.UseFont = false;
        this.footerNoteLabel.StylePriority.UseTextAlignment = false;
        this.footerNoteLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
        // 
        // laytimeDetailReportBand
        // 
        this.laytimeDetailReportBand.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
                    this.laytimeDetailBand});
        this.laytimeDetailReportBand.DataSource = this.objectDataSource;
        this.laytimeDetailReportBand.Level = 0;
        this.laytimeDetailReportBand.Name = StringTable2.StringResolver(113202);
        // 
        // laytimeDetailBand
        // 
        this.laytimeDetailBand.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                    this.laytimeTermsLabel,
                    this.laytimeValueLabel,
                    this.summaryPanel});
        this.laytimeDetailBand.HeightF = ConstantProvider.FloatConstantProvider(1498);
        this.laytimeDetailBand.Name = StringTable2.StringResolver(113216);
        // 
        // laytimeTermsLabel
        // 
        this.laytimeTermsLabel.Borders = DevExpress.XtraPrinting.BorderSide.None;
        this.laytimeTermsLabel.Font = new DevExpress.Drawing.DXFont(StringTable2.StringResolver(81389), ConstantProvider.FloatConstantProvider(9), DevExpress.Drawing.DXFontStyle.Bold);
        this.laytimeTermsLabel.LocationFloat = new DevExpress.Utils.PointFloat(ConstantProvider.FloatConstantProvider(560), ConstantProvider.FloatConstantProvider(1499));
        this.laytimeTermsLabel.Multiline = true;
        this.laytimeTermsLabel.Name = StringTable2.StringResolver(113261);
        this.laytimeTermsLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
        this.laytimeTermsLabel.SizeF = new System.Drawing.SizeF(ConstantProvider.FloatConstantProvider(161), ConstantProvider.FloatConstantProvider(122));
        this.laytimeTermsLabel.StylePriority.UseBorders = false;
        this.laytimeTermsLabel.StylePriority.UseFont = false;
        this.laytimeTermsLabel.StylePriority.UseTextAlignment = false;
        this.laytimeTermsLabel.Text = StringTable2.StringResolver(108705);
        this.laytimeTermsLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        // 
        // laytimeValueLabel
        // 
        this.laytimeValueLabel.BackColor = InstanceHolder2552.GetColor();
        this.laytimeValueLabel.Borders = DevExpress.XtraPrinting.BorderSide.None;
        this.laytimeValueLabel.CanGrow = false;
        this.laytimeValueLabel.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
                    new DevExpress.XtraReports.UI.ExpressionBinding(StringTable2.StringResolver(80998), StringTable2.StringResolver(81002), StringTable2.StringResolver(108766))});
        this.laytimeValueLabel.Font = new DevExpress.Drawing.DXFont(StringTable2.StringResolver(81389), ConstantProvider.FloatConstantProvider(9), DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
                    new DevExpress.Drawing.DXFontAdditionalProperty(StringTable2.StringResolver(109216), ((byte)(0)))});
        this.laytimeValueLabel.LocationFloat = new DevExpress.Utils.PointFloat(ConstantProvider.FloatConstantProvider(1500), ConstantProvider.FloatConstantProvider(97));
        this.laytimeValueLabel.Multiline = true;
        this.laytimeValueLabel.Name = StringTable2.StringResolver(109881);
        this.laytimeValueLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
        this.laytimeValueLabel.SizeF = new System.Drawing.SizeF(ConstantProvider.FloatConstantProvider(35), ConstantProvider.FloatConstantProvider(122));
        this.laytimeValueLabel.StylePriority.UseBackColor = false;
        this.laytimeValueLabel.StylePriority.UseBorders = false;
        this.laytimeValueLabel.StylePriority.UseFont = false;
        this.laytimeValueLabel.StylePriority.UseTextAlignment = false;
        this.laytimeValueLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        this.laytimeValueLabel.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        // 
        // summaryPanel
        // 
        this.summaryPanel.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
        this.summaryPanel.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                    this.addressLabel,
                    this.telephoneLabel,
                    this.faxLabel,
                    this.emailLabel,
                    this.remarksLabel,
                    this.summaryCaptionLabel1,
                    this.dischargePortLabel,
                    this.laycanLabel,
                    this.laycanValueLabel,
                    this.demurrageLabel,
                    this.summaryCaptionLabel2});
        this.summaryPanel.LocationFloat = new DevExpress.Utils.PointFloat(ConstantProvider.FloatConstantProvider(1501), ConstantProvider.FloatConstantProvider(3));
        this.summaryPanel.Name = StringTable2.StringResolver(110051);
        this.summaryPanel.SizeF = new System.Drawing.SizeF(ConstantProvider.FloatConstantProvider(527), ConstantProvider.FloatConstantProvider(18));
        this.summaryPanel.StylePriority.UseBorders = false;
        // 
        // addressLabel
        // 
        this.addressLabel.Borders = DevExpress.XtraPrinting.BorderSide.None;
        this.addressLabel.CanGrow = false;
        this.addressLabel.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
                    new DevExpress.XtraReports.UI.ExpressionBinding(StringTable2.StringResolver(80998), StringTable2.StringResolver(81002), StringTable2.StringResolver(109773))});
        this.addressLabel.Font = new DevExpress.Drawing.DXFont(StringTable2.StringResolver(81389), ConstantProvider.FloatConstantProvider(9), DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
                    new DevExpress.Drawing.DXFontAdditionalProperty(StringTable2.StringResolver(109216), ((byte)(0)))});
        this.addressLabel.LocationFloat = new DevExpress.Utils.PointFloat(ConstantProvider.FloatConstantProvider(1502), ConstantProvider.FloatConstantProvider(1503));
        this.addressLabel.Multiline = true;
        this.addressLabel.Name = StringTable2.StringResolver(110339);
        this.addressLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
        this.addressLabel.SizeF = new System.Drawing.SizeF(ConstantProvider.FloatConstantProvider(1504), ConstantProvider.FloatConstantProvider(122));
        this.addressLabel.StylePriority.UseBorders = false;
        this.addressLabel.StylePriority.UseFont = false;
        this.addressLabel.StylePriority.UseTextAlignment = false;
        this.addressLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        this.addressLabel.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        // 
        // telephoneLabel
        // 
        this.telephoneLabel.Borders = DevExpress.XtraPrinting.BorderSide.None;
        this.telephoneLabel.Font = new DevExpress.Drawing.DXFont(StringTable2.StringResolver(81389), ConstantProvider.FloatConstantProvider(9), DevExpress.Drawing.DXFontStyle.Bold);
        this.telephoneLabel.LocationFloat = new DevExpress.Utils.PointFloat(ConstantProvider.FloatConstantProvider(1496), ConstantProvider.FloatConstantProvider(1505));
        this.telephoneLabel.Multiline = true;
        this.telephoneLabel.Name = StringTable2.StringResolver(110433);
        this.telephoneLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
        this.telephoneLabel.SizeF = new System.Drawing.SizeF(ConstantProvider.FloatConstantProvider(223), ConstantProvider.FloatConstantProvider(122));
        this.telephoneLabel.StylePriority.UseBorders = false;
        this.telephoneLabel.StylePriority.UseFont = false;
        this.telephoneLabel.StylePriority.UseTextAlignment = false;
        this.telephoneLabel.Text = StringTable2.StringResolver(110517);
        this.telephoneLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        // 
        // faxLabel
        // 
        this.faxLabel.Borders = DevExpress.XtraPrinting.BorderSide.None;
        this.faxLabel.CanGrow = false;
        this.faxLabel.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
                    new DevExpress.XtraReports.UI.ExpressionBinding(StringTable2.StringResolver(80998), StringTable2.StringResolver(81002), StringTable2.StringResolver(110503))});
        this.faxLabel.Font = new DevExpress.Drawing.DXFont(StringTable2.StringResolver(81389), ConstantProvider.FloatConstantProvider(9));
        this.faxLabel.LocationFloat = new DevExpress.Utils.PointFloat(ConstantProvider.FloatConstantProvider(1495), ConstantProvider.FloatConstantProvider(1505));
        this.faxLabel.Multiline = true;
        this.faxLabel.Name = StringTable2.StringResolver(71731);
        this.faxLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
        this.faxLabel.SizeF = new System.Drawing.SizeF(ConstantProvider.FloatConstantProvider(319), ConstantProvider.FloatConstantProvider(122));
        this.faxLabel.StylePriority.UseBorders = false;
        this.faxLabel.StylePriority.UseFont = false;
        this.faxLabel.StylePriority.UseTextAlignment = false;
        this.faxLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        this.faxLabel.TextFormatString = StringTable2.StringResolver(113566);
        this.faxLabel.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        // 
        // emailLabel
        // 
        this.emailLabel.Borders = DevExpress.XtraPrinting.BorderSide.None;
        this.emailLabel.Font = new DevExpress.Drawing.DXFont(StringTable2.StringResolver(81389), ConstantProvider.FloatConstantProvider(9), DevExpress.Drawing.DXFontStyle.Bold);
        this.emailLabel.LocationFloat = new DevExpress.Utils.PointFloat(ConstantProvider.FloatConstantProvider(1492), ConstantProvider.FloatConstantProvider(1505));
        this.emailLabel.Multiline = true;
        this.emailLabel.Name = StringTable2.StringResolver(110574);
        this.emailLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
        this.emailLabel.SizeF = new System.Drawing.SizeF(ConstantProvider.FloatConstantProvider(223), ConstantProvider.FloatConstantProvider(122));
        this.emailLabel.StylePriority.UseBorders = false;
        this.emailLabel.StylePriority.UseFont = false;
        this.emailLabel.StylePriority.UseTextAlignment = false;
        this.emailLabel.Text = StringTable2.StringResolver(110096);
        this.emailLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        // 
        // remarksLabel
        // 
        this.remarksLabel.Borders = DevExpress.XtraPrinting.BorderSide.None;
        this.remarksLabel.CanGrow = false;
        this.remarksLabel.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
                    new DevExpress.XtraReports.UI.ExpressionBinding(StringTable2.StringResolver(80998), StringTable2.StringResolver(81002), StringTable2.StringResolver(105709))});
        this.remarksLabel.Font = new DevExpress.Drawing.DXFont(StringTable2.StringResolver(81389), ConstantProvider.FloatConstantProvider(9));
        this.remarksLabel.LocationFloat = new DevExpress.Utils.PointFloat(ConstantProvider.FloatConstantProvider(1506), ConstantProvider.FloatConstantProvider(1507));
        this.remarksLabel.Multiline = true;
        this.remarksLabel.Name = StringTable2.StringResolver(106427);
        this.remarksLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
        this.remarksLabel.SizeF = new System.Drawing.SizeF(ConstantProvider.FloatConstantProvider(319), ConstantProvider.FloatConstantProvider(122));
        this.remarksLabel.StylePriority.UseBorders = false;
        this.remarksLabel.StylePriority.UseFont = false;
        this.remarksLabel.StylePriority.UseTextAlignment = false;
        this.remarksLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        this.remarksLabel.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        // 
        // summaryCaptionLabel1
        // 
        this.summaryCaptionLabel1.Borders = DevExpress.XtraPrinting.BorderSide.None;
        this.summaryCaptionLabel1.Font = new DevExpress.Drawing.DXFont(StringTable2.StringResolver(81389), ConstantProvider.FloatConstantProvider(9), DevExpress.Drawing.DXFontStyle.Bold);
        this.summaryCaptionLabel1.LocationFloat = new DevExpress.Utils.PointFloat(ConstantProvider.FloatConstantProvider(609), ConstantProvider.FloatConstantProvider(339));
        this.summaryCaptionLabel1.Multiline = true;
        this.summaryCaptionLabel1.Name = StringTable2.StringResolver(106028);
        this.summaryCaptionLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
        this.summaryCaptionLabel1.SizeF = new System.Drawing.SizeF(ConstantProvider.FloatConstantProvider(161), ConstantProvider.FloatConstantProvider(122));
        this.summaryCaptionLabel1.StylePriority.UseBorders = false;
        this.summaryCaptionLabel1.StylePriority.UseFont = false;
        this.summaryCaptionLabel1.StylePriority.UseTextAlignment = false;
        this.summaryCaptionLabel1.Text = StringTable2.StringResolver(106072);
        this.summaryCaptionLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        // 
        // dischargePortLabel
        // 
        this.dischargePortLabel.BackColor = InstanceHolder2552.GetColor();
        this.dischargePortLabel.Borders = DevExpress.XtraPrinting.BorderSide.None;
        this.dischargePortLabel.CanGrow = false;
        this.dischargePortLabel.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
                    new DevExpress.XtraReports.UI.ExpressionBinding(StringTable2.StringResolver(80998), StringTable2.StringResolver(81002), StringTable2.StringResolver(100354))});
        this.dischargePortLabel.Font = new DevExpress.Drawing.DXFont(StringTable2.StringResolver(81389), ConstantProvider.FloatConstantProvider(9), DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
                    new DevExpress.Drawing.DXFontAdditionalProperty(StringTable2.StringResolver(109216), ((byte)(0)))});
        this.dischargePortLabel.LocationFloat = new DevExpress.Utils.PointFloat(ConstantProvider.FloatConstantProvider(714), ConstantProvider.FloatConstantProvider(112));
        this.dischargePortLabel.Multiline = true;
        this.dischargePortLabel.Name = StringTable2.StringResolver(100551);
        this.dischargePortLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
        this.dischargePortLabel.SizeF = new System.Drawing.SizeF(ConstantProvider.FloatConstantProvider(35), ConstantProvider.FloatConstantProvider(122));
        this.dischargePortLabel.StylePriority.UseBackColor = false;
        this.dischargePortLabel.StylePriority.UseBorders = false;
        this.dischargePortLabel.StylePriority.UseFont = false;
        this.dischargePortLabel.StylePriority.UseTextAlignment = false;
        this.dischargePortLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        this.dischargePortLabel.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        // 
        // laycanLabel
        // 
        this.laycanLabel.Borders = DevExpress.XtraPrinting.BorderSide.None;
        this.laycanLabel.Font = new DevExpress.Drawing.DXFont(StringTable2.StringResolver(81389), ConstantProvider.FloatConstantProvider(9), DevExpress.Drawing.DXFontStyle.Bold);
        this.laycanLabel.LocationFloat = new DevExpress.Utils.PointFloat(ConstantProvider.FloatConstantProvider(609), ConstantProvider.FloatConstantProvider(1508));
        this.laycanLabel.Multiline = true;
        this.laycanLabel.Name = StringTable2.StringResolver(101130);
        this.laycanLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
        this.laycanLabel.SizeF = new System.Drawing.SizeF(ConstantProvider.FloatConstantProvider(161), ConstantProvider.FloatConstantProvider(122));
        this.laycanLabel.StylePriority.UseBorders = false;
        this.laycanLabel.StylePriority.UseFont = false;
        this.laycanLabel.StylePriority.UseTextAlignment = false;
        this.laycanLabel.Text = StringTable2.StringResolver(101268);
        this.laycanLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        // 
        // laycanValueLabel
        // 
        this.laycanValueLabel.Borders = DevExpress.XtraPrinting.BorderSide.None;
        this.laycanValueLabel.CanGrow = false;
        this.laycanValueLabel.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
                    new DevExpress.XtraReports.UI.ExpressionBinding(StringTable2.StringResolver(80998), StringTable2.StringResolver(81002), StringTable2.StringResolver(100875))});
        this.laycanValueLabel.Font = new DevExpress.Drawing.DXFont(StringTable2.StringResolver(81389), ConstantProvider.FloatConstantProvider(9), DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
                    new DevExpress.Drawing.DXFontAdditionalProperty(StringTable2.StringResolver(109216), ((byte)(0)))});
        this.laycanValueLabel.LocationFloat = new DevExpress.Utils.PointFloat(ConstantProvider.FloatConstantProvider(714), ConstantProvider.FloatConstantProvider(7));
        this.laycanValueLabel.Multiline = true;
        this.laycanValueLabel.Name = StringTable2.StringResolver(101441);
        this.laycanValueLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
        this.laycanValueLabel.SizeF = new System.Drawing.SizeF(ConstantProvider.FloatConstantProvider(35), ConstantProvider.FloatConstantProvider(122));
        this.laycanValueLabel.StylePriority.UseBorders = false;
        this.laycanValueLabel.StylePriority.UseFont = false;
        this.laycanValueLabel.StylePriority.UseTextAlignment = false;
        this.laycanValueLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        this.laycanValueLabel.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        // 
        // demurrageLabel
        // 
        this.demurrageLabel.Borders = DevExpress.XtraPrinting.BorderSide.None;
        this.demurrageLabel.CanGrow = false;
        this.demurrageLabel.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
                    new DevExpress.XtraReports.UI.ExpressionBinding(StringTable2.StringResolver(80998), StringTable2.StringResolver(81002), StringTable2.StringResolver(101573))});
        this.demurrageLabel.Font = new DevExpress.Drawing.DXFont(StringTable2.StringResolver(81389), ConstantProvider.FloatConstantProvider(9), DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
                    new DevExpress.Drawing.DXFontAdditionalProperty(StringTable2.StringResolver(109216), ((byte)(0)))});
        this.demurrageLabel.LocationFloat = new DevExpress.Utils.PointFloat(ConstantProvider.FloatConstantProvider(714), ConstantProvider.FloatConstantProvider(245));
        this.demurrageLabel.Multiline = true;
        this.demurrageLabel.Name = StringTable2.StringResolver(102186);
        this.demurrageLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
        this.demurrageLabel.SizeF = new System.Drawing.SizeF(ConstantProvider.FloatConstantProvider(35), ConstantProvider.FloatConstantProvider(122));
        this.demurrageLabel.StylePriority.UseBorders = false;
        this.demurrageLabel.StylePriority.UseFont = false;
        this.demurrageLabel.StylePriority.UseTextAlignment = false;
        this.demurrageLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        this.demurrageLabel.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        // 
        // summaryCaptionLabel2
        // 
        this.summaryCaptionLabel2.Borders = DevExpress.XtraPrinting.BorderSide.None;
        this.summaryCaptionLabel2.Font = new DevExpress.Drawing.DXFont(StringTable2.StringResolver(81389), ConstantProvider.FloatConstantProvider(9), DevExpress.Drawing.DXFontStyle.Bold);
        this.summaryCaptionLabel2.LocationFloat = new DevExpress.Utils.PointFloat(ConstantProvider.FloatConstantProvider(609), ConstantProvider.FloatConstantProvider(555));
        this.summaryCaptionLabel2.Multiline = true;
        this.summaryCaptionLabel2.Name = StringTable2.StringResolver(101960);
        this.summaryCaptionLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
        this.summaryCaptionLabel2.SizeF = new System.Drawing.SizeF(ConstantProvider.FloatConstantProvider(161), ConstantProvider.FloatConstantProvider(122));
        this.summaryCaptionLabel2.StylePriority.UseBorders = false;
        this.summaryCaptionLabel2.StylePriority.UseFont = false;
        this.summaryCaptionLabel2.StylePriority.UseTextAlignment = false;
        this.summaryCaptionLabel2.Text = StringTable2.StringResolver(101991);
        this.summaryCaptionLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        // 
        // objectDataSource
        // 
        this.objectDataSource.DataSource = typeof(Jaldevo.Tramper.ViewModel.Contract.TimeCharterContractVM);
        this.objectDataSource.Name = StringTable2.StringResolver(102022);
        // 
        // brokerageDetailReportBand
        // 
        this.brokerageDetailReportBand.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
                    this.brokerageDetailBand});
        this.brokerageDetailReportBand.DataSource = this.objectDataSource;
        this.brokerageDetailReportBand.Level = 1;
        this.brokerageDetailReportBand.Name = StringTable2.StringResolver(128799);
        // 
        // brokerageDetailBand
        // 
        this.brokerageDetailBand.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                    this.stampLabel5,
                    this.stampLabel4,
                    this.stampLabel3,
                    this.clauseLabel1,
                    this.clauseLabel2,
                    this.clauseLabel3,
                    this.clauseLabel4,
                    this.clauseLabel5,
                    this.clauseLabel6,
                    this.clauseLabel7,
                    this.clauseLabel8,
                    this.clauseLabel9,
                    this.clauseLabel10,
                    this.clauseLabel11,
                    this.clauseLabel12,
                    this.clauseLabel13,
                    this.clauseLabel14,
                    this.clauseLabel15,
                    this.clauseLabel16,
                    this.clauseLabel17,
                    this.clauseLabel18,
                    this.clauseLabel19,
                    this.clauseLabel20,
                    this.clauseLabel21,
                    this.clauseLabel22,
                    this.clauseLabel23,
                    this.clauseLabel24,
                    this.clauseLabel25,
                    this.clauseLabel26,
                    this.clauseLabel27,
                    this.clauseLabel28,
                    this.clauseLabel29,
                    this.clauseLabel30,
                    this.clauseLabel31,
                    this.clauseLabel32,
                    this.brokeragePanel,
                    this.brokerageLabel});
        this.brokerageDetailBand.HeightF = ConstantProvider.FloatConstantProvider(1509);
        this.brokerageDetailBand.Name = StringTable2.StringResolver(128801);
        // 
        // stampLabel5
        // 
        this.stampLabel5.Borders = DevExpress.XtraPrinting.BorderSide.None;
        this.stampLabel5.CanGrow = false;
        this.stampLabel5.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
                    new DevExpress.XtraReports.UI.ExpressionBinding(StringTable2.StringResolver(80998), StringTable2.StringResolver(81002), StringTable2.StringResolver(125839))});
        this.stampLabel5.Font = new DevExpress.Drawing.DXFont(StringTable2.StringResolver(81389), ConstantProvider.FloatConstantProvider(9));
        this.stampLabel5.LocationFloat = new DevExpress.Utils.PointFloat(ConstantProvider.FloatConstantProvider(1510), ConstantProvider.FloatConstantProvider(1431));
        this.stampLabel5.Multiline = true;
        this.stampLabel5.Name = StringTable2.StringResolver(125543);
        this.stampLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
        this.stampLabel5.SizeF = new System.Drawing.SizeF(ConstantProvider.FloatConstantProvider(1511), ConstantProvider.FloatConstantProvider(122));
        this.stampLabel5.StylePriority.UseBorders = false;
        this.stampLabel5.StylePriority.UseFont = false;
        this.stampLabel5.StylePriority.UseTextAlignment = false;
        this.stampLabel5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        this.stampLabel5.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        // 
        // stampLabel4
        // 
        this.stampLabel4.Borders = DevExpress.XtraPrinting.BorderSide.None;
        this.stampLabel4.CanGrow = false;
        this.stampLabel4.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
                    new DevExpress.XtraReports.UI.ExpressionBinding(StringTable2.StringResolver(80998), StringTable2.StringResolver(81002), StringTable2.StringResolver(125609))});
        this.stampLabel4.Font = new DevExpress.Drawing.DXFont(StringTable2.StringResolver(81389), ConstantProvider.FloatConstantProvider(9));
        this.stampLabel4.LocationFloat = new DevExpress.Utils.PointFloat(ConstantProvider.FloatConstantProvider(1510), ConstantProvider.FloatConstantProvider(1512));
        this.stampLabel4.Multiline = true;
        this.stampLabel4.Name = StringTable2.StringResolver(121406);
        this.stampLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
        this.stampLabel4.SizeF = new System.Drawing.SizeF(ConstantProvider.FloatConstantProvider(1), ConstantProvider.FloatConstantProvider(122));
        this.stampLabel4.StylePriority.UseBorders = false;
        this.stampLabel4.StylePriority.UseFont = false;
        this.stampLabel4.StylePriority.UseTextAlignment = false;
        this.stampLabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        this.stampLabel4.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        // 
        // stampLabel3
        // 
        this.stampLabel3.Borders = DevExpress.XtraPrinting.BorderSide.None;
        this.stampLabel3.CanGrow = false;
        this.stampLabel3.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
                    new DevExpress.XtraReports.UI.ExpressionBinding(StringTable2.StringResolver(80998), StringTable2.StringResolver(81002), StringTable2.StringResolver(121578))});
        this.stampLabel3.Font = new DevExpress.Drawing.DXFont(StringTable2.StringResolver(81389), ConstantProvider.FloatConstantProvider(9));
        this.stampLabel3.LocationFloat = new DevExpress.Utils.PointFloat(ConstantProvider.FloatConstantProvider(1510), ConstantProvider.FloatConstantProvider(1513));
        this.stampLabel3.Multiline = true;
        this.stampLabel3.Name = StringTable2.StringResolver(122193);
        this.stampLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
        this.stampLabel3.SizeF = new System.Drawing.SizeF(ConstantProvider.FloatConstantProvider(1), ConstantProvider.FloatConstantProvider(122));
        this.stampLabel3.StylePriority.UseBorders = false;
        this.stampLabel3.StylePriority.UseFont = false;
        this.stampLabel3.StylePriority.UseTextAlignment = false;
        this.stampLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        this.stampLabel3.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        // 
        // clauseLabel1
        // 
        this.clauseLabel1.Borders = DevExpress.XtraPrinting.BorderSide.None;
        this.clauseLabel1.Font = new DevExpress.Drawing.DXFont(StringTable2.StringResolver(81389), ConstantProvider.FloatConstantProvider(9), DevExpress.Drawing.DXFontStyle.Bold);
        this.clauseLabel1.LocationFloat = new DevExpress.Utils.PointFloat(ConstantProvider.FloatConstantProvider(1514), ConstantProvider.FloatConstantProvider(1432));
        this.clauseLabel1.Multiline = true;
        this.clauseLabel1.Name = StringTable2.StringResolver(122302);
        this.clauseLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
        this.clauseLabel1.SizeF = new System.Drawing.SizeF(ConstantProvider.FloatConstantProvider(161), ConstantProvider.FloatConstantProvider(122));
        this.clauseLabel1.StylePriority.UseBorders = false;
        this.clauseLabel1.StylePriority.UseFont = false;
        this.clauseLabel1.StylePriority.UseTextAlignment = false;
        this.clauseLabel1.Text = StringTable2.StringResolver(122308);
        this.clauseLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        // 
        // clauseLabel2
        // 
        this.clauseLabel2.Borders = DevExpress.XtraPrinting.BorderSide.None;
        this.clauseLabel2.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
                    new DevExpress.XtraReports.UI.ExpressionBinding(StringTable2.StringResolver(80998), StringTable2.StringResolver(81002), StringTable2.StringResolver(122355)),
                    new DevExpress.XtraReports.UI.ExpressionBinding(StringTable2.StringResolver(80998), StringTable2.StringResolver(121908), StringTable2.StringResolver(121923))});
        this.clauseLabel2.Font = new DevExpress.Drawing.DXFont(StringTable2.StringResolver(81389), ConstantProvider.FloatConstantProvider(9));
        this.clauseLabel2.LocationFloat = new DevExpress.Utils.PointFloat(ConstantProvider.FloatConstantProvider(1510), ConstantProvider.FloatConstantProvider(1432));
        this.clauseLabel2.Multiline = true;
        this.clauseLabel2.Name = StringTable2.StringResolver(121970);
        this.clauseLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
        this.clauseLabel2.SizeF = new System.Drawing.SizeF(ConstantProvider.FloatConstantProvider(1515), ConstantProvider.FloatConstantProvider(122));
        this.clauseLabel2.StylePriority.UseBorders = false;
        this.clauseLabel2.StylePriority.UseFont = false;
        this.clauseLabel2.StylePriority.UseTextAlignment = false;
        this.clauseLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
        // 
        // clauseLabel3
        // 
        this.clauseLabel3.Borders = DevExpress.XtraPrinting.BorderSide.None;
        this.clauseLabel3.Font = new DevExpress.Drawing.DXFont(StringTable2.StringResolver(81389), ConstantProvider.FloatConstantProvider(9), DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
                    new DevExpress.Drawing.DXFontAdditionalProperty(StringTable2.StringResolver(109216), ((byte)(0)))});
        this.clauseLabel3.LocationFloat = new DevExpress.Utils.PointFloat(ConstantProvider.FloatConstantProvider(1516), ConstantProvider.FloatConstantProvider(1517));
        this.clauseLabel3.Multiline = true;
        this.clauseLabel3.Name = StringTable2.StringResolver(121991);
        this.clauseLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
        this.clauseLabel3.SizeF = new System.Drawing.SizeF(ConstantProvider.FloatConstantProvider(1518), ConstantProvider.FloatConstantProvider(122));
        this.clauseLabel3.StylePriority.UseBorders = false;
        this.clauseLabel3.StylePriority.UseFont = false;
        this.clauseLabel3.StylePriority.UseTextAlignment = false;
        this.clauseLabel3.Text = StringTable2.StringResolver(122034);
        this.clauseLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
        // 
        // clauseLabel4
        // 
        this.clauseLabel4.Borders = DevExpress.XtraPrinting.BorderSide.None;
        this.clauseLabel4.CanGrow = false;
        this.clauseLabel4.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
                    new DevExpress.XtraReports.UI.ExpressionBinding(StringTable2.StringResolver(80998), StringTable2.StringResolver(81002), StringTable2.StringResolver(116249))});
        this.clauseLabel4.Font = new DevExpress.Drawing.DXFont(StringTable2.StringResolver(81389), ConstantProvider.FloatConstantProvider(9));
        this.clauseLabel4.LocationFloat = new DevExpress.Utils.PointFloat(ConstantProvider.FloatConstantProvider(1519), ConstantProvider.FloatConstantProvider(1517));
        this.clauseLabel4.Multiline = true;
        this.clauseLabel4.Name = StringTable2.StringResolver(116298);
        this.clauseLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
        this.clauseLabel4.SizeF = new System.Drawing.SizeF(ConstantProvider.FloatConstantProvider(18), ConstantProvider.FloatConstantProvider(122));
        this.clauseLabel4.StylePriority.UseBorders = false;
        this.clauseLabel4.StylePriority.UseFont = false;
        this.clauseLabel4.StylePriority.UseTextAlignment = false;
        this.clauseLabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        this.clauseLabel4.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        // 
        // clauseLabel5
        // 
        this.clauseLabel5.Borders = DevExpress.XtraPrinting.BorderSide.None;
        this.clauseLabel5.CanGrow = false;
        this.clauseLabel5.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
                    new DevExpress.XtraReports.UI.ExpressionBinding(StringTable2.StringResolver(80998), StringTable2.StringResolver(141796), StringTable2.StringResolver(141366))});
        this.clauseLabel5.Font = new DevExpress.Drawing.DXFont(StringTable2.StringResolver(81389), ConstantProvider.FloatConstantProvider(9));
        this.clauseLabel5.LocationFloat = new DevExpress.Utils.PointFloat(ConstantProvider.FloatConstantProvider(1520), ConstantProvider.FloatConstantProvider(1517));
        this.clauseLabel5.Multiline = true;
        this.clauseLabel5.Name = StringTable2.StringResolver(141468);
        this.clauseLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
        this.clauseLabel5.SizeF = new System.Drawing.SizeF(ConstantProvider.FloatConstantProvider(160), ConstantProvider.FloatConstantProvider(122));
        this.clauseLabel5.StylePriority.UseBorders = false;
        this.clauseLabel5.StylePriority.UseFont = false;
        this.clauseLabel5.StylePriority.UseTextAlignment = false;
        this.clauseLabel5.Text = StringTable2.StringResolver(141477);
        this.clauseLabel5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        this.clauseLabel5.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        // 
        // clauseLabel6
        // 
        this.clauseLabel6.Borders = DevExpress.XtraPrinting.BorderSide.None;
        this.clauseLabel6.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
                    new DevExpress.XtraReports.UI.ExpressionBinding(StringTable2.StringResolver(80998), StringTable2.StringResolver(81002), StringTable2.StringResolver(137877)),
                    new DevExpress.XtraReports.UI.ExpressionBinding(StringTable2.StringResolver(80998), StringTable2.StringResolver(121908), StringTable2.StringResolver(137964))});
        this.clauseLabel6.Font = new DevExpress.Drawing.DXFont(StringTable2.StringResolver(81389), ConstantProvider.FloatConstantProvider(9));
        this.clauseLabel6.LocationFloat = new DevExpress.Utils.PointFloat(ConstantProvider.FloatConstantProvider(1521), ConstantProvider.FloatConstantProvider(1517));
        this.clauseLabel6.Multiline = true;
        this.clauseLabel6.Name = StringTable2.StringResolver(138536);
        this.clauseLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
        this.clauseLabel6.SizeF = new System.Drawing.SizeF(ConstantProvider.FloatConstantProvider(1515), ConstantProvider.FloatConstantProvider(122));
        this.clauseLabel6.StylePriority.UseBorders = false;
        this.clauseLabel6.StylePriority.UseFont = false;
        this.clauseLabel6.StylePriority.UseTextAlignment = false;
        this.clauseLabel6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
        // 
        // clauseLabel7
        // 
        this.clauseLabel7.Borders = DevExpress.XtraPrinting.BorderSide.None;
        this.clauseLabel7.Font = new DevExpress.Drawing.DXFont(StringTable2.StringResolver(81389), ConstantProvider.FloatConstantProvider(9), DevExpress.Drawing.DXFontStyle.Bold);
        this.clauseLabel7.LocationFloat = new DevExpress.Utils.PointFloat(ConstantProvider.FloatConstantProvider(633), ConstantProvider.FloatConstantProvider(1517));
        this.clauseLabel7.Multiline = true;
        this.clauseLabel7.Name = StringTable2.StringResolver(148304);
        this.clauseLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
        this.clauseLabel7.SizeF = new System.Drawing.SizeF(ConstantProvider.FloatConstantProvider(161), ConstantProvider.FloatConstantProvider(122));
        this.clauseLabel7.StylePriority.UseBorders = false;
        this.clauseLabel7.StylePriority.UseFont = false;
        this.clauseLabel7.StylePriority.UseTextAlignment = false;
        this.clauseLabel7.Text = StringTable2.StringResolver(148295);
        this.clauseLabel7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        // 
        // clauseLabel8
        // 
        this.clauseLabel8.Borders = DevExpress.XtraPrinting.BorderSide.None;
        this.clauseLabel8.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
                    new DevExpress.XtraReports.UI.ExpressionBinding(StringTable2.StringResolver(80998), StringTable2.StringResolver(148423), StringTable2.StringResolver(148453))});
        this.clauseLabel8.Font = new DevExpress.Drawing.DXFont(StringTable2.StringResolver(81389), ConstantProvider.FloatConstantProvider(9));
        this.clauseLabel8.LocationFloat = new DevExpress.Utils.PointFloat(ConstantProvider.FloatConstantProvider(134), ConstantProvider.FloatConstantProvider(1522));
        this.clauseLabel8.Multiline = true;
        this.clauseLabel8.Name = StringTable2.StringResolver(148010);
        this.clauseLabel8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
        this.clauseLabel8.SizeF = new System.Drawing.SizeF(ConstantProvider.FloatConstantProvider(134), ConstantProvider.FloatConstantProvider(122));
        this.clauseLabel8.StylePriority.UseBorders = false;
        this.clauseLabel8.StylePriority.UseFont = false;
        this.clauseLabel8.StylePriority.UseTextAlignment = false;
        this.clauseLabel8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        this.clauseLabel8.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.PortLabel_BeforePrint);
        // 
        // clauseLabel9
        // 
        this.clauseLabel9.Borders = DevExpress.XtraPrinting.BorderSide.None;
        this.clauseLabel9.Font = new DevExpress.Drawing.DXFont(StringTable2.StringResolver(81389), ConstantProvider.FloatConstantProvider(9), DevExpress.Drawing.DXFontStyle.Bold);
        this.clauseLabel9.LocationFloat = new DevExpress.Utils.PointFloat(ConstantProvider.FloatConstantProvider(633), ConstantProvider.FloatConstantProvider(1513));
        this.clauseLabel9.Multiline = true;
        this.clauseLabel9.Name = StringTable2.StringResolver(148076);
        this.clauseLabel9.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
        this.clauseLabel9.SizeF = new System.Drawing.SizeF(ConstantProvider.FloatConstantProvider(161), ConstantProvider.FloatConstantProvider(122));
        this.clauseLabel9.StylePriority.UseBorders = false;
        this.clauseLabel9.StylePriority.UseFont = false;
        this.clauseLabel9.StylePriority.UseTextAlignment = false;
        this.clauseLabel9.Text = StringTable2.StringResolver(148150);
        this.clauseLabel9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        // 
        // clauseLabel10
        // 
        this.clauseLabel10.Borders = DevExpress.XtraPrinting.BorderSide.None;
        this.clauseLabel10.Font = new DevExpress.Drawing.DXFont(StringTable2.StringResolver(81389), ConstantProvider.FloatConstantProvider(9), DevExpress.Drawing.DXFontStyle.Bold);
        this.clauseLabel10.LocationFloat = new DevExpress.Utils.PointFloat(ConstantProvider.FloatConstantProvider(633), ConstantProvider.FloatConstantProvider(1512));
        this.clauseLabel10.Multiline = true;
        this.clauseLabel10.Name = StringTable2.StringResolver(149075);
        this.clauseLabel10.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
        this.clauseLabel10.SizeF = new System.Drawing.SizeF(ConstantProvider.FloatConstantProvider(161), ConstantProvider.FloatConstantProvider(122));
        this.clauseLabel10.StylePriority.UseBorders = false;
        this.clauseLabel10.StylePriority.UseFont = false;
        this.clauseLabel10.StylePriority.UseTextAlignment = false;
        this.clauseLabel10.Text = StringTable2.StringResolver(149178);
        this.clauseLabel10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        // 
        // clauseLabel11
        // 
        this.clauseLabel11.Borders = DevExpress.XtraPrinting.BorderSide.None;
        this.clauseLabel11.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
                    new DevExpress.XtraReports.UI.ExpressionBinding(StringTable2.StringResolver(80998), StringTable2.StringResolver(148423), StringTable2.StringResolver(149234))});
        this.clauseLabel11.Font = new DevExpress.Drawing.DXFont(StringTable2.StringResolver(81389), ConstantProvider.FloatConstantProvider(9));
        this.clauseLabel11.LocationFloat = new DevExpress.Utils.PointFloat(ConstantProvider.FloatConstantProvider(134), ConstantProvider.FloatConstantProvider(218));
        this.clauseLabel11.Multiline = true;
        this.clauseLabel11.Name = StringTable2.StringResolver(178434);
        this.clauseLabel11.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
        this.clauseLabel11.SizeF = new System.Drawing.SizeF(ConstantProvider.FloatConstantProvider(134), ConstantProvider.FloatConstantProvider(122));
        this.clauseLabel11.StylePriority.UseBorders = false;
        this.clauseLabel11.StylePriority.UseFont = false;
        this.clauseLabel11.StylePriority.UseTextAlignment = false;
        this.clauseLabel11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        this.clauseLabel11.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.PortLabel_BeforePrint);
        // 
        // clauseLabel12
        // 
        this.clauseLabel12.Borders = DevExpress.XtraPrinting.BorderSide.None;
        this.clauseLabel12.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
                    new DevExpress.XtraReports.UI.ExpressionBinding(StringTable2.StringResolver(80998), StringTable2.StringResolver(81002), StringTable2.StringResolver(178543))});
        this.clauseLabel12.Font = new DevExpress.Drawing.DXFont(StringTable2.StringResolver(81389), ConstantProvider.FloatConstantProvider(9));
        this.clauseLabel12.LocationFloat = new DevExpress.Utils.PointFloat(ConstantProvider.FloatConstantProvider(1510), ConstantProvider.FloatConstantProvider(1523));
        this.clauseLabel12.Multiline = true;
        this.clauseLabel12.Name = StringTable2.StringResolver(178673);
        this.clauseLabel12.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
        this.clauseLabel12.SizeF = new System.Drawing.SizeF(ConstantProvider.FloatConstantProvider(319), ConstantProvider.FloatConstantProvider(122));
        this.clauseLabel12.StylePriority.UseBorders = false;
        this.clauseLabel12.StylePriority.UseFont = false;
        this.clauseLabel12.StylePriority.UseTextAlignment = false;
        this.clauseLabel12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        // 
        // clauseLabel13
        // 
        this.clauseLabel13.Borders = DevExpress.XtraPrinting.BorderSide.None;
        this.clauseLabel13.Font = new DevExpress.Drawing.DXFont(StringTable2.StringResolver(81389), ConstantProvider.FloatConstantProvider(9), DevExpress.Drawing.DXFontStyle.Bold);
        this.clauseLabel13.LocationFloat = new DevExpress.Utils.PointFloat(ConstantProvider.FloatConstantProvider(633), ConstantProvider.FloatConstantProvider(1523));
        this.clauseLabel13.Multiline = true;
        this.clauseLabel13.Name = StringTable2.StringResolver(178209);
        this.clauseLabel13.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
        this.clauseLabel13.SizeF = new System.Drawing.SizeF(ConstantProvider.FloatConstantProvider(161), ConstantProvider.FloatConstantProvider(122));
        this.clauseLabel13.StylePriority.UseBorders = false;
        this.clauseLabel13.StylePriority.UseFont = false;
        this.clauseLabel13.StylePriority.UseTextAlignment = false;
        this.clauseLabel13.Text = StringTable2.StringResolver(179058);
        this.clauseLabel13.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        // 
        // clauseLabel14
        // 
        this.clauseLabel14.Borders = DevExpress.XtraPrinting.BorderSide.None;
        this.clauseLabel14.CanGrow = false;
        this.clauseLabel14.Font = new DevExpress.Drawing.DXFont(StringTable2.StringResolver(81389), ConstantProvider.FloatConstantProvider(9));
        this.clauseLabel14.LocationFloat = new DevExpress.Utils.PointFloat(ConstantProvider.FloatConstantProvider(1524), ConstantProvider.FloatConstantProvider(1523));
        this.clauseLabel14.Multiline = true;
        this.clauseLabel14.Name = StringTable2.StringResolver(179138);
        this.clauseLabel14.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
        this.clauseLabel14.SizeF = new System.Drawing.SizeF(ConstantProvider.FloatConstantProvider(2), ConstantProvider.FloatConstantProvider(122));
        this.clauseLabel14.StylePriority.UseBorders = false;
        this.clauseLabel14.StylePriority.UseFont = false;
        this.clauseLabel14.StylePriority.UseTextAlignment = false;
        this.clauseLabel14.Text = StringTable2.StringResolver(179181);
        this.clauseLabel14.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
        this.clauseLabel14.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        // 
        // clauseLabel15
        // 
        this.clauseLabel15.Borders = DevExpress.XtraPrinting.BorderSide.None;
        this.clauseLabel15.CanGrow = false;
        this.clauseLabel15.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
                    new DevExpress.XtraReports.UI.ExpressionBinding(StringTable2.StringResolver(80998), StringTable2.StringResolver(81002), StringTable2.StringResolver(178742))});
        this.clauseLabel15.Font = new DevExpress.Drawing.DXFont(StringTable2.StringResolver(81389), ConstantProvider.FloatConstantProvider(9));
        this.clauseLabel15.LocationFloat = new DevExpress.Utils.PointFloat(ConstantProvider.FloatConstantProvider(1525), ConstantProvider.FloatConstantProvider(1523));
        this.clauseLabel15.Multiline = true;
        this.clauseLabel15.Name = StringTable2.StringResolver(178790);
        this.clauseLabel15.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
        this.clauseLabel15.SizeF = new System.Drawing.SizeF(ConstantProvider.FloatConstantProvider(246), ConstantProvider.FloatConstantProvider(122));
        this.clauseLabel15.StylePriority.UseBorders = false;
        this.clauseLabel15.StylePriority.UseFont = false;
        this.clauseLabel15.StylePriority.UseTextAlignment = false;
        this.clauseLabel15.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        this.clauseLabel15.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        // 
        // clauseLabel16
        // 
        this.clauseLabel16.Borders = DevExpress.XtraPrinting.BorderSide.None;
        this.clauseLabel16.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
                    new DevExpress.XtraReports.UI.ExpressionBinding(StringTable2.StringResolver(80998), StringTable2.StringResolver(81002), StringTable2.StringResolver(179651))});
        this.clauseLabel16.Font = new DevExpress.Drawing.DXFont(StringTable2.StringResolver(81389), ConstantProvider.FloatConstantProvider(9));
        this.clauseLabel16.LocationFloat = new DevExpress.Utils.PointFloat(ConstantProvider.FloatConstantProvider(1510), ConstantProvider.FloatConstantProvider(1526));
        this.clauseLabel16.Multiline = true;
        this.clauseLabel16.Name = StringTable2.StringResolver(179214);
        this.clauseLabel16.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
        this.clauseLabel16.SizeF = new System.Drawing.SizeF(ConstantProvider.FloatConstantProvider(319), ConstantProvider.FloatConstantProvider(122));
        this.clauseLabel16.StylePriority.UseBorders = false;
        this.clauseLabel16.StylePriority.UseFont = false;
        this.clauseLabel16.StylePriority.UseTextAlignment = false;
        this.clauseLabel16.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        // 
        // clauseLabel17
        // 
        this.clauseLabel17.Borders = DevExpress.XtraPrinting.BorderSide.None;
        this.clauseLabel17.Font = new DevExpress.Drawing.DXFont(StringTable2.StringResolver(81389), ConstantProvider.FloatConstantProvider(9), DevExpress.Drawing.DXFontStyle.Bold);
        this.clauseLabel17.LocationFloat = new DevExpress.Utils.PointFloat(ConstantProvider.FloatConstantProvider(633), ConstantProvider.FloatConstantProvider(1526));
        this.clauseLabel17.Multiline = true;
        this.clauseLabel17.Name = StringTable2.StringResolver(179300);
        this.clauseLabel17.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
        this.clauseLabel17.SizeF = new System.Drawing.SizeF(ConstantProvider.FloatConstantProvider(161), ConstantProvider.FloatConstantProvider(122));
        this.clauseLabel17.StylePriority.UseBorders = false;
        this.clauseLabel17.StylePriority.UseFont = false;
        this.clauseLabel17.StylePriority.UseTextAlignment = false;
        this.clauseLabel17.Text = StringTable2.StringResolver(179340);
        this.clauseLabel17.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        // 
        // clauseLabel18
        // 
        this.clauseLabel18.Borders = DevExpress.XtraPrinting.BorderSide.None;
        this.clauseLabel18.CanGrow = false;
        this.clauseLabel18.Font = new DevExpress.Drawing.DXFont(StringTable2.StringResolver(81389), ConstantProvider.FloatConstantProvider(9));
        this.clauseLabel18.LocationFloat = new DevExpress.Utils.PointFloat(ConstantProvider.FloatConstantProvider(1524), ConstantProvider.FloatConstantProvider(1526));
        this.clauseLabel18.Multiline = true;
        this.clauseLabel18.Name = StringTable2.StringResolver(177947);
        this.clauseLabel18.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
        this.clauseLabel18.SizeF = new System.Drawing.SizeF(ConstantProvider.FloatConstantProvider(2), ConstantProvider.FloatConstantProvider(122));
        this.clauseLabel18.StylePriority.UseBorders = false;
        this.clauseLabel18.StylePriority.UseFont = false;
        this.clauseLabel18.StylePriority.UseTextAlignment = false;
        this.clauseLabel18.Text = StringTable2.StringResolver(179181);
        this.clauseLabel18.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
        this.clauseLabel18.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        // 
        // clauseLabel19
        // 
        this.clauseLabel19.Borders = DevExpress.XtraPrinting.BorderSide.None;
        this.clauseLabel19.CanGrow = false;
        this.clauseLabel19.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
                    new DevExpress.XtraReports.UI.ExpressionBinding(StringTable2.StringResolver(80998), StringTable2.StringResolver(81002), StringTable2.StringResolver(178141))});
        this.clauseLabel19.Font = new DevExpress.Drawing.DXFont(StringTable2.StringResolver(81389), ConstantProvider.FloatConstantProvider(9));
        this.clauseLabel19.LocationFloat = new DevExpress.Utils.PointFloat(ConstantProvider.FloatConstantProvider(1525), ConstantProvider.FloatConstantProvider(1526));
        this.clauseLabel19.Multiline = true;
        this.clauseLabel19.Name = StringTable2.StringResolver(177708);
        this.clauseLabel19.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
        this.clauseLabel19.SizeF = new System.Drawing.SizeF(ConstantProvider.FloatConstantProvider(246), ConstantProvider.FloatConstantProvider(122));
        this.clauseLabel19.StylePriority.UseBorders = false;
        this.clauseLabel19.StylePriority.UseFont = false;
        this.clauseLabel19.StylePriority.UseTextAlignment = false;
        this.clauseLabel19.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        this.clauseLabel19.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        // 
        // clauseLabel20
        // 
        this.clauseLabel20.Borders = DevExpress.XtraPrinting.BorderSide.None;
        this.clauseLabel20.CanGrow = false;
        this.clauseLabel20.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
                    new DevExpress.XtraReports.UI.ExpressionBinding(StringTable2.StringResolver(80998), StringTable2.StringResolver(81002), StringTable2.StringResolver(177808))});
        this.clauseLabel20.Font = new DevExpress.Drawing.DXFont(StringTable2.StringResolver(81389), ConstantProvider.FloatConstantProvider(9));
        this.clauseLabel20.LocationFloat = new DevExpress.Utils.PointFloat(ConstantProvider.FloatConstantProvider(1527), ConstantProvider.FloatConstantProvider(1528));
        this.clauseLabel20.Multiline = true;
        this.clauseLabel20.Name = StringTable2.StringResolver(177861);
        this.clauseLabel20.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
        this.clauseLabel20.SizeF = new System.Drawing.SizeF(ConstantProvider.FloatConstantProvider(1), ConstantProvider.FloatConstantProvider(122));
        this.clauseLabel20.StylePriority.UseBorders = false;
        this.clauseLabel20.StylePriority.UseFont = false;
        this.clauseLabel20.StylePriority.UseTextAlignment = false;
        this.clauseLabel20.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        this.clauseLabel20.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.clauseLabel20.WordWrap = false;
        // 
        // clauseLabel21
        // 
        this.clauseLabel21.Borders = DevExpress.XtraPrinting.BorderSide.None;
        this.clauseLabel21.CanGrow = false;
        this.clauseLabel21.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
                    new DevExpress.XtraReports.UI.ExpressionBinding(StringTable2.StringResolver(80998), StringTable2.StringResolver(81002), StringTable2.StringResolver(174379)),
                    new DevExpress.XtraReports.UI.ExpressionBinding(StringTable2.StringResolver(80998), StringTable2.StringResolver(121908), StringTable2.StringResolver(137964))});
        this.clauseLabel21.Font = new DevExpress.Drawing.DXFont(StringTable2.StringResolver(81389), ConstantProvider.FloatConstantProvider(9));
        this.clauseLabel21.LocationFloat = new DevExpress.Utils.PointFloat(ConstantProvider.FloatConstantProvider(1516), ConstantProvider.FloatConstantProvider(1529));
        this.clauseLabel21.Multiline = true;
        this.clauseLabel21.Name = StringTable2.StringResolver(174560);
        this.clauseLabel21.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
        this.clauseLabel21.SizeF = new System.Drawing.SizeF(ConstantProvider.FloatConstantProvider(97), ConstantProvider.FloatConstantProvider(122));
        this.clauseLabel21.StylePriority.UseBorders = false;
        this.clauseLabel21.StylePriority.UseFont = false;
        this.clauseLabel21.StylePriority.UseTextAlignment = false;
        this.clauseLabel21.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
        this.clauseLabel21.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.clauseLabel21.WordWrap = false;
        // 
        // clauseLabel22
        // 
        this.clauseLabel22.Borders = DevExpress.XtraPrinting.BorderSide.None;
        this.clauseLabel22.CanGrow = false;
        this.clauseLabel22.Font = new DevExpress.Drawing.DXFont(StringTable2.StringResolver(81389), ConstantProvider.FloatConstantProvider(9));
        this.clauseLabel22.LocationFloat = new DevExpress.Utils.PointFloat(ConstantProvider.FloatConstantProvider(1530), ConstantProvider.FloatConstantProvider(1531));
        this.clauseLabel22.Multiline = true;
        this.clauseLabel22.Name = StringTable2.StringResolver(174231);
        this.clauseLabel22.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
        this.clauseLabel22.SizeF = new System.Drawing.SizeF(ConstantProvider.FloatConstantProvider(15), ConstantProvider.FloatConstantProvider(122));
        this.clauseLabel22.StylePriority.UseBorders = false;
        this.clauseLabel22.StylePriority.UseFont = false;
        this.clauseLabel22.StylePriority.UseTextAlignment = false;
        this.clauseLabel22.Text = StringTable2.StringResolver(179181);
        this.clauseLabel22.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
        this.clauseLabel22.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        // 
        // clauseLabel23
        // 
        this.clauseLabel23.Borders = DevExpress.XtraPrinting.BorderSide.None;
        this.clauseLabel23.CanGrow = false;
        this.clauseLabel23.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
                    new DevExpress.XtraReports.UI.ExpressionBinding(StringTable2.StringResolver(80998), StringTable2.StringResolver(81002), StringTable2.StringResolver(174973)),
                    new DevExpress.XtraReports.UI.ExpressionBinding(StringTable2.StringResolver(80998), StringTable2.StringResolver(121908), StringTable2.StringResolver(137964))});
        this.clauseLabel23.Font = new DevExpress.Drawing.DXFont(StringTable2.StringResolver(81389), ConstantProvider.FloatConstantProvider(9));
        this.clauseLabel23.LocationFloat = new DevExpress.Utils.PointFloat(ConstantProvider.FloatConstantProvider(1532), ConstantProvider.FloatConstantProvider(1533));
        this.clauseLabel23.Multiline = true;
        this.clauseLabel23.Name = StringTable2.StringResolver(175376);
        this.clauseLabel23.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
        this.clauseLabel23.SizeF = new System.Drawing.SizeF(ConstantProvider.FloatConstantProvider(97), ConstantProvider.FloatConstantProvider(122));
        this.clauseLabel23.StylePriority.UseBorders = false;
        this.clauseLabel23.StylePriority.UseFont = false;
        this.clauseLabel23.StylePriority.UseTextAlignment = false;
        this.clauseLabel23.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
        this.clauseLabel23.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        // 
        // clauseLabel24
        // 
        this.clauseLabel24.Borders = DevExpress.XtraPrinting.BorderSide.None;
        this.clauseLabel24.CanGrow = false;
        this.clauseLabel24.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
                    new DevExpress.XtraReports.UI.ExpressionBinding(StringTable2.StringResolver(80998), StringTable2.StringResolver(81002), StringTable2.StringResolver(175426))});
        this.clauseLabel24.Font = new DevExpress.Drawing.DXFont(StringTable2.StringResolver(81389), ConstantProvider.FloatConstantProvider(9));
        this.clauseLabel24.LocationFloat = new DevExpress.Utils.PointFloat(ConstantProvider.FloatConstantProvider(1534), ConstantProvider.FloatConstantProvider(1533));
        this.clauseLabel24.Multiline = true;
        this.clauseLabel24.Name = StringTable2.StringResolver(175569);
        this.clauseLabel24.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
        this.clauseLabel24.SizeF = new System.Drawing.SizeF(ConstantProvider.FloatConstantProvider(4), ConstantProvider.FloatConstantProvider(122));
        this.clauseLabel24.StylePriority.UseBorders = false;
        this.clauseLabel24.StylePriority.UseFont = false;
        this.clauseLabel24.StylePriority.UseTextAlignment = false;
        this.clauseLabel24.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        this.clauseLabel24.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        // 
        // clauseLabel25
        // 
        this.clauseLabel25.Borders = DevExpress.XtraPrinting.BorderSide.None;
        this.clauseLabel25.CanGrow = false;
        this.clauseLabel25.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
                    new DevExpress.XtraReports.UI.ExpressionBinding(StringTable2.StringResolver(80998), StringTable2.StringResolver(81002), StringTable2.StringResolver(175138))});
        this.clauseLabel25.Font = new DevExpress.Drawing.DXFont(StringTable2.StringResolver(81389), ConstantProvider.FloatConstantProvider(9));
        this.clauseLabel25.LocationFloat = new DevExpress.Utils.PointFloat(ConstantProvider.FloatConstantProvider(1535), ConstantProvider.FloatConstantProvider(1536));
        this.clauseLabel25.Multiline = true;
        this.clauseLabel25.Name = StringTable2.StringResolver(175231);
        this.clauseLabel25.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
        this.clauseLabel25.SizeF = new System.Drawing.SizeF(ConstantProvider.FloatConstantProvider(1), ConstantProvider.FloatConstantProvider(122));
        this.clauseLabel25.StylePriority.UseBorders = false;
        this.clauseLabel25.StylePriority.UseFont = false;
        this.clauseLabel25.StylePriority.UseTextAlignment = false;
        this.clauseLabel25.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        this.clauseLabel25.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        // 
        // clauseLabel26
        // 
        this.clauseLabel26.Borders = DevExpress.XtraPrinting.BorderSide.None;
        this.clauseLabel26.CanGrow = false;
        this.clauseLabel26.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
                    new DevExpress.XtraReports.UI.ExpressionBinding(StringTable2.StringResolver(80998), StringTable2.StringResolver(81002), StringTable2.StringResolver(175888)),
                    new DevExpress.XtraReports.UI.ExpressionBinding(StringTable2.StringResolver(80998), StringTable2.StringResolver(121908), StringTable2.StringResolver(137964))});
        this.clauseLabel26.Font = new DevExpress.Drawing.DXFont(StringTable2.StringResolver(81389), ConstantProvider.FloatConstantProvider(9));
        this.clauseLabel26.LocationFloat = new DevExpress.Utils.PointFloat(ConstantProvider.FloatConstantProvider(1516), ConstantProvider.FloatConstantProvider(1537));
        this.clauseLabel26.Multiline = true;
        this.clauseLabel26.Name = StringTable2.StringResolver(175702);
        this.clauseLabel26.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
        this.clauseLabel26.SizeF = new System.Drawing.SizeF(ConstantProvider.FloatConstantProvider(97), ConstantProvider.FloatConstantProvider(122));
        this.clauseLabel26.StylePriority.UseBorders = false;
        this.clauseLabel26.StylePriority.UseFont = false;
        this.clauseLabel26.StylePriority.UseTextAlignment = false;
        this.clauseLabel26.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
        this.clauseLabel26.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        // 
        // clauseLabel27
        // 
        this.clauseLabel27.Borders = DevExpress.XtraPrinting.BorderSide.None;
        this.clauseLabel27.Font = new DevExpress.Drawing.DXFont(StringTable2.StringResolver(81389), ConstantProvider.FloatConstantProvider(9), DevExpress.Drawing.DXFontStyle.Bold);
        this.clauseLabel27.LocationFloat = new DevExpress.Utils.PointFloat(ConstantProvider.FloatConstantProvider(633), ConstantProvider.FloatConstantProvider(1538));
        this.clauseLabel27.Multiline = true;
        this.clauseLabel27.Name = StringTable2.StringResolver(172319);
        this.clauseLabel27.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
        this.clauseLabel27.SizeF = new System.Drawing.SizeF(ConstantProvider.FloatConstantProvider(161), ConstantProvider.FloatConstantProvider(122));
        this.clauseLabel27.StylePriority.UseBorders = false;
        this.clauseLabel27.StylePriority.UseFont = false;
        this.clauseLabel27.StylePriority.UseTextAlignment = false;
        this.clauseLabel27.Text = StringTable2.StringResolver(171478);
        this.clauseLabel27.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        // 
        // clauseLabel28
        // 
        this.clauseLabel28.Borders = DevExpress.XtraPrinting.BorderSide.None;
        this.clauseLabel28.Font = new DevExpress.Drawing.DXFont(StringTable2.StringResolver(81389), ConstantProvider.FloatConstantProvider(9));
        this.clauseLabel28.LocationFloat = new DevExpress.Utils.PointFloat(ConstantProvider.FloatConstantProvider(1510), ConstantProvider.FloatConstantProvider(1539));
        this.clauseLabel28.Multiline = true;
        this.clauseLabel28.Name = StringTable2.StringResolver(171060);
        this.clauseLabel28.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
        this.clauseLabel28.SizeF = new System.Drawing.SizeF(ConstantProvider.FloatConstantProvider(1540), ConstantProvider.FloatConstantProvider(122));
        this.clauseLabel28.StylePriority.UseBorders = false;
        this.clauseLabel28.StylePriority.UseFont = false;
        this.clauseLabel28.StylePriority.UseTextAlignment = false;
        this.clauseLabel28.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        // 
        // clauseLabel29
        // 
        this.clauseLabel29.Borders = DevExpress.XtraPrinting.BorderSide.None;
        this.clauseLabel29.CanGrow = false;
        this.clauseLabel29.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
                    new DevExpress.XtraReports.UI.ExpressionBinding(StringTable2.StringResolver(80998), StringTable2.StringResolver(81002), StringTable2.StringResolver(171135))});
        this.clauseLabel29.Font = new DevExpress.Drawing.DXFont(StringTable2.StringResolver(81389), ConstantProvider.FloatConstantProvider(9));
        this.clauseLabel29.LocationFloat = new DevExpress.Utils.PointFloat(ConstantProvider.FloatConstantProvider(1510), ConstantProvider.FloatConstantProvider(1537));
        this.clauseLabel29.Multiline = true;
        this.clauseLabel29.Name = StringTable2.StringResolver(171229);
        this.clauseLabel29.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
        this.clauseLabel29.SizeF = new System.Drawing.SizeF(ConstantProvider.FloatConstantProvider(4), ConstantProvider.FloatConstantProvider(122));
        this.clauseLabel29.StylePriority.UseBorders = false;
        this.clauseLabel29.StylePriority.UseFont = false;
        this.clauseLabel29.StylePriority.UseTextAlignment = false;
        this.clauseLabel29.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        this.clauseLabel29.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        // 
        // clauseLabel30
        // 
        this.clauseLabel30.Borders = DevExpress.XtraPrinting.BorderSide.None;
        this.clauseLabel30.Font = new DevExpress.Drawing.DXFont(StringTable2.StringResolver(81389), ConstantProvider.FloatConstantProvider(9), DevExpress.Drawing.DXFontStyle.Bold);
        this.clauseLabel30.LocationFloat = new DevExpress.Utils.PointFloat(ConstantProvider.FloatConstantProvider(633), ConstantProvider.FloatConstantProvider(1531));
        this.clauseLabel30.Multiline = true;
        this.clauseLabel30.Name = StringTable2.StringResolver(171808);
        this.clauseLabel30.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
        this.clauseLabel30.SizeF = new System.Drawing.SizeF(ConstantProvider.FloatConstantProvider(161), ConstantProvider.FloatConstantProvider(122));
        this.clauseLabel30.StylePriority.UseBorders = false;
        this.clauseLabel30.StylePriority.UseFont = false;
        this.clauseLabel30.StylePriority.UseTextAlignment = false;
        this.clauseLabel30.Text = StringTable2.StringResolver(171857);
        this.clauseLabel30.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        // 
        // clauseLabel31
        // 
        this.clauseLabel31.Borders = DevExpress.XtraPrinting.BorderSide.None;
        this.clauseLabel31.Font = new DevExpress.Drawing.DXFont(StringTable2.StringResolver(81389), ConstantProvider.FloatConstantProvider(9), DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
                    new DevExpress.Drawing.DXFontAdditionalProperty(StringTable2.StringResolver(109216), ((byte)(0)))});
        this.clauseLabel31.LocationFloat = new DevExpress.Utils.PointFloat(ConstantProvider.FloatConstantProvider(1510), ConstantProvider.FloatConstantProvider(1529));
        this.clauseLabel31.Multiline = true;
        this.clauseLabel31.Name = StringTable2.StringResolver(171998);
        this.clauseLabel31.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
        this.clauseLabel31.SizeF = new System.Drawing.SizeF(ConstantProvider.FloatConstantProvider(4), ConstantProvider.FloatConstantProvider(122));
        this.clauseLabel31.StylePriority.UseBorders = false;
        this.clauseLabel31.StylePriority.UseFont = false;
        this.clauseLabel31.StylePriority.UseTextAlignment = false;
        this.clauseLabel31.Text = StringTable2.StringResolver(172030);
        this.clauseLabel31.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        this.clauseLabel31.WordWrap = false;
        // 
        // clauseLabel32
        // 
        this.clauseLabel32.Borders = DevExpress.XtraPrinting.BorderSide.None;
        this.clauseLabel32.CanGrow = false;
        this.clauseLabel32.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
                    new DevExpress.XtraReports.UI.ExpressionBinding(StringTable2.StringResolver(80998), StringTable2.StringResolver(81002), StringTable2.StringResolver(171637))});
        this.clauseLabel32.Font = new DevExpress.Drawing.DXFont(StringTable2.StringResolver(81389), ConstantProvider.FloatConstantProvider(9));
        this.clauseLabel32.LocationFloat = new DevExpress.Utils.PointFloat(ConstantProvider.FloatConstantProvider(1541), ConstantProvider.FloatConstantProvider(1542));
        this.clauseLabel32.Multiline = true;
        this.clauseLabel32.Name = StringTable2.StringResolver(171742);
        this.clauseLabel32.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
        this.clauseLabel32.SizeF = new System.Drawing.SizeF(ConstantProvider.FloatConstantProvider(1), ConstantProvider.FloatConstantProvider(122));
        this.clauseLabel32.StylePriority.UseBorders = false;
        this.clauseLabel32.StylePriority.UseFont = false;
        this.clauseLabel32.StylePriority.UseTextAlignment = false;
        this.clauseLabel32.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        this.clauseLabel32.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        // 
        // brokeragePanel
        // 
        this.brokeragePanel.Borders = DevExpress.XtraPrinting.BorderSide.Top;
        this.brokeragePanel.LocationFloat = new DevExpress.Utils.PointFloat(ConstantProvider.FloatConstantProvider(588), ConstantProvider.FloatConstantProvider(179));
        this.brokeragePanel.Name = StringTable2.StringResolver(171772);
        this.brokeragePanel.SizeF = new System.Drawing.SizeF(ConstantProvider.FloatConstantProvider(1543), ConstantProvider.FloatConstantProvider(641));
        this.brokeragePanel.StylePriority.UseBorders = false;
        // 
        // brokerageLabel
        // 
        this.brokerageLabel.Font = new DevExpress.Drawing.DXFont(StringTable2.StringResolver(81389), ConstantProvider.FloatConstantProvider(19), DevExpress.Drawing.DXFontStyle.Bold);
        this.brokerageLabel.LocationFloat = new DevExpress.Utils.PointFloat(ConstantProvider.FloatConstantProvider(1501), ConstantProvider.FloatConstantProvider(1544));
        this.brokerageLabel.Multiline = true;
        this.brokerageLabel.Name = StringTable2.StringResolver(168232);
        this.brokerageLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
        this.brokerageLabel.SizeF = new System.Drawing.SizeF(ConstantProvider.FloatConstantProvider(592), ConstantProvider.FloatConstantProvider(2));
        this.brokerageLabel.StylePriority.UseFont = false;
        this.brokerageLabel.StylePriority.UsePadding = false;
        this.brokerageLabel.StylePriority.UseTextAlignment = false;
        this.brokerageLabel.Text = StringTable2.StringResolver(167962);
        this.brokerageLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        // 
        // contractParameter
        // 
        this.contractParameter.Description = StringTable2.StringResolver(168031);
        this.contractParameter.Name = StringTable2.StringResolver(168031);
        this.contractParameter.Type = typeof(int);
        this.contractParameter.ValueInfo = StringTable2.StringResolver(168113);
        this.contractParameter.Visible = false;
        // 
        // tableStyle
        // 
        this.tableStyle.BackColor = InstanceHolder1022.GetStyleBackColor();
        this.tableStyle.Name = StringTable2.StringResolver(180445);
        this.tableStyle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
        // 
        // reportHeaderBand
        // 
        this.reportHeaderBand.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                    this.reportTitleLabel,
                    this.logoPicture});
        this.reportHeaderBand.HeightF = ConstantProvider.FloatConstantProvider(116);
        this.reportHeaderBand.Name = StringTable2.StringResolver(181023);
        // 
        // reportTitleLabel
        // 
        this.reportTitleLabel.LocationFloat = new DevExpress.Utils.PointFloat(ConstantProvider.FloatConstantProvider(3), ConstantProvider.FloatConstantProvider(3));
        this.reportTitleLabel.Multiline = true;
        this.reportTitleLabel.Name = StringTable2.StringResolver(181024);
        this.reportTitleLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
        this.reportTitleLabel.SizeF = new System.Drawing.SizeF(ConstantProvider.FloatConstantProvider(418), ConstantProvider.FloatConstantProvider(116));
        this.reportTitleLabel.StylePriority.UseTextAlignment = false;
        // 
        // logoPicture
        // 
        this.logoPicture.LocationFloat = new DevExpress.Utils.PointFloat(ConstantProvider.FloatConstantProvider(3), ConstantProvider.FloatConstantProvider(3));
        this.logoPicture.Name = StringTable2.StringResolver(181090);
        this.logoPicture.SizeF = new System.Drawing.SizeF(ConstantProvider.FloatConstantProvider(418), ConstantProvider.FloatConstantProvider(116));
        this.logoPicture.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
        // 
        // pageHeaderBand
        // 
        this.pageHeaderBand.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                    this.reportSubtitleLabel,
                    this.headerPicture});
        this.pageHeaderBand.HeightF = ConstantProvider.FloatConstantProvider(116);
        this.pageHeaderBand.Name = StringTable2.StringResolver(181363);
        // 
        // reportSubtitleLabel
        // 
        this.reportSubtitleLabel.LocationFloat = new DevExpress.Utils.PointFloat(ConstantProvider.FloatConstantProvider(3), ConstantProvider.FloatConstantProvider(3));
        this.reportSubtitleLabel.Multiline = true;
        this.reportSubtitleLabel.Name = StringTable2.StringResolver(181427);
        this.reportSubtitleLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
        this.reportSubtitleLabel.SizeF = new System.Drawing.SizeF(ConstantProvider.FloatConstantProvider(418), ConstantProvider.FloatConstantProvider(116));
        this.reportSubtitleLabel.StylePriority.UseTextAlignment = false;
        // 
        // headerPicture
        // 
        this.headerPicture.LocationFloat = new DevExpress.Utils.PointFloat(ConstantProvider.FloatConstantProvider(3), ConstantProvider.FloatConstantProvider(3));
        this.headerPicture.Name = StringTable2.StringResolver(182217);
        this.headerPicture.SizeF = new System.Drawing.SizeF(ConstantProvider.FloatConstantProvider(418), ConstantProvider.FloatConstantProvider(116));
        this.headerPicture.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
        // 
        // pageFooterBand
        // 
        this.pageFooterBand.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                    this.pageFooterLabel,
                    this.footerPicture});
        this.pageFooterBand.HeightF = ConstantProvider.FloatConstantProvider(116);
        this.pageFooterBand.Name = StringTable2.StringResolver(200737);
        // 
        // pageFooterLabel
        // 
        this.pageFooterLabel.LocationFloat = new DevExpress.Utils.PointFloat(ConstantProvider.FloatConstantProvider(3), ConstantProvider.FloatConstantProvider(3));
        this.pageFooterLabel.Multiline = true;
        this.pageFooterLabel.Name = StringTable2.StringResolver(200823);
        this.pageFooterLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
        this.pageFooterLabel.SizeF = new System.Drawing.SizeF(ConstantProvider.FloatConstantProvider(418), ConstantProvider.FloatConstantProvider(116));
        // 
        // footerPicture
        // 
        this.footerPicture.LocationFloat = new DevExpress.Utils.PointFloat(ConstantProvider.FloatConstantProvider(3), ConstantProvider.FloatConstantProvider(3));
        this.footerPicture.Name = StringTable2.StringResolver(201477);
        this.footerPicture.SizeF = new System.Drawing.SizeF(ConstantProvider.FloatConstantProvider(418), ConstantProvider.FloatConstantProvider(116));
        this.footerPicture.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
        // 
        // reportFooterBand
        // 
        this.reportFooterBand.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                    this.reportNoteLabel,
                    this.sidePicture});
        this.reportFooterBand.HeightF = ConstantProvider.FloatConstantProvider(116);
        this.reportFooterBand.Name = StringTable2.StringResolver(201508);
        // 
        // reportNoteLabel
        // 
        this.reportNoteLabel.LocationFloat = new DevExpress.Utils.PointFloat(ConstantProvider.FloatConstantProvider(3), ConstantProvider.FloatConstantProvider(3));
        this.reportNoteLabel.Multiline = true;
        this.reportNoteLabel.Name = StringTable2.StringResolver(201563);
        this.reportNoteLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
        this.reportNoteLabel.SizeF = new System.Drawing.SizeF(ConstantProvider.FloatConstantProvider(418), ConstantProvider.FloatConstantProvider(116));
        // 
        // sidePicture
        // 
        this.sidePicture.LocationFloat = new DevExpress.Utils.PointFloat(ConstantProvider.FloatConstantProvider(3), ConstantProvider.FloatConstantProvider(3));
        this.sidePicture.Name = StringTable2.StringResolver(201628);
        this.sidePicture.SizeF = new System.Drawing.SizeF(ConstantProvider.FloatConstantProvider(418), ConstantProvider.FloatConstantProvider(116));
        this.sidePicture.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
        // 
        // companyParameter
        // 
        this.companyParameter.Description = StringTable2.StringResolver(201666);
        this.companyParameter.Name = StringTable2.StringResolver(201696);
        this.companyParameter.Type = typeof(int);
        this.companyParameter.ValueInfo = StringTable2.StringResolver(168113);
        this.companyParameter.Visible = false;
        // 
        // settingsParameter
        // 
        this.settingsParameter.Name = StringTable2.StringResolver(201277);
        this.settingsParameter.Visible = false;
        // 
        // feesDetailReportBand
        // 
        this.feesDetailReportBand.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
                    this.feesDetailBand,
                    this.feesHeaderBand,
                    this.signatureFooterBand});
        this.feesDetailReportBand.DataMember = StringTable2.StringResolver(199110);
        this.feesDetailReportBand.DataSource = this.objectDataSource;
        this.feesDetailReportBand.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
                    new DevExpress.XtraReports.UI.ExpressionBinding(StringTable2.StringResolver(80998), StringTable2.StringResolver(141796), StringTable2.StringResolver(198841))});
        this.feesDetailReportBand.Level = 2;
        this.feesDetailReportBand.Name = StringTable2.StringResolver(199620);
        // 
        // feesDetailBand
        // 
        this.feesDetailBand.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                    this.feesHeaderTable});
        this.feesDetailBand.HeightF = ConstantProvider.FloatConstantProvider(310);
        this.feesDetailBand.KeepTogether = true;
        this.feesDetailBand.KeepTogetherWithDetailReports = true;
        this.feesDetailBand.Name = StringTable2.StringResolver(199224);
        // 
        // feesHeaderTable
        // 
        this.feesHeaderTable.Font = new DevExpress.Drawing.DXFont(StringTable2.StringResolver(81389), ConstantProvider.FloatConstantProvider(9), DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
                    new DevExpress.Drawing.DXFontAdditionalProperty(StringTable2.StringResolver(109216), ((byte)(0)))});
        this.feesHeaderTable.LocationFloat = new DevExpress.Utils.PointFloat(ConstantProvider.FloatConstantProvider(581), ConstantProvider.FloatConstantProvider(3));
        this.feesHeaderTable.Name = StringTable2.StringResolver(199329);
        this.feesHeaderTable.OddStyleName = StringTable2.StringResolver(180445);
        this.feesHeaderTable.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(8));
        this.feesHeaderTable.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
                    this.feesHeaderRow});
        this.feesHeaderTable.SizeF = new System.Drawing.SizeF(ConstantProvider.FloatConstantProvider(1545), ConstantProvider.FloatConstantProvider(310));
        this.feesHeaderTable.StylePriority.UseFont = false;
        // 
        // feesHeaderRow
        // 
        this.feesHeaderRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                    this.feesHeaderCell1,
                    this.feesHeaderCell2});
        this.feesHeaderRow.Name = StringTable2.StringResolver(199981);
        this.feesHeaderRow.Weight = ConstantProvider.ScaledValueProvider(9);
        // 
        // feesHeaderCell1
        // 
        this.feesHeaderCell1.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
                    new DevExpress.XtraReports.UI.ExpressionBinding(StringTable2.StringResolver(80998), StringTable2.StringResolver(81002), StringTable2.StringResolver(200144))});
        this.feesHeaderCell1.Multiline = true;
        this.feesHeaderCell1.Name = StringTable2.StringResolver(200182);
        this.feesHeaderCell1.OddStyleName = StringTable2.StringResolver(180445);
        this.feesHeaderCell1.Padding = new DevExpress.XtraPrinting.PaddingInfo(22, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
        this.feesHeaderCell1.StylePriority.UsePadding = false;
        this.feesHeaderCell1.StylePriority.UseTextAlignment = false;
        this.feesHeaderCell1.Text = StringTable2.StringResolver(199683);
        this.feesHeaderCell1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        this.feesHeaderCell1.Weight = ConstantProvider.ScaledValueProvider(1354);
        // 
        // feesHeaderCell2
        // 
        this.feesHeaderCell2.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
                    new DevExpress.XtraReports.UI.ExpressionBinding(StringTable2.StringResolver(80998), StringTable2.StringResolver(81002), StringTable2.StringResolver(228940)),
                    new DevExpress.XtraReports.UI.ExpressionBinding(StringTable2.StringResolver(80998), StringTable2.StringResolver(121908), StringTable2.StringResolver(121923))});
        this.feesHeaderCell2.Multiline = true;
        this.feesHeaderCell2.Name = StringTable2.StringResolver(229107);
        this.feesHeaderCell2.OddStyleName = StringTable2.StringResolver(180445);
        this.feesHeaderCell2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 22, 0, 0, ConstantProvider.FloatConstantProvider(4));
        this.feesHeaderCell2.StylePriority.UsePadding = false;
        this.feesHeaderCell2.StylePriority.UseTextAlignment = false;
        this.feesHeaderCell2.Text = StringTable2.StringResolver(225578);
        this.feesHeaderCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
        this.feesHeaderCell2.Weight = ConstantProvider.ScaledValueProvider(1355);
        this.feesHeaderCell2.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.BrokerageCell_BeforePrint);
        // 
        // feesHeaderBand
        // 
        this.feesHeaderBand.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                    this.feesTitleLabel,
                    this.feesTable});
        this.feesHeaderBand.HeightF = ConstantProvider.FloatConstantProvider(1168);
        this.feesHeaderBand.KeepTogether = true;
        this.feesHeaderBand.Name = StringTable2.StringResolver(225604);
        // 
        // feesTitleLabel
        // 
        this.feesTitleLabel.Borders = DevExpress.XtraPrinting.BorderSide.None;
        this.feesTitleLabel.Font = new DevExpress.Drawing.DXFont(StringTable2.StringResolver(81389), ConstantProvider.FloatConstantProvider(9), DevExpress.Drawing.DXFontStyle.Bold);
        this.feesTitleLabel.LocationFloat = new DevExpress.Utils.PointFloat(ConstantProvider.FloatConstantProvider(581), ConstantProvider.FloatConstantProvider(12));
        this.feesTitleLabel.Multiline = true;
        this.feesTitleLabel.Name = StringTable2.StringResolver(225713);
        this.feesTitleLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
        this.feesTitleLabel.SizeF = new System.Drawing.SizeF(ConstantProvider.FloatConstantProvider(161), ConstantProvider.FloatConstantProvider(122));
        this.feesTitleLabel.StylePriority.UseBorders = false;
        this.feesTitleLabel.StylePriority.UseFont = false;
        this.feesTitleLabel.StylePriority.UseTextAlignment = false;
        this.feesTitleLabel.Text = StringTable2.StringResolver(225729);
        this.feesTitleLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        // 
        // feesTable
        // 
        this.feesTable.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
        this.feesTable.Font = new DevExpress.Drawing.DXFont(StringTable2.StringResolver(81389), ConstantProvider.FloatConstantProvider(9), DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
                    new DevExpress.Drawing.DXFontAdditionalProperty(StringTable2.StringResolver(109216), ((byte)(0)))});
        this.feesTable.LocationFloat = new DevExpress.Utils.PointFloat(ConstantProvider.FloatConstantProvider(581), ConstantProvider.FloatConstantProvider(179));
        this.feesTable.Name = StringTable2.StringResolver(225318);
        this.feesTable.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(8));
        this.feesTable.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
                    this.feesRow});
        this.feesTable.SizeF = new System.Drawing.SizeF(ConstantProvider.FloatConstantProvider(1545), ConstantProvider.FloatConstantProvider(1546));
        this.feesTable.StylePriority.UseBorders = false;
        this.feesTable.StylePriority.UseFont = false;
        // 
        // feesRow
        // 
        this.feesRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                    this.feesCell1,
                    this.feesCell2});
        this.feesRow.Name = StringTable2.StringResolver(225321);
        this.feesRow.Weight = ConstantProvider.ScaledValueProvider(9);
        // 
        // feesCell1
        // 
        this.feesCell1.BorderColor = ColorHolder.GetColor();
        this.feesCell1.Multiline = true;
        this.feesCell1.Name = StringTable2.StringResolver(225938);
        this.feesCell1.StylePriority.UseBorderColor = false;
        this.feesCell1.StylePriority.UseTextAlignment = false;
        this.feesCell1.Text = StringTable2.StringResolver(199683);
        this.feesCell1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
        this.feesCell1.Weight = ConstantProvider.ScaledValueProvider(1354);
        // 
        // feesCell2
        // 
        this.feesCell2.BorderColor = ColorHolder.GetColor();
        this.feesCell2.Multiline = true;
        this.feesCell2.Name = StringTable2.StringResolver(226018);
        this.feesCell2.StylePriority.UseBorderColor = false;
        this.feesCell2.StylePriority.UseTextAlignment = false;
        this.feesCell2.Text = StringTable2.StringResolver(225578);
        this.feesCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
        this.feesCell2.Weight = ConstantProvider.ScaledValueProvider(1356);
        // 
        // signatureFooterBand
        // 
        this.signatureFooterBand.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                    this.signatureLine});
        this.signatureFooterBand.HeightF = ConstantProvider.FloatConstantProvider(373);
        this.signatureFooterBand.KeepTogether = true;
        this.signatureFooterBand.Name = StringTable2.StringResolver(226700);
        // 
        // signatureLine
        // 
        this.signatureLine.LocationFloat = new DevExpress.Utils.PointFloat(ConstantProvider.FloatConstantProvider(1501), ConstantProvider.FloatConstantProvider(3));
        this.signatureLine.Name = StringTable2.StringResolver(226352);
        this.signatureLine.SizeF = new System.Drawing.SizeF(ConstantProvider.FloatConstantProvider(1547), ConstantProvider.FloatConstantProvider(116));
        // 
        // termsDetailReportBand
        // 
        this.termsDetailReportBand.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
                    this.termsDetailBand});
        this.termsDetailReportBand.DataSource = this.objectDataSource;
        this.termsDetailReportBand.Level = 3;
        this.termsDetailReportBand.Name = StringTable2.StringResolver(226399);
        // 
        // termsDetailBand
        // 
        this.termsDetailBand.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                    this.signatureLabel1,
                    this.signatureLabel2,
                    this.termsLabel1,
                    this.termsLabel2,
                    this.termsLabel3,
                    this.termsLabel4,
                    this.termsLabel5,
                    this.termsLabel6,
                    this.termsLabel7,
                    this.termsLabel8,
                    this.termsLabel9,
                    this.termsLabel10,
                    this.termsLabel11});
        this.termsDetailBand.HeightF = ConstantProvider.FloatConstantProvider(319);
        this.termsDetailBand.Name = StringTable2.StringResolver(226496);
        // 
        // signatureLabel1
        // 
        this.signatureLabel1.Borders = DevExpress.XtraPrinting.BorderSide.None;
        this.signatureLabel1.Font = new DevExpress.Drawing.DXFont(StringTable2.StringResolver(81389), ConstantProvider.FloatConstantProvider(9), DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
                    new DevExpress.Drawing.DXFontAdditionalProperty(StringTable2.StringResolver(109216), ((byte)(0)))});
        this.signatureLabel1.LocationFloat = new DevExpress.Utils.PointFloat(ConstantProvider.FloatConstantProvider(1548), ConstantProvider.FloatConstantProvider(312));
        this.signatureLabel1.Multiline = true;
        this.signatureLabel1.Name = StringTable2.StringResolver(227086);
        this.signatureLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
        this.signatureLabel1.SizeF = new System.Drawing.SizeF(ConstantProvider.FloatConstantProvider(553), ConstantProvider.FloatConstantProvider(122));
        this.signatureLabel1.StylePriority.UseBorders = false;
        this.signatureLabel1.StylePriority.UseFont = false;
        this.signatureLabel1.StylePriority.UseTextAlignment = false;
        this.signatureLabel1.Text = StringTable2.StringResolver(227012);
        this.signatureLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        // 
        // signatureLabel2
        // 
        this.signatureLabel2.Borders = DevExpress.XtraPrinting.BorderSide.None;
        this.signatureLabel2.Font = new DevExpress.Drawing.DXFont(StringTable2.StringResolver(81389), ConstantProvider.FloatConstantProvider(9));
        this.signatureLabel2.LocationFloat = new DevExpress.Utils.PointFloat(ConstantProvider.FloatConstantProvider(1549), ConstantProvider.FloatConstantProvider(960));
        this.signatureLabel2.Multiline = true;
        this.signatureLabel2.Name = StringTable2.StringResolver(223538);
        this.signatureLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
        this.signatureLabel2.SizeF = new System.Drawing.SizeF(ConstantProvider.FloatConstantProvider(315), ConstantProvider.FloatConstantProvider(122));
        this.signatureLabel2.StylePriority.UseBorders = false;
        this.signatureLabel2.StylePriority.UseFont = false;
        this.signatureLabel2.StylePriority.UseTextAlignment = false;
        this.signatureLabel2.Text = StringTable2.StringResolver(223552);
        this.signatureLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        // 
        // termsLabel1
        // 
        this.termsLabel1.Borders = DevExpress.XtraPrinting.BorderSide.None;
        this.termsLabel1.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
                    new DevExpress.XtraReports.UI.ExpressionBinding(StringTable2.StringResolver(80998), StringTable2.StringResolver(81002), StringTable2.StringResolver(223619)),
                    new DevExpress.XtraReports.UI.ExpressionBinding(StringTable2.StringResolver(80998), StringTable2.StringResolver(121908), StringTable2.StringResolver(137964)),
                    new DevExpress.XtraReports.UI.ExpressionBinding(StringTable2.StringResolver(80998), StringTable2.StringResolver(141796), StringTable2.StringResolver(218802))});
        this.termsLabel1.Font = new DevExpress.Drawing.DXFont(StringTable2.StringResolver(81389), ConstantProvider.FloatConstantProvider(9));
        this.termsLabel1.LocationFloat = new DevExpress.Utils.PointFloat(ConstantProvider.FloatConstantProvider(1550), ConstantProvider.FloatConstantProvider(1));
        this.termsLabel1.Multiline = true;
        this.termsLabel1.Name = StringTable2.StringResolver(215840);
        this.termsLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
        this.termsLabel1.SizeF = new System.Drawing.SizeF(ConstantProvider.FloatConstantProvider(1515), ConstantProvider.FloatConstantProvider(122));
        this.termsLabel1.StylePriority.UseBorders = false;
        this.termsLabel1.StylePriority.UseFont = false;
        this.termsLabel1.StylePriority.UseTextAlignment = false;
        this.termsLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        // 
        // termsLabel2
        // 
        this.termsLabel2.Borders = DevExpress.XtraPrinting.BorderSide.None;
        this.termsLabel2.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
                    new DevExpress.XtraReports.UI.ExpressionBinding(StringTable2.StringResolver(80998), StringTable2.StringResolver(141796), StringTable2.StringResolver(215963))});
        this.termsLabel2.Font = new DevExpress.Drawing.DXFont(StringTable2.StringResolver(81389), ConstantProvider.FloatConstantProvider(9), DevExpress.Drawing.DXFontStyle.Bold);
        this.termsLabel2.LocationFloat = new DevExpress.Utils.PointFloat(ConstantProvider.FloatConstantProvider(1551), ConstantProvider.FloatConstantProvider(1));
        this.termsLabel2.Multiline = true;
        this.termsLabel2.Name = StringTable2.StringResolver(216034);
        this.termsLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
        this.termsLabel2.SizeF = new System.Drawing.SizeF(ConstantProvider.FloatConstantProvider(161), ConstantProvider.FloatConstantProvider(122));
        this.termsLabel2.StylePriority.UseBorders = false;
        this.termsLabel2.StylePriority.UseFont = false;
        this.termsLabel2.StylePriority.UseTextAlignment = false;
        this.termsLabel2.Text = StringTable2.StringResolver(215577);
        this.termsLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        // 
        // termsLabel3
        // 
        this.termsLabel3.Borders = DevExpress.XtraPrinting.BorderSide.None;
        this.termsLabel3.Font = new DevExpress.Drawing.DXFont(StringTable2.StringResolver(81389), ConstantProvider.FloatConstantProvider(9), DevExpress.Drawing.DXFontStyle.Bold);
        this.termsLabel3.LocationFloat = new DevExpress.Utils.PointFloat(ConstantProvider.FloatConstantProvider(633), ConstantProvider.FloatConstantProvider(12));
        this.termsLabel3.Multiline = true;
        this.termsLabel3.Name = StringTable2.StringResolver(215670);
        this.termsLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
        this.termsLabel3.SizeF = new System.Drawing.SizeF(ConstantProvider.FloatConstantProvider(161), ConstantProvider.FloatConstantProvider(122));
        this.termsLabel3.StylePriority.UseBorders = false;
        this.termsLabel3.StylePriority.UseFont = false;
        this.termsLabel3.StylePriority.UseTextAlignment = false;
        this.termsLabel3.Text = StringTable2.StringResolver(215694);
        this.termsLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        // 
        // termsLabel4
        // 
        this.termsLabel4.Borders = DevExpress.XtraPrinting.BorderSide.None;
        this.termsLabel4.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
                    new DevExpress.XtraReports.UI.ExpressionBinding(StringTable2.StringResolver(80998), StringTable2.StringResolver(81002), StringTable2.StringResolver(216534)),
                    new DevExpress.XtraReports.UI.ExpressionBinding(StringTable2.StringResolver(80998), StringTable2.StringResolver(121908), StringTable2.StringResolver(137964))});
        this.termsLabel4.Font = new DevExpress.Drawing.DXFont(StringTable2.StringResolver(81389), ConstantProvider.FloatConstantProvider(9));
        this.termsLabel4.LocationFloat = new DevExpress.Utils.PointFloat(ConstantProvider.FloatConstantProvider(1510), ConstantProvider.FloatConstantProvider(12));
        this.termsLabel4.Multiline = true;
        this.termsLabel4.Name = StringTable2.StringResolver(216308);
        this.termsLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
        this.termsLabel4.SizeF = new System.Drawing.SizeF(ConstantProvider.FloatConstantProvider(4), ConstantProvider.FloatConstantProvider(122));
        this.termsLabel4.StylePriority.UseBorders = false;
        this.termsLabel4.StylePriority.UseFont = false;
        this.termsLabel4.StylePriority.UseTextAlignment = false;
        this.termsLabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
        // 
        // termsLabel5
        // 
        this.termsLabel5.Borders = DevExpress.XtraPrinting.BorderSide.None;
        this.termsLabel5.CanGrow = false;
        this.termsLabel5.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
                    new DevExpress.XtraReports.UI.ExpressionBinding(StringTable2.StringResolver(80998), StringTable2.StringResolver(81002), StringTable2.StringResolver(217005))});
        this.termsLabel5.Font = new DevExpress.Drawing.DXFont(StringTable2.StringResolver(81389), ConstantProvider.FloatConstantProvider(9));
        this.termsLabel5.LocationFloat = new DevExpress.Utils.PointFloat(ConstantProvider.FloatConstantProvider(1516), ConstantProvider.FloatConstantProvider(1552));
        this.termsLabel5.Multiline = true;
        this.termsLabel5.Name = StringTable2.StringResolver(216753);
        this.termsLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
        this.termsLabel5.SizeF = new System.Drawing.SizeF(ConstantProvider.FloatConstantProvider(161), ConstantProvider.FloatConstantProvider(122));
        this.termsLabel5.StylePriority.UseBorders = false;
        this.termsLabel5.StylePriority.UseFont = false;
        this.termsLabel5.StylePriority.UseTextAlignment = false;
        this.termsLabel5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
        this.termsLabel5.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        // 
        // termsLabel6
        // 
        this.termsLabel6.Borders = DevExpress.XtraPrinting.BorderSide.None;
        this.termsLabel6.Font = new DevExpress.Drawing.DXFont(StringTable2.StringResolver(81389), ConstantProvider.FloatConstantProvider(9), DevExpress.Drawing.DXFontStyle.Bold);
        this.termsLabel6.LocationFloat = new DevExpress.Utils.PointFloat(ConstantProvider.FloatConstantProvider(633), ConstantProvider.FloatConstantProvider(15));
        this.termsLabel6.Multiline = true;
        this.termsLabel6.Name = StringTable2.StringResolver(214651);
        this.termsLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
        this.termsLabel6.SizeF = new System.Drawing.SizeF(ConstantProvider.FloatConstantProvider(161), ConstantProvider.FloatConstantProvider(122));
        this.termsLabel6.StylePriority.UseBorders = false;
        this.termsLabel6.StylePriority.UseFont = false;
        this.termsLabel6.StylePriority.UseTextAlignment = false;
        this.termsLabel6.Text = StringTable2.StringResolver(214695);
        this.termsLabel6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        // 
        // termsLabel7
        // 
        this.termsLabel7.Borders = DevExpress.XtraPrinting.BorderSide.None;
        this.termsLabel7.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
                    new DevExpress.XtraReports.UI.ExpressionBinding(StringTable2.StringResolver(80998), StringTable2.StringResolver(81002), StringTable2.StringResolver(244013)),
                    new DevExpress.XtraReports.UI.ExpressionBinding(StringTable2.StringResolver(80998), StringTable2.StringResolver(121908), StringTable2.StringResolver(137964))});
        this.termsLabel7.Font = new DevExpress.Drawing.DXFont(StringTable2.StringResolver(81389), ConstantProvider.FloatConstantProvider(9));
        this.termsLabel7.LocationFloat = new DevExpress.Utils.PointFloat(ConstantProvider.FloatConstantProvider(1510), ConstantProvider.FloatConstantProvider(15));
        this.termsLabel7.Multiline = true;
        this.termsLabel7.Name = StringTable2.StringResolver(243727);
        this.termsLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
        this.termsLabel7.SizeF = new System.Drawing.SizeF(ConstantProvider.FloatConstantProvider(4), ConstantProvider.FloatConstantProvider(122));
        this.termsLabel7.StylePriority.UseBorders = false;
        this.termsLabel7.StylePriority.UseFont = false;
        this.termsLabel7.StylePriority.UseTextAlignment = false;
        this.termsLabel7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
        // 
        // termsLabel8
        // 
        this.termsLabel8.Borders = DevExpress.XtraPrinting.BorderSide.None;
        this.termsLabel8.Font = new DevExpress.Drawing.DXFont(StringTable2.StringResolver(81389), ConstantProvider.FloatConstantProvider(9), DevExpress.Drawing.DXFontStyle.Bold);
        this.termsLabel8.LocationFloat = new DevExpress.Utils.PointFloat(ConstantProvider.FloatConstantProvider(633), ConstantProvider.FloatConstantProvider(1));
        this.termsLabel8.Multiline = true;
        this.termsLabel8.Name = StringTable2.StringResolver(241755);
        this.termsLabel8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
        this.termsLabel8.SizeF = new System.Drawing.SizeF(ConstantProvider.FloatConstantProvider(161), ConstantProvider.FloatConstantProvider(122));
        this.termsLabel8.StylePriority.UseBorders = false;
        this.termsLabel8.StylePriority.UseFont = false;
        this.termsLabel8.StylePriority.UseTextAlignment = false;
        this.termsLabel8.Text = StringTable2.StringResolver(241839);
        this.termsLabel8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        // 
        // termsLabel9
        // 
        this.termsLabel9.Borders = DevExpress.XtraPrinting.BorderSide.None;
        this.termsLabel9.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
                    new DevExpress.XtraReports.UI.ExpressionBinding(StringTable2.StringResolver(80998), StringTable2.StringResolver(81002), StringTable2.StringResolver(242672)),
                    new DevExpress.XtraReports.UI.ExpressionBinding(StringTable2.StringResolver(80998), StringTable2.StringResolver(121908), StringTable2.StringResolver(137964))});
        this.termsLabel9.Font = new DevExpress.Drawing.DXFont(StringTable2.StringResolver(81389), ConstantProvider.FloatConstantProvider(9));
        this.termsLabel9.LocationFloat = new DevExpress.Utils.PointFloat(ConstantProvider.FloatConstantProvider(1521), ConstantProvider.FloatConstantProvider(1));
        this.termsLabel9.Multiline = true;
        this.termsLabel9.Name = StringTable2.StringResolver(243087);
        this.termsLabel9.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
        this.termsLabel9.SizeF = new System.Drawing.SizeF(ConstantProvider.FloatConstantProvider(1515), ConstantProvider.FloatConstantProvider(122));
        this.termsLabel9.StylePriority.UseBorders = false;
        this.termsLabel9.StylePriority.UseFont = false;
        this.termsLabel9.StylePriority.UseTextAlignment = false;
        this.termsLabel9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
        // 
        // termsLabel10
        // 
        this.termsLabel10.Borders = DevExpress.XtraPrinting.BorderSide.None;
        this.termsLabel10.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
                    new DevExpress.XtraReports.UI.ExpressionBinding(StringTable2.StringResolver(80998), StringTable2.StringResolver(81002), StringTable2.StringResolver(242727))});
        this.termsLabel10.Font = new DevExpress.Drawing.DXFont(StringTable2.StringResolver(81389), ConstantProvider.FloatConstantProvider(9));
        this.termsLabel10.LocationFloat = new DevExpress.Utils.PointFloat(ConstantProvider.FloatConstantProvider(1553), ConstantProvider.FloatConstantProvider(960));
        this.termsLabel10.Multiline = true;
        this.termsLabel10.Name = StringTable2.StringResolver(243509);
        this.termsLabel10.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
        this.termsLabel10.SizeF = new System.Drawing.SizeF(ConstantProvider.FloatConstantProvider(35), ConstantProvider.FloatConstantProvider(122));
        this.termsLabel10.StylePriority.UseBorders = false;
        this.termsLabel10.StylePriority.UseFont = false;
        this.termsLabel10.StylePriority.UseTextAlignment = false;
        this.termsLabel10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        // 
        // termsLabel11
        // 
        this.termsLabel11.Borders = DevExpress.XtraPrinting.BorderSide.None;
        this.termsLabel11.Font = new DevExpress.Drawing.DXFont(StringTable2.StringResolver(81389), ConstantProvider.FloatConstantProvider(9), DevExpress.Drawing.DXFontStyle.Bold);
        this.termsLabel11.LocationFloat = new DevExpress.Utils.PointFloat(ConstantProvider.FloatConstantProvider(633), ConstantProvider.FloatConstantProvider(10));
        this.termsLabel11.Multiline = true;
        this.termsLabel11.Name = StringTable2.StringResolver(243564);
        this.termsLabel11.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
        this.termsLabel11.SizeF = new System.Drawing.SizeF(ConstantProvider.FloatConstantProvider(161), ConstantProvider.FloatConstantProvider(122));
        this.termsLabel11.StylePriority.UseBorders = false;
        this.termsLabel11.StylePriority.UseFont = false;
        this.termsLabel11.StylePriority.UseTextAlignment = false;
        this.termsLabel11.Text = StringTable2.StringResolver(243651);
        this.termsLabel11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        // 
        // signatureDetailReportBand
        // 
        this.signatureDetailReportBand.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
                    this.signatureDetailBand,
                    this.signatureHeaderBand,
                    this.closingReportFooterBand});
        this.signatureDetailReportBand.DataMember = StringTable2.StringResolver(243270);
        this.signatureDetailReportBand.DataSource = this.objectDataSource;
        this.signatureDetailReportBand.Level = 4;
        this.signatureDetailReportBand.Name = StringTable2.StringResolver(243366);
        // 
        // signatureDetailBand
        // 
        this.signatureDetailBand.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                    this.signatureTable,
                    this.totalsTable});
        this.signatureDetailBand.HeightF = ConstantProvider.FloatConstantProvider(310);
        this.signatureDetailBand.KeepTogether = true;
        this.signatureDetailBand.KeepTogetherWithDetailReports = true;
        this.signatureDetailBand.Name = StringTable2.StringResolver(243436);
        // 
        // signatureTable
        // 
        this.signatureTable.Font = new DevExpress.Drawing.DXFont(StringTable2.StringResolver(81389), ConstantProvider.FloatConstantProvider(9), DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
                    new DevExpress.Drawing.DXFontAdditionalProperty(StringTable2.StringResolver(109216), ((byte)(0)))});
        this.signatureTable.LocationFloat = new DevExpress.Utils.PointFloat(ConstantProvider.FloatConstantProvider(581), ConstantProvider.FloatConstantProvider(3));
        this.signatureTable.Name = StringTable2.StringResolver(237994);
        this.signatureTable.OddStyleName = StringTable2.StringResolver(180445);
        this.signatureTable.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(8));
        this.signatureTable.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
                    this.signatureRow});
        this.signatureTable.SizeF = new System.Drawing.SizeF(ConstantProvider.FloatConstantProvider(1554), ConstantProvider.FloatConstantProvider(310));
        this.signatureTable.StylePriority.UseFont = false;
        // 
        // signatureRow
        // 
        this.signatureRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                    this.signatureCell1,
                    this.signatureCell2,
                    this.signatureCell3,
                    this.signatureCell4});
        this.signatureRow.Name = StringTable2.StringResolver(237603);
        this.signatureRow.Weight = ConstantProvider.ScaledValueProvider(9);
        // 
        // signatureCell1
        // 
        this.signatureCell1.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
                    new DevExpress.XtraReports.UI.ExpressionBinding(StringTable2.StringResolver(80998), StringTable2.StringResolver(81002), StringTable2.StringResolver(237761))});
        this.signatureCell1.Multiline = true;
        this.signatureCell1.Name = StringTable2.StringResolver(238416);
        this.signatureCell1.OddStyleName = StringTable2.StringResolver(180445);
        this.signatureCell1.StylePriority.UseTextAlignment = false;
        this.signatureCell1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        this.signatureCell1.Weight = ConstantProvider.ScaledValueProvider(1354);
        // 
        // signatureCell2
        // 
        this.signatureCell2.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
                    new DevExpress.XtraReports.UI.ExpressionBinding(StringTable2.StringResolver(80998), StringTable2.StringResolver(81002), StringTable2.StringResolver(238234)),
                    new DevExpress.XtraReports.UI.ExpressionBinding(StringTable2.StringResolver(80998), StringTable2.StringResolver(121908), StringTable2.StringResolver(137964))});
        this.signatureCell2.Multiline = true;
        this.signatureCell2.Name = StringTable2.StringResolver(239418);
        this.signatureCell2.OddStyleName = StringTable2.StringResolver(180445);
        this.signatureCell2.StylePriority.UseTextAlignment = false;
        this.signatureCell2.Text = StringTable2.StringResolver(239169);
        this.signatureCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
        this.signatureCell2.Weight = ConstantProvider.ScaledValueProvider(1354);
        // 
        // signatureCell3
        // 
        this.signatureCell3.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
                    new DevExpress.XtraReports.UI.ExpressionBinding(StringTable2.StringResolver(80998), StringTable2.StringResolver(81002), StringTable2.StringResolver(239342)),
                    new DevExpress.XtraReports.UI.ExpressionBinding(StringTable2.StringResolver(80998), StringTable2.StringResolver(121908), StringTable2.StringResolver(137964))});
        this.signatureCell3.Multiline = true;
        this.signatureCell3.Name = StringTable2.StringResolver(236832);
        this.signatureCell3.OddStyleName = StringTable2.StringResolver(180445);
        this.signatureCell3.StylePriority.UseTextAlignment = false;
        this.signatureCell3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
        this.signatureCell3.Weight = ConstantProvider.ScaledValueProvider(1354);
        // 
        // signatureCell4
        // 
        this.signatureCell4.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
                    new DevExpress.XtraReports.UI.ExpressionBinding(StringTable2.StringResolver(80998), StringTable2.StringResolver(81002), StringTable2.StringResolver(236625))});
        this.signatureCell4.Multiline = true;
        this.signatureCell4.Name = StringTable2.StringResolver(236772);
        this.signatureCell4.OddStyleName = StringTable2.StringResolver(180445);
        this.signatureCell4.StylePriority.UseTextAlignment = false;
        this.signatureCell4.Text = StringTable2.StringResolver(237148);
        this.signatureCell4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        this.signatureCell4.Weight = ConstantProvider.ScaledValueProvider(1355);
        // 
        // totalsTable
        // 
        this.totalsTable.Font = new DevExpress.Drawing.DXFont(StringTable2.StringResolver(81389), ConstantProvider.FloatConstantProvider(9), DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
                    new DevExpress.Drawing.DXFontAdditionalProperty(StringTable2.StringResolver(109216), ((byte)(0)))});
        this.totalsTable.LocationFloat = new DevExpress.Utils.PointFloat(ConstantProvider.FloatConstantProvider(1555), ConstantProvider.FloatConstantProvider(3));
        this.totalsTable.Name = StringTable2.StringResolver(233873);
        this.totalsTable.OddStyleName = StringTable2.StringResolver(180445);
        this.totalsTable.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(8));
        this.totalsTable.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
                    this.totalsRow});
        this.totalsTable.SizeF = new System.Drawing.SizeF(ConstantProvider.FloatConstantProvider(1556), ConstantProvider.FloatConstantProvider(310));
        this.totalsTable.StylePriority.UseFont = false;
        // 
        // totalsRow
        // 
        this.totalsRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                    this.totalsCell1,
                    this.totalsCell2,
                    this.totalsCell3});
        this.totalsRow.Name = StringTable2.StringResolver(233723);
        this.totalsRow.Weight = ConstantProvider.ScaledValueProvider(9);
        // 
        // totalsCell1
        // 
        this.totalsCell1.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
                    new DevExpress.XtraReports.UI.ExpressionBinding(StringTable2.StringResolver(80998), StringTable2.StringResolver(81002), StringTable2.StringResolver(234411))});
        this.totalsCell1.Multiline = true;
        this.totalsCell1.Name = StringTable2.StringResolver(234209);
        this.totalsCell1.OddStyleName = StringTable2.StringResolver(180445);
        this.totalsCell1.StylePriority.UseTextAlignment = false;
        this.totalsCell1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        this.totalsCell1.Weight = ConstantProvider.ScaledValueProvider(1354);
        // 
        // totalsCell2
        // 
        this.totalsCell2.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
                    new DevExpress.XtraReports.UI.ExpressionBinding(StringTable2.StringResolver(80998), StringTable2.StringResolver(81002), StringTable2.StringResolver(234508)),
                    new DevExpress.XtraReports.UI.ExpressionBinding(StringTable2.StringResolver(80998), StringTable2.StringResolver(121908), StringTable2.StringResolver(137964))});
        this.totalsCell2.Multiline = true;
        this.totalsCell2.Name = StringTable2.StringResolver(233057);
        this.totalsCell2.OddStyleName = StringTable2.StringResolver(180445);
        this.totalsCell2.StylePriority.UseTextAlignment = false;
        this.totalsCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
        this.totalsCell2.Weight = ConstantProvider.ScaledValueProvider(1354);
        // 
        // totalsCell3
        // 
        this.totalsCell3.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
                    new DevExpress.XtraReports.UI.ExpressionBinding(StringTable2.StringResolver(80998), StringTable2.StringResolver(81002), StringTable2.StringResolver(229768))});
        this.totalsCell3.Multiline = true;
        this.totalsCell3.Name = StringTable2.StringResolver(229856);
        this.totalsCell3.OddStyleName = StringTable2.StringResolver(180445);
        this.totalsCell3.StylePriority.UseTextAlignment = false;
        this.totalsCell3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        this.totalsCell3.Weight = ConstantProvider.ScaledValueProvider(1355);
        // 
        // signatureHeaderBand
        // 
        this.signatureHeaderBand.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                    this.summaryTable,
                    this.footerTable});
        this.signatureHeaderBand.HeightF = ConstantProvider.FloatConstantProvider(100);
        this.signatureHeaderBand.KeepTogether = true;
        this.signatureHeaderBand.Name = StringTable2.StringResolver(229449);
        // 
        // summaryTable
        // 
        this.summaryTable.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
        this.summaryTable.Font = new DevExpress.Drawing.DXFont(StringTable2.StringResolver(81389), ConstantProvider.FloatConstantProvider(9), DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
                    new DevExpress.Drawing.DXFontAdditionalProperty(StringTable2.StringResolver(109216), ((byte)(0)))});
        this.summaryTable.LocationFloat = new DevExpress.Utils.PointFloat(ConstantProvider.FloatConstantProvider(1555), ConstantProvider.FloatConstantProvider(1557));
        this.summaryTable.Name = StringTable2.StringResolver(230251);
        this.summaryTable.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(8));
        this.summaryTable.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
                    this.summaryRow});
        this.summaryTable.SizeF = new System.Drawing.SizeF(ConstantProvider.FloatConstantProvider(1556), ConstantProvider.FloatConstantProvider(310));
        this.summaryTable.StylePriority.UseBorders = false;
        this.summaryTable.StylePriority.UseFont = false;
        // 
        // summaryRow
        // 
        this.summaryRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                    this.summaryCell1,
                    this.summaryCell2,
                    this.summaryCell3});
        this.summaryRow.Name = StringTable2.StringResolver(261408);
        this.summaryRow.Weight = ConstantProvider.ScaledValueProvider(9);
        // 
        // summaryCell1
        // 
        this.summaryCell1.BorderColor = ColorHolder.GetColor();
        this.summaryCell1.Multiline = true;
        this.summaryCell1.Name = StringTable2.StringResolver(261486);
        this.summaryCell1.StylePriority.UseBorderColor = false;
        this.summaryCell1.StylePriority.UseTextAlignment = false;
        this.summaryCell1.Text = StringTable2.StringResolver(108705);
        this.summaryCell1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
        this.summaryCell1.Weight = ConstantProvider.ScaledValueProvider(1354);
        // 
        // summaryCell2
        // 
        this.summaryCell2.BorderColor = ColorHolder.GetColor();
        this.summaryCell2.Multiline = true;
        this.summaryCell2.Name = StringTable2.StringResolver(262132);
        this.summaryCell2.StylePriority.UseBorderColor = false;
        this.summaryCell2.StylePriority.UseTextAlignment = false;
        this.summaryCell2.Text = StringTable2.StringResolver(261832);
        this.summaryCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
        this.summaryCell2.Weight = ConstantProvider.ScaledValueProvider(1354);
        // 
        // summaryCell3
        // 
        this.summaryCell3.BorderColor = ColorHolder.GetColor();
        this.summaryCell3.Multiline = true;
        this.summaryCell3.Name = StringTable2.StringResolver(258556);
        this.summaryCell3.StylePriority.UseBorderColor = false;
        this.summaryCell3.StylePriority.UseTextAlignment = false;
        this.summaryCell3.Text = StringTable2.StringResolver(237148);
        this.summaryCell3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
        this.summaryCell3.Weight = ConstantProvider.ScaledValueProvider(1355);
        // 
        // footerTable
        // 
        this.footerTable.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
        this.footerTable.Font = new DevExpress.Drawing.DXFont(StringTable2.StringResolver(81389), ConstantProvider.FloatConstantProvider(9), DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
                    new DevExpress.Drawing.DXFontAdditionalProperty(StringTable2.StringResolver(109216), ((byte)(0)))});
        this.footerTable.LocationFloat = new DevExpress.Utils.PointFloat(ConstantProvider.FloatConstantProvider(581), ConstantProvider.FloatConstantProvider(1557));
        this.footerTable.Name = StringTable2.StringResolver(258848);
        this.footerTable.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(8));
        this.footerTable.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
                    this.footerRow});
        this.footerTable.SizeF = new System.Drawing.SizeF(ConstantProvider.FloatConstantProvider(1554), ConstantProvider.FloatConstantProvider(310));
        this.footerTable.StylePriority.UseBorders = false;
        this.footerTable.StylePriority.UseFont = false;
        // 
        // footerRow
        // 
        this.footerRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                    this.footerCell1,
                    this.footerCell2,
                    this.footerCell3,
                    this.footerCell4});
        this.footerRow.Name = StringTable2.StringResolver(258971);
        this.footerRow.Weight = ConstantProvider.ScaledValueProvider(9);
        // 
        // footerCell1
        // 
        this.footerCell1.BorderColor = ColorHolder.GetColor();
        this.footerCell1.Multiline = true;
        this.footerCell1.Name = StringTable2.StringResolver(259057);
        this.footerCell1.StylePriority.UseBorderColor = false;
        this.footerCell1.StylePriority.UseTextAlignment = false;
        this.footerCell1.Text = StringTable2.StringResolver(108705);
        this.footerCell1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
        this.footerCell1.Weight = ConstantProvider.ScaledValueProvider(1354);
        // 
        // footerCell2
        // 
        this.footerCell2.BorderColor = ColorHolder.GetColor();
        this.footerCell2.Multiline = true;
        this.footerCell2.Name = StringTable2.StringResolver(256116);
        this.footerCell2.StylePriority.UseBorderColor = false;
        this.footerCell2.StylePriority.UseTextAlignment = false;
        this.footerCell2.Text = StringTable2.StringResolver(239169);
        this.footerCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
        this.footerCell2.Weight = ConstantProvider.ScaledValueProvider(1354);
        // 
        // footerCell3
        // 
        this.footerCell3.BorderColor = ColorHolder.GetColor();
        this.footerCell3.Multiline = true;
        this.footerCell3.Name = StringTable2.StringResolver(256988);
        this.footerCell3.StylePriority.UseBorderColor = false;
        this.footerCell3.StylePriority.UseTextAlignment = false;
        this.footerCell3.Text = StringTable2.StringResolver(256538);
        this.footerCell3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
        this.footerCell3.Weight = ConstantProvider.ScaledValueProvider(1354);
        // 
        // footerCell4
        // 
        this.footerCell4.BorderColor = ColorHolder.GetColor();
        this.footerCell4.Multiline = true;
        this.footerCell4.Name = StringTable2.StringResolver(254885);
        this.footerCell4.StylePriority.UseBorderColor = false;
        this.footerCell4.StylePriority.UseTextAlignment = false;
        this.footerCell4.Text = StringTable2.StringResolver(237148);
        this.footerCell4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
        this.footerCell4.Weight = ConstantProvider.ScaledValueProvider(1355);
        // 
        // closingReportFooterBand
        // 
        this.closingReportFooterBand.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                    this.closingLine1,
                    this.closingLine2});
        this.closingReportFooterBand.HeightF = ConstantProvider.FloatConstantProvider(116);
        this.closingReportFooterBand.KeepTogether = true;
        this.closingReportFooterBand.Name = StringTable2.StringResolver(254579);
        // 
        // closingLine1
        // 
        this.closingLine1.LocationFloat = new DevExpress.Utils.PointFloat(ConstantProvider.FloatConstantProvider(1555), ConstantProvider.FloatConstantProvider(3));
        this.closingLine1.Name = StringTable2.StringResolver(252592);
        this.closingLine1.SizeF = new System.Drawing.SizeF(ConstantProvider.FloatConstantProvider(1558), ConstantProvider.FloatConstantProvider(116));
        // 
        // closingLine2
        // 
        this.closingLine2.LocationFloat = new DevExpress.Utils.PointFloat(ConstantProvider.FloatConstantProvider(1501), ConstantProvider.FloatConstantProvider(3));
        this.closingLine2.Name = StringTable2.StringResolver(252654);
        this.closingLine2.SizeF = new System.Drawing.SizeF(ConstantProvider.FloatConstantProvider(1559), ConstantProvider.FloatConstantProvider(116));
        // 
        // noteDetailReportBand
        // 
        this.noteDetailReportBand.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
                    this.noteDetailBand});
        this.noteDetailReportBand.Level = 5;
        this.noteDetailReportBand.Name = StringTable2.StringResolver(253217);
        // 
        // noteDetailBand
        // 
        this.noteDetailBand.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                    this.noteLabel1,
                    this.noteLabel2});
        this.noteDetailBand.HeightF = ConstantProvider.FloatConstantProvider(1560);
        this.noteDetailBand.KeepTogether = true;
        this.noteDetailBand.Name = StringTable2.StringResolver(253425);
        // 
        // noteLabel1
        // 
        this.noteLabel1.Borders = DevExpress.XtraPrinting.BorderSide.None;
        this.noteLabel1.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
                    new DevExpress.XtraReports.UI.ExpressionBinding(StringTable2.StringResolver(80998), StringTable2.StringResolver(81002), StringTable2.StringResolver(253160))});
        this.noteLabel1.Font = new DevExpress.Drawing.DXFont(StringTable2.StringResolver(81389), ConstantProvider.FloatConstantProvider(9));
        this.noteLabel1.KeepTogether = true;
        this.noteLabel1.LocationFloat = new DevExpress.Utils.PointFloat(ConstantProvider.FloatConstantProvider(581), ConstantProvider.FloatConstantProvider(1561));
        this.noteLabel1.Multiline = true;
        this.noteLabel1.Name = StringTable2.StringResolver(253501);
        this.noteLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
        this.noteLabel1.SizeF = new System.Drawing.SizeF(ConstantProvider.FloatConstantProvider(1562), ConstantProvider.FloatConstantProvider(122));
        this.noteLabel1.StylePriority.UseBorders = false;
        this.noteLabel1.StylePriority.UseFont = false;
        this.noteLabel1.StylePriority.UseTextAlignment = false;
        this.noteLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        // 
        // noteLabel2
        // 
        this.noteLabel2.Borders = DevExpress.XtraPrinting.BorderSide.None;
        this.noteLabel2.Font = new DevExpress.Drawing.DXFont(StringTable2.StringResolver(81389), ConstantProvider.FloatConstantProvider(9), DevExpress.Drawing.DXFontStyle.Bold);
        this.noteLabel2.LocationFloat = new DevExpress.Utils.PointFloat(ConstantProvider.FloatConstantProvider(633), ConstantProvider.FloatConstantProvider(12));
        this.noteLabel2.Multiline = true;
        this.noteLabel2.Name = StringTable2.StringResolver(253565);
        this.noteLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
        this.noteLabel2.SizeF = new System.Drawing.SizeF(ConstantProvider.FloatConstantProvider(161), ConstantProvider.FloatConstantProvider(122));
        this.noteLabel2.StylePriority.UseBorders = false;
        this.noteLabel2.StylePriority.UseFont = false;
        this.noteLabel2.StylePriority.UseTextAlignment = false;
        this.noteLabel2.Text = StringTable2.StringResolver(253636);
        this.noteLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        // 
        // stampDetailReportBand
        // 
        this.stampDetailReportBand.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
                    this.stampDetailBand});
        this.stampDetailReportBand.Level = 6;
        this.stampDetailReportBand.Name = StringTable2.StringResolver(250144);
        this.stampDetailReportBand.PageBreak = DevExpress.XtraReports.UI.PageBreak.BeforeBand;
        // 
        // stampDetailBand
        // 
        this.stampDetailBand.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                    this.stampLabel1,
                    this.stampLabel2});
        this.stampDetailBand.HeightF = ConstantProvider.FloatConstantProvider(1563);
        this.stampDetailBand.KeepTogether = true;
        this.stampDetailBand.Name = StringTable2.StringResolver(249916);
        // 
        // stampLabel1
        // 
        this.stampLabel1.Borders = DevExpress.XtraPrinting.BorderSide.None;
        this.stampLabel1.Font = new DevExpress.Drawing.DXFont(StringTable2.StringResolver(81389), ConstantProvider.FloatConstantProvider(9), DevExpress.Drawing.DXFontStyle.Bold);
        this.stampLabel1.LocationFloat = new DevExpress.Utils.PointFloat(ConstantProvider.FloatConstantProvider(633), ConstantProvider.FloatConstantProvider(12));
        this.stampLabel1.Multiline = true;
        this.stampLabel1.Name = StringTable2.StringResolver(250055);
        this.stampLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
        this.stampLabel1.SizeF = new System.Drawing.SizeF(ConstantProvider.FloatConstantProvider(161), ConstantProvider.FloatConstantProvider(122));
        this.stampLabel1.StylePriority.UseBorders = false;
        this.stampLabel1.StylePriority.UseFont = false;
        this.stampLabel1.StylePriority.UseTextAlignment = false;
        this.stampLabel1.Text = StringTable2.StringResolver(250668);
        this.stampLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        // 
        // stampLabel2
        // 
        this.stampLabel2.Borders = DevExpress.XtraPrinting.BorderSide.None;
        this.stampLabel2.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
                    new DevExpress.XtraReports.UI.ExpressionBinding(StringTable2.StringResolver(80998), StringTable2.StringResolver(81002), StringTable2.StringResolver(250832))});
        this.stampLabel2.Font = new DevExpress.Drawing.DXFont(StringTable2.StringResolver(81389), ConstantProvider.FloatConstantProvider(9));
        this.stampLabel2.KeepTogether = true;
        this.stampLabel2.LocationFloat = new DevExpress.Utils.PointFloat(ConstantProvider.FloatConstantProvider(581), ConstantProvider.FloatConstantProvider(1564));
        this.stampLabel2.Multiline = true;
        this.stampLabel2.Name = StringTable2.StringResolver(250379);
        this.stampLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
        this.stampLabel2.SizeF = new System.Drawing.SizeF(ConstantProvider.FloatConstantProvider(1562), ConstantProvider.FloatConstantProvider(122));
        this.stampLabel2.StylePriority.UseBorders = false;
        this.stampLabel2.StylePriority.UseFont = false;
        this.stampLabel2.StylePriority.UseTextAlignment = false;
        this.stampLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        // 
        // reportDateParameter
        // 
        this.reportDateParameter.Description = StringTable2.StringResolver(250509);
        this.reportDateParameter.Name = StringTable2.StringResolver(251233);
        this.reportDateParameter.ValueInfo = StringTable2.StringResolver(250886);
        // 
        // TimeCharterContractReport
        // 
        this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
                    this.topMarginBand,
                    this.bottomMarginBand,
                    this.Detail,
                    this.laytimeDetailReportBand,
                    this.brokerageDetailReportBand,
                    this.reportHeaderBand,
                    this.pageHeaderBand,
                    this.pageFooterBand,
                    this.reportFooterBand,
                    this.feesDetailReportBand,
                    this.termsDetailReportBand,
                    this.signatureDetailReportBand,
                    this.noteDetailReportBand,
                    this.stampDetailReportBand});
        this.ComponentStorage.AddRange(new System.ComponentModel.IComponent[] {
                    this.objectDataSource});
        this.DataSource = this.objectDataSource;
        this.Font = new DevExpress.Drawing.DXFont(StringTable2.StringResolver(81389), ConstantProvider.FloatConstantProvider(28));
        this.Margins = new DevExpress.Drawing.DXMargins(ConstantProvider.FloatConstantProvider(15), ConstantProvider.FloatConstantProvider(270), ConstantProvider.FloatConstantProvider(170), ConstantProvider.FloatConstantProvider(8));
        this.PageHeight = ConstantProvider.IntConstantProvider(91);
        this.PageWidth = ConstantProvider.IntConstantProvider(92);
        this.PaperKind = System.Drawing.Printing.PaperKind.A4;
        this.ParameterPanelLayoutItems.AddRange(new DevExpress.XtraReports.Parameters.ParameterPanelLayoutItem[] {
                    new DevExpress.XtraReports.Parameters.ParameterLayoutItem(this.contractParameter, DevExpress.XtraReports.Parameters.Orientation.Horizontal),
                    new DevExpress.XtraReports.Parameters.ParameterLayoutItem(this.companyParameter, DevExpress.XtraReports.Parameters.Orientation.Horizontal),
                    new DevExpress.XtraReports.Parameters.ParameterLayoutItem(this.settingsParameter, DevExpress.XtraReports.Parameters.Orientation.Horizontal),
                    new DevExpress.XtraReports.Parameters.ParameterLayoutItem(this.reportDateParameter, DevExpress.XtraReports.Parameters.Orientation.Horizontal)});
        this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
                    this.contractParameter,
                    this.companyParameter,
                    this.settingsParameter,
                    this.reportDateParameter});
        this.StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] {
                    this.tableStyle});
        this.Version = StringTable2.StringResolver(251067);
        ((System.ComponentModel.ISupportInitialize)(this.objectDataSource)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.feesHeaderTable)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.feesTable)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.signatureTable)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.totalsTable)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.summaryTable)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.footerTable)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
    }
}
#endregion
