namespace Jaldevo.Tramper.Report.Operation {
    
    
    using System;
    
    
    /// <summary>
    /// DevExpress Reportをラップしたレイタイム計算書クラス
    /// </summary>
    public partial class LaytimeOperationReport : DevExpress.XtraReports.UI.XtraReport, Jaldevo.App.Report.ICustomSettingReport, Jaldevo.App.Report.IReport {
		
		/// <summary>
		/// DevExpressレポート定義を初期化します
		/// </summary>
		private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LaytimeOperationReport));
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.DetailReport = new DevExpress.XtraReports.UI.DetailReportBand();
            this.Detail1 = new DevExpress.XtraReports.UI.DetailBand();
            this.tbCharterParty = new DevExpress.XtraReports.UI.XRTable();
            this.tcCharterParty1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.tcVesselTitle = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcVesselValue = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcVoyageNumberTitle = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcVoyageNumberValue = new DevExpress.XtraReports.UI.XRTableCell();
            this.trCharterParty2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.tcAccountTitle = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcAccountValue = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcCharterPartyDateTitle = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcCharterPartyValue = new DevExpress.XtraReports.UI.XRTableCell();
            this.trCharterParty3 = new DevExpress.XtraReports.UI.XRTableRow();
            this.tcPortTitle = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcPortValue = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.trCharterParty4 = new DevExpress.XtraReports.UI.XRTableRow();
            this.tcCargoTitle = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcCargoValue = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcQuantityValue = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcDemurrageRateTitle = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcDemurrageRateValue = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcDemurrageRateUnit = new DevExpress.XtraReports.UI.XRTableCell();
            this.trCharterParty5 = new DevExpress.XtraReports.UI.XRTableRow();
            this.tcRateTitle = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcRateValue = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcRateUnit = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcRateTerm = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcDespatchRateTitle = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcDespatchRateValue = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcDespatchRateUnit = new DevExpress.XtraReports.UI.XRTableCell();
            this.ReportHeader1 = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.xrPanel3 = new DevExpress.XtraReports.UI.XRPanel();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.ReportFooter1 = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.xrLine3 = new DevExpress.XtraReports.UI.XRLine();
            this.LaytimeVM = new DevExpress.DataAccess.ObjectBinding.ObjectDataSource(this.components);
            this.DetailReport1 = new DevExpress.XtraReports.UI.DetailReportBand();
            this.Detail2 = new DevExpress.XtraReports.UI.DetailBand();
            this.tbTimeTable = new DevExpress.XtraReports.UI.XRTable();
            this.trArrivalTime = new DevExpress.XtraReports.UI.XRTableRow();
            this.tcArrivedTitle = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcArrivedPort = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcArrivedValue = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.tcNorTenderedTitle = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcNorTenderedValue = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.tcNorAcceptedTitle = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcNorAcceptedValue = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            this.tcLaytimeCommencedTitle = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcLaytimeCommencedValue = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow4 = new DevExpress.XtraReports.UI.XRTableRow();
            this.tcLaytimeCompletedTitle = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcLaytimeCompletedValue = new DevExpress.XtraReports.UI.XRTableCell();
            this.ReportHeader2 = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.xrLabel30 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPanel2 = new DevExpress.XtraReports.UI.XRPanel();
            this.ReportFooter2 = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.xrLine4 = new DevExpress.XtraReports.UI.XRLine();
            this.DetailReport2 = new DevExpress.XtraReports.UI.DetailReportBand();
            this.Detail3 = new DevExpress.XtraReports.UI.DetailBand();
            this.lbMonth = new DevExpress.XtraReports.UI.XRLabel();
            this.lbDate = new DevExpress.XtraReports.UI.XRLabel();
            this.lbDayOfWeek = new DevExpress.XtraReports.UI.XRLabel();
            this.lbFrom = new DevExpress.XtraReports.UI.XRLabel();
            this.lbTo = new DevExpress.XtraReports.UI.XRLabel();
            this.lbCount = new DevExpress.XtraReports.UI.XRLabel();
            this.lbRate = new DevExpress.XtraReports.UI.XRLabel();
            this.lbRemark = new DevExpress.XtraReports.UI.XRLabel();
            this.lbAllowedDay = new DevExpress.XtraReports.UI.XRLabel();
            this.lbAllowedHour = new DevExpress.XtraReports.UI.XRLabel();
            this.lbAllowedMinute = new DevExpress.XtraReports.UI.XRLabel();
            this.lbUsedDay = new DevExpress.XtraReports.UI.XRLabel();
            this.lbUsedHour = new DevExpress.XtraReports.UI.XRLabel();
            this.lbUsedMinute = new DevExpress.XtraReports.UI.XRLabel();
            this.lbSavedDay = new DevExpress.XtraReports.UI.XRLabel();
            this.lbSavedHour = new DevExpress.XtraReports.UI.XRLabel();
            this.lbSavedMinute = new DevExpress.XtraReports.UI.XRLabel();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.xrLabel59 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel60 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel61 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel56 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel57 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel58 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel55 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel54 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel35 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel39 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel43 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel44 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel47 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel48 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel49 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel50 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel51 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel52 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel53 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel62 = new DevExpress.XtraReports.UI.XRLabel();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.xrLine2 = new DevExpress.XtraReports.UI.XRLine();
            this.lbTotalAllowedDay = new DevExpress.XtraReports.UI.XRLabel();
            this.lbTotalSavedMinute = new DevExpress.XtraReports.UI.XRLabel();
            this.lbTotalSavedHour = new DevExpress.XtraReports.UI.XRLabel();
            this.lbTotalSavedDay = new DevExpress.XtraReports.UI.XRLabel();
            this.lbTotalUsedMinute = new DevExpress.XtraReports.UI.XRLabel();
            this.lbTotalUsedHour = new DevExpress.XtraReports.UI.XRLabel();
            this.lbTotalUsedDay = new DevExpress.XtraReports.UI.XRLabel();
            this.lbTotalAllowedMinute = new DevExpress.XtraReports.UI.XRLabel();
            this.lbTotalAllowedHour = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel88 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.pDecimalPlace = new DevExpress.XtraReports.Parameters.Parameter();
            this.DetailReport3 = new DevExpress.XtraReports.UI.DetailReportBand();
            this.Detail4 = new DevExpress.XtraReports.UI.DetailBand();
            this.xrLabel98 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel97 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel96 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel95 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel94 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel93 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel92 = new DevExpress.XtraReports.UI.XRLabel();
            this.lbLaytimeDay = new DevExpress.XtraReports.UI.XRLabel();
            this.lbLaytimeHour = new DevExpress.XtraReports.UI.XRLabel();
            this.lbLaytimeMinute = new DevExpress.XtraReports.UI.XRLabel();
            this.lbTotalAmount = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel99 = new DevExpress.XtraReports.UI.XRLabel();
            this.OddStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.TotalReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.xrlReportHeader = new DevExpress.XtraReports.UI.XRLabel();
            this.xrpbReportHeader = new DevExpress.XtraReports.UI.XRPictureBox();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.xrlPageHeader = new DevExpress.XtraReports.UI.XRLabel();
            this.xrpbPageHeader = new DevExpress.XtraReports.UI.XRPictureBox();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.xrlPageFooter = new DevExpress.XtraReports.UI.XRLabel();
            this.xrpbPageFooter = new DevExpress.XtraReports.UI.XRPictureBox();
            this.TotalReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.xrlReportFooter = new DevExpress.XtraReports.UI.XRLabel();
            this.xrpbReportFooter = new DevExpress.XtraReports.UI.XRPictureBox();
            this.pTimeType = new DevExpress.XtraReports.Parameters.Parameter();
            this.DetailReport4 = new DevExpress.XtraReports.UI.DetailReportBand();
            this.Detail5 = new DevExpress.XtraReports.UI.DetailBand();
            this.xrLabel27 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel33 = new DevExpress.XtraReports.UI.XRLabel();
            this.pRemark = new DevExpress.XtraReports.Parameters.Parameter();
            this.pDetentionMode = new DevExpress.XtraReports.Parameters.Parameter();
            this.DetailReport5 = new DevExpress.XtraReports.UI.DetailReportBand();
            this.Detail6 = new DevExpress.XtraReports.UI.DetailBand();
            this.xrLabel31 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel29 = new DevExpress.XtraReports.UI.XRLabel();
            this.lbLaytimeAllowed = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel14 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel13 = new DevExpress.XtraReports.UI.XRLabel();
            this.DetailReport6 = new DevExpress.XtraReports.UI.DetailReportBand();
            this.Detail7 = new DevExpress.XtraReports.UI.DetailBand();
            ((System.ComponentModel.ISupportInitialize)(this.tbCharterParty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LaytimeVM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbTimeTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 275F;
            this.TopMargin.Name = "TopMargin";
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 100F;
            this.BottomMargin.Name = "BottomMargin";
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPageInfo1,
            this.xrLabel1});
            this.Detail.HeightF = 411F;
            this.Detail.Name = "Detail";
            // 
            // xrPageInfo1
            // 
            this.xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(698F, 699F);
            this.xrPageInfo1.Name = "xrPageInfo1";
            this.xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo1.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.xrPageInfo1.SizeF = new System.Drawing.SizeF(263F, 23F);
            this.xrPageInfo1.StylePriority.UseTextAlignment = false;
            this.xrPageInfo1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrPageInfo1.TextFormatString = "{0:d}";
            // 
            // xrLabel1
            // 
            this.xrLabel1.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "LaytimeOperation.Document1")});
            this.xrLabel1.Font = new DevExpress.Drawing.DXFont("MS UI Gothic", 21.75F, ((DevExpress.Drawing.DXFontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))));
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(416F, 3F);
            this.xrLabel1.Multiline = true;
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(52F, 100F);
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.StylePriority.UseTextAlignment = false;
            this.xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // DetailReport
            // 
            this.DetailReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail1,
            this.ReportHeader1,
            this.ReportFooter1});
            this.DetailReport.DataSource = this.LaytimeVM;
            this.DetailReport.Level = 0;
            this.DetailReport.Name = "DetailReport";
            // 
            // Detail1
            // 
            this.Detail1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tbCharterParty});
            this.Detail1.Name = "Detail1";
            // 
            // tbCharterParty
            // 
            this.tbCharterParty.Font = new DevExpress.Drawing.DXFont("MS UI Gothic", 15F);
            this.tbCharterParty.LocationFloat = new DevExpress.Utils.PointFloat(360F, 3F);
            this.tbCharterParty.Name = "tbCharterParty";
            this.tbCharterParty.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.tbCharterParty.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.tcCharterParty1,
            this.trCharterParty2,
            this.trCharterParty3,
            this.trCharterParty4,
            this.trCharterParty5});
            this.tbCharterParty.SizeF = new System.Drawing.SizeF(700F, 4F);
            this.tbCharterParty.StylePriority.UseFont = false;
            this.tbCharterParty.StylePriority.UseTextAlignment = false;
            this.tbCharterParty.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // tcCharterParty1
            // 
            this.tcCharterParty1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.tcVesselTitle,
            this.tcVesselValue,
            this.tcVoyageNumberTitle,
            this.tcVoyageNumberValue});
            this.tcCharterParty1.Name = "tcCharterParty1";
            this.tcCharterParty1.Weight = 7D;
            // 
            // tcVesselTitle
            // 
            this.tcVesselTitle.Font = new DevExpress.Drawing.DXFont("MS UI Gothic", 15F, ((DevExpress.Drawing.DXFontStyle)(System.Drawing.FontStyle.Bold)));
            this.tcVesselTitle.Multiline = true;
            this.tcVesselTitle.Name = "tcVesselTitle";
            this.tcVesselTitle.StylePriority.UseFont = false;
            this.tcVesselTitle.Text = "Vessel";
            this.tcVesselTitle.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.tcVesselTitle.Weight = 1D;
            // 
            // tcVesselValue
            // 
            this.tcVesselValue.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "LaytimeOperation.Document1")});
            this.tcVesselValue.Name = "tcVesselValue";
            this.tcVesselValue.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.tcVesselValue.Weight = 4.047619047619048D;
            this.tcVesselValue.WordWrap = false;
            // 
            // tcVoyageNumberTitle
            // 
            this.tcVoyageNumberTitle.Font = new DevExpress.Drawing.DXFont("MS UI Gothic", 15F, ((DevExpress.Drawing.DXFontStyle)(System.Drawing.FontStyle.Bold)));
            this.tcVoyageNumberTitle.Multiline = true;
            this.tcVoyageNumberTitle.Name = "tcVoyageNumberTitle";
            this.tcVoyageNumberTitle.StylePriority.UseFont = false;
            this.tcVoyageNumberTitle.Text = "Voy. No.";
            this.tcVoyageNumberTitle.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.tcVoyageNumberTitle.Weight = 1D;
            // 
            // tcVoyageNumberValue
            // 
            this.tcVoyageNumberValue.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "LaytimeOperation.Document1")});
            this.tcVoyageNumberValue.Name = "tcVoyageNumberValue";
            this.tcVoyageNumberValue.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.tcVoyageNumberValue.Weight = 2D;
            this.tcVoyageNumberValue.WordWrap = false;
            // 
            // trCharterParty2
            // 
            this.trCharterParty2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.tcAccountTitle,
            this.tcAccountValue,
            this.tcCharterPartyDateTitle,
            this.tcCharterPartyValue});
            this.trCharterParty2.Name = "trCharterParty2";
            this.trCharterParty2.Weight = 7D;
            // 
            // tcAccountTitle
            // 
            this.tcAccountTitle.Font = new DevExpress.Drawing.DXFont("MS UI Gothic", 15F, ((DevExpress.Drawing.DXFontStyle)(System.Drawing.FontStyle.Bold)));
            this.tcAccountTitle.Multiline = true;
            this.tcAccountTitle.Name = "tcAccountTitle";
            this.tcAccountTitle.StylePriority.UseFont = false;
            this.tcAccountTitle.Text = "Account";
            this.tcAccountTitle.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.tcAccountTitle.Weight = 1D;
            // 
            // tcAccountValue
            // 
            this.tcAccountValue.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "LaytimeOperation.Document1.[Laytime.Account]")});
            this.tcAccountValue.Name = "tcAccountValue";
            this.tcAccountValue.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.tcAccountValue.Weight = 4.047619047619048D;
            this.tcAccountValue.WordWrap = false;
            // 
            // tcCharterPartyDateTitle
            // 
            this.tcCharterPartyDateTitle.Font = new DevExpress.Drawing.DXFont("MS UI Gothic", 15F, ((DevExpress.Drawing.DXFontStyle)(System.Drawing.FontStyle.Bold)));
            this.tcCharterPartyDateTitle.Multiline = true;
            this.tcCharterPartyDateTitle.Name = "tcCharterPartyDateTitle";
            this.tcCharterPartyDateTitle.StylePriority.UseFont = false;
            this.tcCharterPartyDateTitle.Text = "C/P Date";
            this.tcCharterPartyDateTitle.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.tcCharterPartyDateTitle.Weight = 1D;
            // 
            // tcCharterPartyValue
            // 
            this.tcCharterPartyValue.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "LaytimeOperation.Document1")});
            this.tcCharterPartyValue.Name = "tcCharterPartyValue";
            this.tcCharterPartyValue.TextFormatString = "{0:d}";
            this.tcCharterPartyValue.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.tcCharterPartyValue.Weight = 2D;
            this.tcCharterPartyValue.WordWrap = false;
            // 
            // trCharterParty3
            // 
            this.trCharterParty3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.tcPortTitle,
            this.tcPortValue,
            this.xrTableCell1});
            this.trCharterParty3.Name = "trCharterParty3";
            this.trCharterParty3.Weight = 7D;
            // 
            // tcPortTitle
            // 
            this.tcPortTitle.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "LaytimeOperation.Document1.[Laytime.CharterPartyDate]")});
            this.tcPortTitle.Font = new DevExpress.Drawing.DXFont("MS UI Gothic", 15F, ((DevExpress.Drawing.DXFontStyle)(System.Drawing.FontStyle.Bold)));
            this.tcPortTitle.Multiline = true;
            this.tcPortTitle.Name = "tcPortTitle";
            this.tcPortTitle.StylePriority.UseFont = false;
            this.tcPortTitle.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.tcPortTitle.Weight = 1D;
            // 
            // tcPortValue
            // 
            this.tcPortValue.Name = "tcPortValue";
            this.tcPortValue.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.tcPortValue.Weight = 4.047619047619048D;
            this.tcPortValue.WordWrap = false;
            this.tcPortValue.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.TcPortValue_BeforePrint);
            // 
            // xrTableCell1
            // 
            this.xrTableCell1.Font = new DevExpress.Drawing.DXFont("MS UI Gothic", 15F, ((DevExpress.Drawing.DXFontStyle)(System.Drawing.FontStyle.Bold)));
            this.xrTableCell1.Multiline = true;
            this.xrTableCell1.Name = "xrTableCell1";
            this.xrTableCell1.StylePriority.UseFont = false;
            this.xrTableCell1.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell1.Weight = 2D;
            // 
            // trCharterParty4
            // 
            this.trCharterParty4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.tcCargoTitle,
            this.tcCargoValue,
            this.tcQuantityValue,
            this.tcDemurrageRateTitle,
            this.tcDemurrageRateValue,
            this.tcDemurrageRateUnit});
            this.trCharterParty4.Name = "trCharterParty4";
            this.trCharterParty4.Weight = 7D;
            // 
            // tcCargoTitle
            // 
            this.tcCargoTitle.Font = new DevExpress.Drawing.DXFont("MS UI Gothic", 15F, ((DevExpress.Drawing.DXFontStyle)(System.Drawing.FontStyle.Bold)));
            this.tcCargoTitle.Multiline = true;
            this.tcCargoTitle.Name = "tcCargoTitle";
            this.tcCargoTitle.StylePriority.UseFont = false;
            this.tcCargoTitle.Text = "Cargo";
            this.tcCargoTitle.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.tcCargoTitle.Weight = 1D;
            // 
            // tcCargoValue
            // 
            this.tcCargoValue.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "LaytimeOperation.Document1.[Laytime.Cargo]")});
            this.tcCargoValue.Name = "tcCargoValue";
            this.tcCargoValue.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.tcCargoValue.Weight = 4.047619047619048D;
            this.tcCargoValue.WordWrap = false;
            // 
            // tcQuantityValue
            // 
            this.tcQuantityValue.Name = "tcQuantityValue";
            this.tcQuantityValue.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.tcQuantityValue.Weight = 2D;
            this.tcQuantityValue.WordWrap = false;
            this.tcQuantityValue.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.TcQuantityValue_BeforePrint);
            // 
            // tcDemurrageRateTitle
            // 
            this.tcDemurrageRateTitle.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "LaytimeOperation.Document1.[Laytime.QuantityUnit]")});
            this.tcDemurrageRateTitle.Font = new DevExpress.Drawing.DXFont("MS UI Gothic", 15F, ((DevExpress.Drawing.DXFontStyle)(System.Drawing.FontStyle.Bold)));
            this.tcDemurrageRateTitle.Multiline = true;
            this.tcDemurrageRateTitle.Name = "tcDemurrageRateTitle";
            this.tcDemurrageRateTitle.StylePriority.UseFont = false;
            this.tcDemurrageRateTitle.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.tcDemurrageRateTitle.Weight = 1D;
            // 
            // tcDemurrageRateValue
            // 
            this.tcDemurrageRateValue.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "LaytimeOperation.Document1.[Laytime.DemAmountCalcOrders][0].[RateDem]")});
            this.tcDemurrageRateValue.Name = "tcDemurrageRateValue";
            this.tcDemurrageRateValue.StylePriority.UseTextAlignment = false;
            this.tcDemurrageRateValue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.tcDemurrageRateValue.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.tcDemurrageRateValue.Weight = 2D;
            this.tcDemurrageRateValue.WordWrap = false;
            this.tcDemurrageRateValue.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.DemDesRate_BeforePrint);
            // 
            // tcDemurrageRateUnit
            // 
            this.tcDemurrageRateUnit.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "LaytimeOperation.Document1.[Laytime.DemAmountCalcOrders][0].[CurrencyUnit]")});
            this.tcDemurrageRateUnit.Name = "tcDemurrageRateUnit";
            this.tcDemurrageRateUnit.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.tcDemurrageRateUnit.Weight = 1D;
            this.tcDemurrageRateUnit.WordWrap = false;
            // 
            // trCharterParty5
            // 
            this.trCharterParty5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.tcRateTitle,
            this.tcRateValue,
            this.tcRateUnit,
            this.tcRateTerm,
            this.tcDespatchRateTitle,
            this.tcDespatchRateValue,
            this.tcDespatchRateUnit});
            this.trCharterParty5.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "LaytimeOperation.Document1")});
            this.trCharterParty5.Name = "trCharterParty5";
            this.trCharterParty5.Weight = 7D;
            // 
            // tcRateTitle
            // 
            this.tcRateTitle.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "LaytimeOperation.Document1.[Laytime.QuantityUnit]")});
            this.tcRateTitle.Font = new DevExpress.Drawing.DXFont("MS UI Gothic", 15F, ((DevExpress.Drawing.DXFontStyle)(System.Drawing.FontStyle.Bold)));
            this.tcRateTitle.Multiline = true;
            this.tcRateTitle.Name = "tcRateTitle";
            this.tcRateTitle.StylePriority.UseFont = false;
            this.tcRateTitle.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.tcRateTitle.Weight = 1D;
            // 
            // tcRateValue
            // 
            this.tcRateValue.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "LaytimeOperation.Document1.[Laytime.LaytimeCalcs][0].[RateLow]"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "LaytimeOperation.Document1.[Laytime.LaytimeCalcs][0].[LaytimeCalcOrders][0].[Quantity]")});
            this.tcRateValue.Name = "tcRateValue";
            this.tcRateValue.StylePriority.UseTextAlignment = false;
            this.tcRateValue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.tcRateValue.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.tcRateValue.Weight = 2D;
            this.tcRateValue.WordWrap = false;
            // 
            // tcRateUnit
            // 
            this.tcRateUnit.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "LaytimeOperation.Document1.[Laytime.LaytimeCalcs][0].[LaytimeCalcOrders][0].[Currency" +
                        "]")});
            this.tcRateUnit.Name = "tcRateUnit";
            this.tcRateUnit.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.tcRateUnit.Weight = 1D;
            this.tcRateUnit.WordWrap = false;
            // 
            // tcRateTerm
            // 
            this.tcRateTerm.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", resources.GetString("tcRateTerm.ExpressionBindings"))});
            this.tcRateTerm.Name = "tcRateTerm";
            this.tcRateTerm.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.tcRateTerm.Weight = 1D;
            this.tcRateTerm.WordWrap = false;
            // 
            // tcDespatchRateTitle
            // 
            this.tcDespatchRateTitle.Font = new DevExpress.Drawing.DXFont("MS UI Gothic", 15F, ((DevExpress.Drawing.DXFontStyle)(System.Drawing.FontStyle.Bold)));
            this.tcDespatchRateTitle.Multiline = true;
            this.tcDespatchRateTitle.Name = "tcDespatchRateTitle";
            this.tcDespatchRateTitle.StylePriority.UseFont = false;
            this.tcDespatchRateTitle.Text = "Despatch";
            this.tcDespatchRateTitle.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.tcDespatchRateTitle.Weight = 1D;
            // 
            // tcDespatchRateValue
            // 
            this.tcDespatchRateValue.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "LaytimeOperation.Document1.[Laytime.DespatchEarnings][0].[DespatchCalcOrders][0].[" +
                        "RateDes]")});
            this.tcDespatchRateValue.Name = "tcDespatchRateValue";
            this.tcDespatchRateValue.StylePriority.UseTextAlignment = false;
            this.tcDespatchRateValue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.tcDespatchRateValue.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.tcDespatchRateValue.Weight = 2D;
            this.tcDespatchRateValue.WordWrap = false;
            this.tcDespatchRateValue.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.DemDesRate_BeforePrint);
            // 
            // tcDespatchRateUnit
            // 
            this.tcDespatchRateUnit.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "LaytimeOperation.Document1.[Laytime.DemAmountCalcOrders][0].[CurrencyUnit]")});
            this.tcDespatchRateUnit.Name = "tcDespatchRateUnit";
            this.tcDespatchRateUnit.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.tcDespatchRateUnit.Weight = 1D;
            this.tcDespatchRateUnit.WordWrap = false;
            // 
            // ReportHeader1
            // 
            this.ReportHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPanel3,
            this.xrLabel2});
            this.ReportHeader1.HeightF = 2F;
            this.ReportHeader1.Name = "ReportHeader1";
            // 
            // xrPanel3
            // 
            this.xrPanel3.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.xrPanel3.LocationFloat = new DevExpress.Utils.PointFloat(701F, 212F);
            this.xrPanel3.Name = "xrPanel3";
            this.xrPanel3.SizeF = new System.Drawing.SizeF(32F, 212F);
            this.xrPanel3.StylePriority.UseBorders = false;
            // 
            // xrLabel2
            // 
            this.xrLabel2.Font = new DevExpress.Drawing.DXFont("MS UI Gothic", 17F, ((DevExpress.Drawing.DXFontStyle)(System.Drawing.FontStyle.Bold)));
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(22F, 3F);
            this.xrLabel2.Multiline = true;
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(702F, 2F);
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.StylePriority.UsePadding = false;
            this.xrLabel2.StylePriority.UseTextAlignment = false;
            this.xrLabel2.Text = "Charter Party";
            this.xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // ReportFooter1
            // 
            this.ReportFooter1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine3});
            this.ReportFooter1.HeightF = 2F;
            this.ReportFooter1.Name = "ReportFooter1";
            // 
            // xrLine3
            // 
            this.xrLine3.LocationFloat = new DevExpress.Utils.PointFloat(201F, 3F);
            this.xrLine3.Name = "xrLine3";
            this.xrLine3.SizeF = new System.Drawing.SizeF(646F, 22F);
            // 
            // LaytimeVM
            // 
            this.LaytimeVM.DataSource = typeof(Jaldevo.Tramper.ViewModel.Laytime.LaytimeOperationVM);
            this.LaytimeVM.Name = "LaytimeVM";
            // 
            // DetailReport1
            // 
            this.DetailReport1.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail2,
            this.ReportHeader2,
            this.ReportFooter2});
            this.DetailReport1.Level = 2;
            this.DetailReport1.Name = "DetailReport1";
            // 
            // Detail2
            // 
            this.Detail2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tbTimeTable});
            this.Detail2.Name = "Detail2";
            // 
            // tbTimeTable
            // 
            this.tbTimeTable.Font = new DevExpress.Drawing.DXFont("MS UI Gothic", 15F);
            this.tbTimeTable.LocationFloat = new DevExpress.Utils.PointFloat(360F, 3F);
            this.tbTimeTable.Name = "tbTimeTable";
            this.tbTimeTable.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.tbTimeTable.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.trArrivalTime,
            this.xrTableRow1,
            this.xrTableRow2,
            this.xrTableRow3,
            this.xrTableRow4});
            this.tbTimeTable.SizeF = new System.Drawing.SizeF(700F, 4F);
            this.tbTimeTable.StylePriority.UseFont = false;
            this.tbTimeTable.StylePriority.UseTextAlignment = false;
            this.tbTimeTable.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // trArrivalTime
            // 
            this.trArrivalTime.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.tcArrivedTitle,
            this.tcArrivedPort,
            this.tcArrivedValue});
            this.trArrivalTime.Name = "trArrivalTime";
            this.trArrivalTime.Weight = 7D;
            // 
            // tcArrivedTitle
            // 
            this.tcArrivedTitle.Font = new DevExpress.Drawing.DXFont("MS UI Gothic", 15F, ((DevExpress.Drawing.DXFontStyle)(System.Drawing.FontStyle.Bold)));
            this.tcArrivedTitle.Name = "tcArrivedTitle";
            this.tcArrivedTitle.StylePriority.UseFont = false;
            this.tcArrivedTitle.Text = "Arrived";
            this.tcArrivedTitle.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.tcArrivedTitle.Weight = 1D;
            this.tcArrivedTitle.WordWrap = false;
            // 
            // tcArrivedPort
            // 
            this.tcArrivedPort.Name = "tcArrivedPort";
            this.tcArrivedPort.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.tcArrivedPort.Weight = 1D;
            this.tcArrivedPort.WordWrap = false;
            this.tcArrivedPort.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.ArrivalPort_BeforePrint);
            // 
            // tcArrivedValue
            // 
            this.tcArrivedValue.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "LaytimeOperation.Document1.[Laytime.ArrivalDate]")});
            this.tcArrivedValue.Name = "tcArrivedValue";
            this.tcArrivedValue.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.tcArrivedValue.Weight = 4.047619047619048D;
            this.tcArrivedValue.WordWrap = false;
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.tcNorTenderedTitle,
            this.xrTableCell2,
            this.tcNorTenderedValue});
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 7D;
            // 
            // tcNorTenderedTitle
            // 
            this.tcNorTenderedTitle.Font = new DevExpress.Drawing.DXFont("MS UI Gothic", 15F, ((DevExpress.Drawing.DXFontStyle)(System.Drawing.FontStyle.Bold)));
            this.tcNorTenderedTitle.Name = "tcNorTenderedTitle";
            this.tcNorTenderedTitle.StylePriority.UseFont = false;
            this.tcNorTenderedTitle.Text = "NOR Tendered";
            this.tcNorTenderedTitle.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.tcNorTenderedTitle.Weight = 1D;
            this.tcNorTenderedTitle.WordWrap = false;
            // 
            // xrTableCell2
            // 
            this.xrTableCell2.Name = "xrTableCell2";
            this.xrTableCell2.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell2.Weight = 1D;
            this.xrTableCell2.WordWrap = false;
            // 
            // tcNorTenderedValue
            // 
            this.tcNorTenderedValue.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "LaytimeOperation.Document1.[Laytime.NorTenderedDate]")});
            this.tcNorTenderedValue.Name = "tcNorTenderedValue";
            this.tcNorTenderedValue.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.tcNorTenderedValue.Weight = 4.047619047619048D;
            this.tcNorTenderedValue.WordWrap = false;
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.tcNorAcceptedTitle,
            this.xrTableCell3,
            this.tcNorAcceptedValue});
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Weight = 7D;
            // 
            // tcNorAcceptedTitle
            // 
            this.tcNorAcceptedTitle.Font = new DevExpress.Drawing.DXFont("MS UI Gothic", 15F, ((DevExpress.Drawing.DXFontStyle)(System.Drawing.FontStyle.Bold)));
            this.tcNorAcceptedTitle.Name = "tcNorAcceptedTitle";
            this.tcNorAcceptedTitle.StylePriority.UseFont = false;
            this.tcNorAcceptedTitle.Text = "NOR Accepted";
            this.tcNorAcceptedTitle.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.tcNorAcceptedTitle.Weight = 1D;
            this.tcNorAcceptedTitle.WordWrap = false;
            // 
            // xrTableCell3
            // 
            this.xrTableCell3.Name = "xrTableCell3";
            this.xrTableCell3.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell3.Weight = 1D;
            this.xrTableCell3.WordWrap = false;
            // 
            // tcNorAcceptedValue
            // 
            this.tcNorAcceptedValue.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "LaytimeOperation.Document1.[Laytime.NorAcceptedDate]")});
            this.tcNorAcceptedValue.Name = "tcNorAcceptedValue";
            this.tcNorAcceptedValue.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.tcNorAcceptedValue.Weight = 4.047619047619048D;
            this.tcNorAcceptedValue.WordWrap = false;
            // 
            // xrTableRow3
            // 
            this.xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.tcLaytimeCommencedTitle,
            this.xrTableCell4,
            this.tcLaytimeCommencedValue});
            this.xrTableRow3.Name = "xrTableRow3";
            this.xrTableRow3.Weight = 7D;
            // 
            // tcLaytimeCommencedTitle
            // 
            this.tcLaytimeCommencedTitle.Font = new DevExpress.Drawing.DXFont("MS UI Gothic", 15F, ((DevExpress.Drawing.DXFontStyle)(System.Drawing.FontStyle.Bold)));
            this.tcLaytimeCommencedTitle.Name = "tcLaytimeCommencedTitle";
            this.tcLaytimeCommencedTitle.StylePriority.UseFont = false;
            this.tcLaytimeCommencedTitle.Text = "Laytime Commenced";
            this.tcLaytimeCommencedTitle.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.tcLaytimeCommencedTitle.Weight = 1D;
            this.tcLaytimeCommencedTitle.WordWrap = false;
            this.tcLaytimeCommencedTitle.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.LaytimeCommenced_BeforePrint);
            // 
            // xrTableCell4
            // 
            this.xrTableCell4.Name = "xrTableCell4";
            this.xrTableCell4.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell4.Weight = 1D;
            this.xrTableCell4.WordWrap = false;
            // 
            // tcLaytimeCommencedValue
            // 
            this.tcLaytimeCommencedValue.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "LaytimeOperation.Document1.[Laytime.LaytimeCommencedDate]")});
            this.tcLaytimeCommencedValue.Name = "tcLaytimeCommencedValue";
            this.tcLaytimeCommencedValue.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.tcLaytimeCommencedValue.Weight = 4.047619047619048D;
            this.tcLaytimeCommencedValue.WordWrap = false;
            // 
            // xrTableRow4
            // 
            this.xrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.tcLaytimeCompletedTitle,
            this.xrTableCell5,
            this.tcLaytimeCompletedValue});
            this.xrTableRow4.Name = "xrTableRow4";
            this.xrTableRow4.Weight = 7D;
            // 
            // tcLaytimeCompletedTitle
            // 
            this.tcLaytimeCompletedTitle.Font = new DevExpress.Drawing.DXFont("MS UI Gothic", 15F, ((DevExpress.Drawing.DXFontStyle)(System.Drawing.FontStyle.Bold)));
            this.tcLaytimeCompletedTitle.Name = "tcLaytimeCompletedTitle";
            this.tcLaytimeCompletedTitle.StylePriority.UseFont = false;
            this.tcLaytimeCompletedTitle.Text = "Laytime Completed";
            this.tcLaytimeCompletedTitle.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.tcLaytimeCompletedTitle.Weight = 1D;
            this.tcLaytimeCompletedTitle.WordWrap = false;
            this.tcLaytimeCompletedTitle.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.LaytimeCompleted_BeforePrint);
            // 
            // xrTableCell5
            // 
            this.xrTableCell5.Name = "xrTableCell5";
            this.xrTableCell5.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell5.Weight = 1D;
            this.xrTableCell5.WordWrap = false;
            // 
            // tcLaytimeCompletedValue
            // 
            this.tcLaytimeCompletedValue.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "LaytimeOperation.Document1.[Laytime.LaytimeCompletedDate]")});
            this.tcLaytimeCompletedValue.Name = "tcLaytimeCompletedValue";
            this.tcLaytimeCompletedValue.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.tcLaytimeCompletedValue.Weight = 4.047619047619048D;
            this.tcLaytimeCompletedValue.WordWrap = false;
            // 
            // ReportHeader2
            // 
            this.ReportHeader2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel30,
            this.xrPanel2});
            this.ReportHeader2.HeightF = 2F;
            this.ReportHeader2.Name = "ReportHeader2";
            // 
            // xrLabel30
            // 
            this.xrLabel30.Font = new DevExpress.Drawing.DXFont("MS UI Gothic", 17F, ((DevExpress.Drawing.DXFontStyle)(System.Drawing.FontStyle.Bold)));
            this.xrLabel30.LocationFloat = new DevExpress.Utils.PointFloat(22F, 3F);
            this.xrLabel30.Multiline = true;
            this.xrLabel30.Name = "xrLabel30";
            this.xrLabel30.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.xrLabel30.SizeF = new System.Drawing.SizeF(704F, 2F);
            this.xrLabel30.StylePriority.UseFont = false;
            this.xrLabel30.StylePriority.UsePadding = false;
            this.xrLabel30.StylePriority.UseTextAlignment = false;
            this.xrLabel30.Text = "Time Sheet";
            this.xrLabel30.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrPanel2
            // 
            this.xrPanel2.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.xrPanel2.LocationFloat = new DevExpress.Utils.PointFloat(214F, 212F);
            this.xrPanel2.Name = "xrPanel2";
            this.xrPanel2.SizeF = new System.Drawing.SizeF(705F, 706F);
            this.xrPanel2.StylePriority.UseBorders = false;
            // 
            // ReportFooter2
            // 
            this.ReportFooter2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine4});
            this.ReportFooter2.HeightF = 17F;
            this.ReportFooter2.Name = "ReportFooter2";
            // 
            // xrLine4
            // 
            this.xrLine4.LocationFloat = new DevExpress.Utils.PointFloat(201F, 3F);
            this.xrLine4.Name = "xrLine4";
            this.xrLine4.SizeF = new System.Drawing.SizeF(646F, 22F);
            // 
            // DetailReport2
            // 
            this.DetailReport2.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail3,
            this.ReportHeader,
            this.ReportFooter});
            this.DetailReport2.DataMember = "Top.TimeTable";
            this.DetailReport2.DataSource = this.LaytimeVM;
            this.DetailReport2.Level = 3;
            this.DetailReport2.Name = "DetailReport2";
            // 
            // Detail3
            // 
            this.Detail3.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lbMonth,
            this.lbDate,
            this.lbDayOfWeek,
            this.lbFrom,
            this.lbTo,
            this.lbCount,
            this.lbRate,
            this.lbRemark,
            this.lbAllowedDay,
            this.lbAllowedHour,
            this.lbAllowedMinute,
            this.lbUsedDay,
            this.lbUsedHour,
            this.lbUsedMinute,
            this.lbSavedDay,
            this.lbSavedHour,
            this.lbSavedMinute});
            this.Detail3.HeightF = 213F;
            this.Detail3.Name = "Detail3";
            // 
            // lbMonth
            // 
            this.lbMonth.CanGrow = false;
            this.lbMonth.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", resources.GetString("lbMonth.ExpressionBindings")),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "LaytimeOperation.Document1")});
            this.lbMonth.Font = new DevExpress.Drawing.DXFont("MS UI Gothic", 15F);
            this.lbMonth.LocationFloat = new DevExpress.Utils.PointFloat(707F, 3F);
            this.lbMonth.Multiline = true;
            this.lbMonth.Name = "lbMonth";
            this.lbMonth.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 2, 0, 0, 100F);
            this.lbMonth.SizeF = new System.Drawing.SizeF(169F, 213F);
            this.lbMonth.StylePriority.UseFont = false;
            this.lbMonth.StylePriority.UsePadding = false;
            this.lbMonth.StylePriority.UseTextAlignment = false;
            this.lbMonth.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.lbMonth.TextFormatString = "{0:M}";
            this.lbMonth.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.TimeTable_DateInfo_BeforePrint);
            // 
            // lbDate
            // 
            this.lbDate.CanGrow = false;
            this.lbDate.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "LaytimeOperation.Document1.[Laytime.TimeTable]"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "LaytimeOperation.Document1")});
            this.lbDate.Font = new DevExpress.Drawing.DXFont("MS UI Gothic", 15F);
            this.lbDate.LocationFloat = new DevExpress.Utils.PointFloat(708F, 3F);
            this.lbDate.Multiline = true;
            this.lbDate.Name = "lbDate";
            this.lbDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 2, 0, 0, 100F);
            this.lbDate.SizeF = new System.Drawing.SizeF(321F, 213F);
            this.lbDate.StylePriority.UseFont = false;
            this.lbDate.StylePriority.UsePadding = false;
            this.lbDate.StylePriority.UseTextAlignment = false;
            this.lbDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.lbDate.TextFormatString = "{0:d}";
            this.lbDate.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.TimeTable_DateInfo_BeforePrint);
            // 
            // lbDayOfWeek
            // 
            this.lbDayOfWeek.CanGrow = false;
            this.lbDayOfWeek.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "LaytimeOperation.Document1"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", resources.GetString("lbDayOfWeek.ExpressionBindings"))});
            this.lbDayOfWeek.Font = new DevExpress.Drawing.DXFont("MS UI Gothic", 15F);
            this.lbDayOfWeek.LocationFloat = new DevExpress.Utils.PointFloat(709F, 3F);
            this.lbDayOfWeek.Multiline = true;
            this.lbDayOfWeek.Name = "lbDayOfWeek";
            this.lbDayOfWeek.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 2, 0, 0, 100F);
            this.lbDayOfWeek.SizeF = new System.Drawing.SizeF(14F, 213F);
            this.lbDayOfWeek.StylePriority.UseFont = false;
            this.lbDayOfWeek.StylePriority.UsePadding = false;
            this.lbDayOfWeek.StylePriority.UseTextAlignment = false;
            this.lbDayOfWeek.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.lbDayOfWeek.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.TimeTable_DateInfo_BeforePrint);
            // 
            // lbFrom
            // 
            this.lbFrom.CanGrow = false;
            this.lbFrom.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "LaytimeOperation.Document1.[Laytime.TimeTable]")});
            this.lbFrom.Font = new DevExpress.Drawing.DXFont("MS UI Gothic", 15F);
            this.lbFrom.LocationFloat = new DevExpress.Utils.PointFloat(710F, 3F);
            this.lbFrom.Multiline = true;
            this.lbFrom.Name = "lbFrom";
            this.lbFrom.OddStyleName = "OddStyle";
            this.lbFrom.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 2, 0, 0, 100F);
            this.lbFrom.SizeF = new System.Drawing.SizeF(169F, 213F);
            this.lbFrom.StylePriority.UseFont = false;
            this.lbFrom.StylePriority.UsePadding = false;
            this.lbFrom.StylePriority.UseTextAlignment = false;
            this.lbFrom.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.lbFrom.TextFormatString = "{0:M/d HH:mm}";
            // 
            // lbTo
            // 
            this.lbTo.CanGrow = false;
            this.lbTo.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "LaytimeOperation.Document1.[Laytime.TimeTable]"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "LaytimeOperation.Document1")});
            this.lbTo.Font = new DevExpress.Drawing.DXFont("MS UI Gothic", 15F);
            this.lbTo.LocationFloat = new DevExpress.Utils.PointFloat(711F, 3F);
            this.lbTo.Multiline = true;
            this.lbTo.Name = "lbTo";
            this.lbTo.OddStyleName = "OddStyle";
            this.lbTo.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 2, 0, 0, 100F);
            this.lbTo.SizeF = new System.Drawing.SizeF(169F, 213F);
            this.lbTo.StylePriority.UseFont = false;
            this.lbTo.StylePriority.UsePadding = false;
            this.lbTo.StylePriority.UseTextAlignment = false;
            this.lbTo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.lbTo.TextFormatString = "{0:M/d HH:mm}";
            this.lbTo.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.TimeTable_To_BeforePrint);
            // 
            // lbCount
            // 
            this.lbCount.CanGrow = false;
            this.lbCount.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "LaytimeOperation.Document1.[Laytime.TimeTable]")});
            this.lbCount.Font = new DevExpress.Drawing.DXFont("MS UI Gothic", 15F);
            this.lbCount.LocationFloat = new DevExpress.Utils.PointFloat(629F, 3F);
            this.lbCount.Multiline = true;
            this.lbCount.Name = "lbCount";
            this.lbCount.OddStyleName = "OddStyle";
            this.lbCount.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 2, 0, 0, 100F);
            this.lbCount.SizeF = new System.Drawing.SizeF(121F, 213F);
            this.lbCount.StylePriority.UseFont = false;
            this.lbCount.StylePriority.UsePadding = false;
            this.lbCount.StylePriority.UseTextAlignment = false;
            this.lbCount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lbRate
            // 
            this.lbRate.CanGrow = false;
            this.lbRate.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "LaytimeOperation.Document1.[Laytime.TimeTable]")});
            this.lbRate.Font = new DevExpress.Drawing.DXFont("MS UI Gothic", 15F);
            this.lbRate.LocationFloat = new DevExpress.Utils.PointFloat(628F, 3F);
            this.lbRate.Multiline = true;
            this.lbRate.Name = "lbRate";
            this.lbRate.OddStyleName = "OddStyle";
            this.lbRate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbRate.SizeF = new System.Drawing.SizeF(1F, 213F);
            this.lbRate.StylePriority.UseFont = false;
            this.lbRate.StylePriority.UsePadding = false;
            this.lbRate.StylePriority.UseTextAlignment = false;
            this.lbRate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.lbRate.TextFormatString = "{0:#,0.0}";
            // 
            // lbRemark
            // 
            this.lbRemark.CanGrow = false;
            this.lbRemark.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "LaytimeOperation.Document1.[Laytime.TimeTable]")});
            this.lbRemark.Font = new DevExpress.Drawing.DXFont("MS UI Gothic", 15F);
            this.lbRemark.LocationFloat = new DevExpress.Utils.PointFloat(625F, 3F);
            this.lbRemark.Name = "lbRemark";
            this.lbRemark.OddStyleName = "OddStyle";
            this.lbRemark.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 2, 0, 0, 100F);
            this.lbRemark.SizeF = new System.Drawing.SizeF(712F, 213F);
            this.lbRemark.StylePriority.UseFont = false;
            this.lbRemark.StylePriority.UsePadding = false;
            this.lbRemark.StylePriority.UseTextAlignment = false;
            this.lbRemark.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.lbRemark.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            // 
            // lbAllowedDay
            // 
            this.lbAllowedDay.CanGrow = false;
            this.lbAllowedDay.Font = new DevExpress.Drawing.DXFont("MS UI Gothic", 15F);
            this.lbAllowedDay.LocationFloat = new DevExpress.Utils.PointFloat(620F, 3F);
            this.lbAllowedDay.Multiline = true;
            this.lbAllowedDay.Name = "lbAllowedDay";
            this.lbAllowedDay.OddStyleName = "OddStyle";
            this.lbAllowedDay.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbAllowedDay.SizeF = new System.Drawing.SizeF(133F, 213F);
            this.lbAllowedDay.StylePriority.UseFont = false;
            this.lbAllowedDay.StylePriority.UsePadding = false;
            this.lbAllowedDay.StylePriority.UseTextAlignment = false;
            this.lbAllowedDay.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.lbAllowedDay.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            // 
            // lbAllowedHour
            // 
            this.lbAllowedHour.CanGrow = false;
            this.lbAllowedHour.Font = new DevExpress.Drawing.DXFont("MS UI Gothic", 15F);
            this.lbAllowedHour.LocationFloat = new DevExpress.Utils.PointFloat(638F, 3F);
            this.lbAllowedHour.Multiline = true;
            this.lbAllowedHour.Name = "lbAllowedHour";
            this.lbAllowedHour.OddStyleName = "OddStyle";
            this.lbAllowedHour.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbAllowedHour.SizeF = new System.Drawing.SizeF(133F, 213F);
            this.lbAllowedHour.StylePriority.UseFont = false;
            this.lbAllowedHour.StylePriority.UsePadding = false;
            this.lbAllowedHour.StylePriority.UseTextAlignment = false;
            this.lbAllowedHour.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.lbAllowedHour.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            // 
            // lbAllowedMinute
            // 
            this.lbAllowedMinute.CanGrow = false;
            this.lbAllowedMinute.Font = new DevExpress.Drawing.DXFont("MS UI Gothic", 15F);
            this.lbAllowedMinute.LocationFloat = new DevExpress.Utils.PointFloat(640F, 3F);
            this.lbAllowedMinute.Multiline = true;
            this.lbAllowedMinute.Name = "lbAllowedMinute";
            this.lbAllowedMinute.OddStyleName = "OddStyle";
            this.lbAllowedMinute.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbAllowedMinute.SizeF = new System.Drawing.SizeF(133F, 213F);
            this.lbAllowedMinute.StylePriority.UseFont = false;
            this.lbAllowedMinute.StylePriority.UsePadding = false;
            this.lbAllowedMinute.StylePriority.UseTextAlignment = false;
            this.lbAllowedMinute.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.lbAllowedMinute.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            // 
            // lbUsedDay
            // 
            this.lbUsedDay.CanGrow = false;
            this.lbUsedDay.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "LaytimeOperation.Document1.[Laytime.TimeTable]")});
            this.lbUsedDay.Font = new DevExpress.Drawing.DXFont("MS UI Gothic", 15F);
            this.lbUsedDay.LocationFloat = new DevExpress.Utils.PointFloat(624F, 3F);
            this.lbUsedDay.Multiline = true;
            this.lbUsedDay.Name = "lbUsedDay";
            this.lbUsedDay.OddStyleName = "OddStyle";
            this.lbUsedDay.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbUsedDay.SizeF = new System.Drawing.SizeF(133F, 213F);
            this.lbUsedDay.StylePriority.UseFont = false;
            this.lbUsedDay.StylePriority.UsePadding = false;
            this.lbUsedDay.StylePriority.UseTextAlignment = false;
            this.lbUsedDay.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.lbUsedDay.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.lbUsedDay.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.TimeTable_Laytime_BeforePrint);
            // 
            // lbUsedHour
            // 
            this.lbUsedHour.CanGrow = false;
            this.lbUsedHour.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "LaytimeOperation.Document1.[Laytime.TimeTable]")});
            this.lbUsedHour.Font = new DevExpress.Drawing.DXFont("MS UI Gothic", 15F);
            this.lbUsedHour.LocationFloat = new DevExpress.Utils.PointFloat(642F, 3F);
            this.lbUsedHour.Multiline = true;
            this.lbUsedHour.Name = "lbUsedHour";
            this.lbUsedHour.OddStyleName = "OddStyle";
            this.lbUsedHour.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbUsedHour.SizeF = new System.Drawing.SizeF(133F, 213F);
            this.lbUsedHour.StylePriority.UseFont = false;
            this.lbUsedHour.StylePriority.UsePadding = false;
            this.lbUsedHour.StylePriority.UseTextAlignment = false;
            this.lbUsedHour.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.lbUsedHour.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.lbUsedHour.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.TimeTable_Laytime_BeforePrint);
            // 
            // lbUsedMinute
            // 
            this.lbUsedMinute.CanGrow = false;
            this.lbUsedMinute.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "LaytimeOperation.Document1.[Laytime.TimeTable]")});
            this.lbUsedMinute.Font = new DevExpress.Drawing.DXFont("MS UI Gothic", 15F);
            this.lbUsedMinute.LocationFloat = new DevExpress.Utils.PointFloat(641F, 3F);
            this.lbUsedMinute.Multiline = true;
            this.lbUsedMinute.Name = "lbUsedMinute";
            this.lbUsedMinute.OddStyleName = "OddStyle";
            this.lbUsedMinute.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbUsedMinute.SizeF = new System.Drawing.SizeF(133F, 213F);
            this.lbUsedMinute.StylePriority.UseFont = false;
            this.lbUsedMinute.StylePriority.UsePadding = false;
            this.lbUsedMinute.StylePriority.UseTextAlignment = false;
            this.lbUsedMinute.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.lbUsedMinute.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.lbUsedMinute.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.TimeTable_Laytime_BeforePrint);
            // 
            // lbSavedDay
            // 
            this.lbSavedDay.CanGrow = false;
            this.lbSavedDay.Font = new DevExpress.Drawing.DXFont("MS UI Gothic", 15F);
            this.lbSavedDay.LocationFloat = new DevExpress.Utils.PointFloat(622F, 3F);
            this.lbSavedDay.Multiline = true;
            this.lbSavedDay.Name = "lbSavedDay";
            this.lbSavedDay.OddStyleName = "OddStyle";
            this.lbSavedDay.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbSavedDay.SizeF = new System.Drawing.SizeF(133F, 213F);
            this.lbSavedDay.StylePriority.UseFont = false;
            this.lbSavedDay.StylePriority.UsePadding = false;
            this.lbSavedDay.StylePriority.UseTextAlignment = false;
            this.lbSavedDay.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.lbSavedDay.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            // 
            // lbSavedHour
            // 
            this.lbSavedHour.CanGrow = false;
            this.lbSavedHour.Font = new DevExpress.Drawing.DXFont("MS UI Gothic", 15F);
            this.lbSavedHour.LocationFloat = new DevExpress.Utils.PointFloat(643F, 3F);
            this.lbSavedHour.Multiline = true;
            this.lbSavedHour.Name = "lbSavedHour";
            this.lbSavedHour.OddStyleName = "OddStyle";
            this.lbSavedHour.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbSavedHour.SizeF = new System.Drawing.SizeF(133F, 213F);
            this.lbSavedHour.StylePriority.UseFont = false;
            this.lbSavedHour.StylePriority.UsePadding = false;
            this.lbSavedHour.StylePriority.UseTextAlignment = false;
            this.lbSavedHour.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.lbSavedHour.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            // 
            // lbSavedMinute
            // 
            this.lbSavedMinute.CanGrow = false;
            this.lbSavedMinute.Font = new DevExpress.Drawing.DXFont("MS UI Gothic", 15F);
            this.lbSavedMinute.LocationFloat = new DevExpress.Utils.PointFloat(645F, 3F);
            this.lbSavedMinute.Multiline = true;
            this.lbSavedMinute.Name = "lbSavedMinute";
            this.lbSavedMinute.OddStyleName = "OddStyle";
            this.lbSavedMinute.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbSavedMinute.SizeF = new System.Drawing.SizeF(133F, 213F);
            this.lbSavedMinute.StylePriority.UseFont = false;
            this.lbSavedMinute.StylePriority.UsePadding = false;
            this.lbSavedMinute.StylePriority.UseTextAlignment = false;
            this.lbSavedMinute.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.lbSavedMinute.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel59,
            this.xrLabel60,
            this.xrLabel61,
            this.xrLabel56,
            this.xrLabel57,
            this.xrLabel58,
            this.xrLabel55,
            this.xrLabel54,
            this.xrLabel35,
            this.xrLabel39,
            this.xrLabel43,
            this.xrLabel44,
            this.xrLabel47,
            this.xrLabel48,
            this.xrLabel49,
            this.xrLabel50,
            this.xrLabel51,
            this.xrLabel52,
            this.xrLabel53,
            this.xrLabel62});
            this.ReportHeader.HeightF = 713F;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // xrLabel59
            // 
            this.xrLabel59.BorderColor = System.Drawing.Color.Black;
            this.xrLabel59.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel59.CanGrow = false;
            this.xrLabel59.Font = new DevExpress.Drawing.DXFont("MS UI Gothic", 15F);
            this.xrLabel59.LocationFloat = new DevExpress.Utils.PointFloat(645F, 714F);
            this.xrLabel59.Multiline = true;
            this.xrLabel59.Name = "xrLabel59";
            this.xrLabel59.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 0, 0, 0, 100F);
            this.xrLabel59.SizeF = new System.Drawing.SizeF(133F, 213F);
            this.xrLabel59.StylePriority.UseBorderColor = false;
            this.xrLabel59.StylePriority.UseBorders = false;
            this.xrLabel59.StylePriority.UseFont = false;
            this.xrLabel59.StylePriority.UsePadding = false;
            this.xrLabel59.StylePriority.UseTextAlignment = false;
            this.xrLabel59.Text = "xrLabel59";
            this.xrLabel59.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel60
            // 
            this.xrLabel60.BorderColor = System.Drawing.Color.Black;
            this.xrLabel60.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel60.CanGrow = false;
            this.xrLabel60.Font = new DevExpress.Drawing.DXFont("MS UI Gothic", 15F);
            this.xrLabel60.LocationFloat = new DevExpress.Utils.PointFloat(643F, 715F);
            this.xrLabel60.Multiline = true;
            this.xrLabel60.Name = "xrLabel60";
            this.xrLabel60.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 0, 0, 0, 100F);
            this.xrLabel60.SizeF = new System.Drawing.SizeF(133F, 213F);
            this.xrLabel60.StylePriority.UseBorderColor = false;
            this.xrLabel60.StylePriority.UseBorders = false;
            this.xrLabel60.StylePriority.UseFont = false;
            this.xrLabel60.StylePriority.UsePadding = false;
            this.xrLabel60.StylePriority.UseTextAlignment = false;
            this.xrLabel60.Text = "xrLabel60";
            this.xrLabel60.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel61
            // 
            this.xrLabel61.BorderColor = System.Drawing.Color.Black;
            this.xrLabel61.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel61.CanGrow = false;
            this.xrLabel61.Font = new DevExpress.Drawing.DXFont("MS UI Gothic", 15F);
            this.xrLabel61.LocationFloat = new DevExpress.Utils.PointFloat(622F, 714F);
            this.xrLabel61.Multiline = true;
            this.xrLabel61.Name = "xrLabel61";
            this.xrLabel61.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 0, 0, 0, 100F);
            this.xrLabel61.SizeF = new System.Drawing.SizeF(133F, 213F);
            this.xrLabel61.StylePriority.UseBorderColor = false;
            this.xrLabel61.StylePriority.UseBorders = false;
            this.xrLabel61.StylePriority.UseFont = false;
            this.xrLabel61.StylePriority.UsePadding = false;
            this.xrLabel61.StylePriority.UseTextAlignment = false;
            this.xrLabel61.Text = "xrLabel61";
            this.xrLabel61.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel56
            // 
            this.xrLabel56.BorderColor = System.Drawing.Color.Black;
            this.xrLabel56.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel56.CanGrow = false;
            this.xrLabel56.Font = new DevExpress.Drawing.DXFont("MS UI Gothic", 15F);
            this.xrLabel56.LocationFloat = new DevExpress.Utils.PointFloat(624F, 714F);
            this.xrLabel56.Multiline = true;
            this.xrLabel56.Name = "xrLabel56";
            this.xrLabel56.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 0, 0, 0, 100F);
            this.xrLabel56.SizeF = new System.Drawing.SizeF(133F, 213F);
            this.xrLabel56.StylePriority.UseBorderColor = false;
            this.xrLabel56.StylePriority.UseBorders = false;
            this.xrLabel56.StylePriority.UseFont = false;
            this.xrLabel56.StylePriority.UsePadding = false;
            this.xrLabel56.StylePriority.UseTextAlignment = false;
            this.xrLabel56.Text = "xrLabel56";
            this.xrLabel56.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel57
            // 
            this.xrLabel57.BorderColor = System.Drawing.Color.Black;
            this.xrLabel57.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel57.CanGrow = false;
            this.xrLabel57.Font = new DevExpress.Drawing.DXFont("MS UI Gothic", 15F);
            this.xrLabel57.LocationFloat = new DevExpress.Utils.PointFloat(642F, 714F);
            this.xrLabel57.Multiline = true;
            this.xrLabel57.Name = "xrLabel57";
            this.xrLabel57.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 0, 0, 0, 100F);
            this.xrLabel57.SizeF = new System.Drawing.SizeF(133F, 213F);
            this.xrLabel57.StylePriority.UseBorderColor = false;
            this.xrLabel57.StylePriority.UseBorders = false;
            this.xrLabel57.StylePriority.UseFont = false;
            this.xrLabel57.StylePriority.UsePadding = false;
            this.xrLabel57.StylePriority.UseTextAlignment = false;
            this.xrLabel57.Text = "xrLabel57";
            this.xrLabel57.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel58
            // 
            this.xrLabel58.BorderColor = System.Drawing.Color.Black;
            this.xrLabel58.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel58.CanGrow = false;
            this.xrLabel58.Font = new DevExpress.Drawing.DXFont("MS UI Gothic", 15F);
            this.xrLabel58.LocationFloat = new DevExpress.Utils.PointFloat(641F, 714F);
            this.xrLabel58.Multiline = true;
            this.xrLabel58.Name = "xrLabel58";
            this.xrLabel58.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 0, 0, 0, 100F);
            this.xrLabel58.SizeF = new System.Drawing.SizeF(133F, 213F);
            this.xrLabel58.StylePriority.UseBorderColor = false;
            this.xrLabel58.StylePriority.UseBorders = false;
            this.xrLabel58.StylePriority.UseFont = false;
            this.xrLabel58.StylePriority.UsePadding = false;
            this.xrLabel58.StylePriority.UseTextAlignment = false;
            this.xrLabel58.Text = "xrLabel58";
            this.xrLabel58.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel55
            // 
            this.xrLabel55.BorderColor = System.Drawing.Color.Black;
            this.xrLabel55.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel55.CanGrow = false;
            this.xrLabel55.Font = new DevExpress.Drawing.DXFont("MS UI Gothic", 15F);
            this.xrLabel55.LocationFloat = new DevExpress.Utils.PointFloat(640F, 716F);
            this.xrLabel55.Multiline = true;
            this.xrLabel55.Name = "xrLabel55";
            this.xrLabel55.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 0, 0, 0, 100F);
            this.xrLabel55.SizeF = new System.Drawing.SizeF(133F, 213F);
            this.xrLabel55.StylePriority.UseBorderColor = false;
            this.xrLabel55.StylePriority.UseBorders = false;
            this.xrLabel55.StylePriority.UseFont = false;
            this.xrLabel55.StylePriority.UsePadding = false;
            this.xrLabel55.StylePriority.UseTextAlignment = false;
            this.xrLabel55.Text = "xrLabel55";
            this.xrLabel55.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel54
            // 
            this.xrLabel54.BorderColor = System.Drawing.Color.Black;
            this.xrLabel54.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel54.CanGrow = false;
            this.xrLabel54.Font = new DevExpress.Drawing.DXFont("MS UI Gothic", 15F);
            this.xrLabel54.LocationFloat = new DevExpress.Utils.PointFloat(638F, 714F);
            this.xrLabel54.Multiline = true;
            this.xrLabel54.Name = "xrLabel54";
            this.xrLabel54.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 0, 0, 0, 100F);
            this.xrLabel54.SizeF = new System.Drawing.SizeF(133F, 213F);
            this.xrLabel54.StylePriority.UseBorderColor = false;
            this.xrLabel54.StylePriority.UseBorders = false;
            this.xrLabel54.StylePriority.UseFont = false;
            this.xrLabel54.StylePriority.UsePadding = false;
            this.xrLabel54.StylePriority.UseTextAlignment = false;
            this.xrLabel54.Text = "xrLabel54";
            this.xrLabel54.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel35
            // 
            this.xrLabel35.BorderColor = System.Drawing.Color.Black;
            this.xrLabel35.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel35.CanGrow = false;
            this.xrLabel35.Font = new DevExpress.Drawing.DXFont("MS UI Gothic", 15F);
            this.xrLabel35.LocationFloat = new DevExpress.Utils.PointFloat(637F, 3F);
            this.xrLabel35.Multiline = true;
            this.xrLabel35.Name = "xrLabel35";
            this.xrLabel35.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 2, 0, 0, 100F);
            this.xrLabel35.SizeF = new System.Drawing.SizeF(169F, 0F);
            this.xrLabel35.StylePriority.UseBorderColor = false;
            this.xrLabel35.StylePriority.UseBorders = false;
            this.xrLabel35.StylePriority.UseFont = false;
            this.xrLabel35.StylePriority.UsePadding = false;
            this.xrLabel35.StylePriority.UseTextAlignment = false;
            this.xrLabel35.Text = "Weather";
            this.xrLabel35.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel39
            // 
            this.xrLabel39.BorderColor = System.Drawing.Color.Black;
            this.xrLabel39.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel39.CanGrow = false;
            this.xrLabel39.Font = new DevExpress.Drawing.DXFont("MS UI Gothic", 15F);
            this.xrLabel39.LocationFloat = new DevExpress.Utils.PointFloat(635F, 3F);
            this.xrLabel39.Multiline = true;
            this.xrLabel39.Name = "xrLabel39";
            this.xrLabel39.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 2, 0, 0, 100F);
            this.xrLabel39.SizeF = new System.Drawing.SizeF(636F, 630F);
            this.xrLabel39.StylePriority.UseBorderColor = false;
            this.xrLabel39.StylePriority.UseBorders = false;
            this.xrLabel39.StylePriority.UseFont = false;
            this.xrLabel39.StylePriority.UsePadding = false;
            this.xrLabel39.StylePriority.UseTextAlignment = false;
            this.xrLabel39.Text = "Remarks";
            this.xrLabel39.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel43
            // 
            this.xrLabel43.BorderColor = System.Drawing.Color.Black;
            this.xrLabel43.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel43.CanGrow = false;
            this.xrLabel43.Font = new DevExpress.Drawing.DXFont("MS UI Gothic", 15F);
            this.xrLabel43.LocationFloat = new DevExpress.Utils.PointFloat(634F, 3F);
            this.xrLabel43.Multiline = true;
            this.xrLabel43.Name = "xrLabel43";
            this.xrLabel43.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100F);
            this.xrLabel43.SizeF = new System.Drawing.SizeF(14F, 0F);
            this.xrLabel43.StylePriority.UseBorderColor = false;
            this.xrLabel43.StylePriority.UseBorders = false;
            this.xrLabel43.StylePriority.UseFont = false;
            this.xrLabel43.StylePriority.UsePadding = false;
            this.xrLabel43.StylePriority.UseTextAlignment = false;
            this.xrLabel43.Text = "・";
            this.xrLabel43.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLabel44
            // 
            this.xrLabel44.BorderColor = System.Drawing.Color.Black;
            this.xrLabel44.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel44.CanGrow = false;
            this.xrLabel44.Font = new DevExpress.Drawing.DXFont("MS UI Gothic", 15F);
            this.xrLabel44.LocationFloat = new DevExpress.Utils.PointFloat(633F, 3F);
            this.xrLabel44.Multiline = true;
            this.xrLabel44.Name = "xrLabel44";
            this.xrLabel44.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 4, 0, 0, 100F);
            this.xrLabel44.SizeF = new System.Drawing.SizeF(169F, 630F);
            this.xrLabel44.StylePriority.UseBorderColor = false;
            this.xrLabel44.StylePriority.UseBorders = false;
            this.xrLabel44.StylePriority.UseFont = false;
            this.xrLabel44.StylePriority.UsePadding = false;
            this.xrLabel44.StylePriority.UseTextAlignment = false;
            this.xrLabel44.Text = "Maximum Variation of Draft";
            this.xrLabel44.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel47
            // 
            this.xrLabel47.BorderColor = System.Drawing.Color.Black;
            this.xrLabel47.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel47.CanGrow = false;
            this.xrLabel47.Font = new DevExpress.Drawing.DXFont("MS UI Gothic", 15F);
            this.xrLabel47.LocationFloat = new DevExpress.Utils.PointFloat(631F, 3F);
            this.xrLabel47.Multiline = true;
            this.xrLabel47.Name = "xrLabel47";
            this.xrLabel47.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel47.SizeF = new System.Drawing.SizeF(632F, 630F);
            this.xrLabel47.StylePriority.UseBorderColor = false;
            this.xrLabel47.StylePriority.UseBorders = false;
            this.xrLabel47.StylePriority.UseFont = false;
            this.xrLabel47.StylePriority.UsePadding = false;
            this.xrLabel47.StylePriority.UseTextAlignment = false;
            this.xrLabel47.Text = "Condition of Tide";
            this.xrLabel47.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel48
            // 
            this.xrLabel48.BorderColor = System.Drawing.Color.Black;
            this.xrLabel48.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel48.CanGrow = false;
            this.xrLabel48.Font = new DevExpress.Drawing.DXFont("MS UI Gothic", 15F);
            this.xrLabel48.LocationFloat = new DevExpress.Utils.PointFloat(629F, 3F);
            this.xrLabel48.Multiline = true;
            this.xrLabel48.Name = "xrLabel48";
            this.xrLabel48.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 4, 0, 0, 100F);
            this.xrLabel48.SizeF = new System.Drawing.SizeF(121F, 630F);
            this.xrLabel48.StylePriority.UseBorderColor = false;
            this.xrLabel48.StylePriority.UseBorders = false;
            this.xrLabel48.StylePriority.UseFont = false;
            this.xrLabel48.StylePriority.UsePadding = false;
            this.xrLabel48.StylePriority.UseTextAlignment = false;
            this.xrLabel48.Text = "Time";
            this.xrLabel48.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel49
            // 
            this.xrLabel49.BorderColor = System.Drawing.Color.Black;
            this.xrLabel49.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel49.CanGrow = false;
            this.xrLabel49.Font = new DevExpress.Drawing.DXFont("MS UI Gothic", 15F);
            this.xrLabel49.LocationFloat = new DevExpress.Utils.PointFloat(628F, 3F);
            this.xrLabel49.Multiline = true;
            this.xrLabel49.Name = "xrLabel49";
            this.xrLabel49.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100F);
            this.xrLabel49.SizeF = new System.Drawing.SizeF(1F, 0F);
            this.xrLabel49.StylePriority.UseBorderColor = false;
            this.xrLabel49.StylePriority.UseBorders = false;
            this.xrLabel49.StylePriority.UseFont = false;
            this.xrLabel49.StylePriority.UsePadding = false;
            this.xrLabel49.StylePriority.UseTextAlignment = false;
            this.xrLabel49.Text = "Rate";
            this.xrLabel49.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel50
            // 
            this.xrLabel50.BorderColor = System.Drawing.Color.Black;
            this.xrLabel50.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel50.CanGrow = false;
            this.xrLabel50.Font = new DevExpress.Drawing.DXFont("MS UI Gothic", 15F);
            this.xrLabel50.LocationFloat = new DevExpress.Utils.PointFloat(625F, 717F);
            this.xrLabel50.Multiline = true;
            this.xrLabel50.Name = "xrLabel50";
            this.xrLabel50.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 6, 0, 0, 100F);
            this.xrLabel50.SizeF = new System.Drawing.SizeF(712F, 630F);
            this.xrLabel50.StylePriority.UseBorderColor = false;
            this.xrLabel50.StylePriority.UseBorders = false;
            this.xrLabel50.StylePriority.UseFont = false;
            this.xrLabel50.StylePriority.UsePadding = false;
            this.xrLabel50.StylePriority.UseTextAlignment = false;
            this.xrLabel50.Text = "Daily Log";
            this.xrLabel50.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel51
            // 
            this.xrLabel51.BorderColor = System.Drawing.Color.Black;
            this.xrLabel51.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.xrLabel51.CanGrow = false;
            this.xrLabel51.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "LaytimeOperation.Document1")});
            this.xrLabel51.Font = new DevExpress.Drawing.DXFont("MS UI Gothic", 15F);
            this.xrLabel51.LocationFloat = new DevExpress.Utils.PointFloat(620F, 3F);
            this.xrLabel51.Multiline = true;
            this.xrLabel51.Name = "xrLabel51";
            this.xrLabel51.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel51.SizeF = new System.Drawing.SizeF(320F, 213F);
            this.xrLabel51.StylePriority.UseBorderColor = false;
            this.xrLabel51.StylePriority.UseBorders = false;
            this.xrLabel51.StylePriority.UseFont = false;
            this.xrLabel51.StylePriority.UsePadding = false;
            this.xrLabel51.StylePriority.UseTextAlignment = false;
            this.xrLabel51.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel52
            // 
            this.xrLabel52.BorderColor = System.Drawing.Color.Black;
            this.xrLabel52.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.xrLabel52.CanGrow = false;
            this.xrLabel52.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "LaytimeOperation.Document1")});
            this.xrLabel52.Font = new DevExpress.Drawing.DXFont("MS UI Gothic", 15F);
            this.xrLabel52.LocationFloat = new DevExpress.Utils.PointFloat(624F, 3F);
            this.xrLabel52.Multiline = true;
            this.xrLabel52.Name = "xrLabel52";
            this.xrLabel52.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel52.SizeF = new System.Drawing.SizeF(320F, 213F);
            this.xrLabel52.StylePriority.UseBorderColor = false;
            this.xrLabel52.StylePriority.UseBorders = false;
            this.xrLabel52.StylePriority.UseFont = false;
            this.xrLabel52.StylePriority.UsePadding = false;
            this.xrLabel52.StylePriority.UseTextAlignment = false;
            this.xrLabel52.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel53
            // 
            this.xrLabel53.BorderColor = System.Drawing.Color.Black;
            this.xrLabel53.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.xrLabel53.CanGrow = false;
            this.xrLabel53.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "LaytimeOperation.Document1")});
            this.xrLabel53.Font = new DevExpress.Drawing.DXFont("MS UI Gothic", 15F);
            this.xrLabel53.LocationFloat = new DevExpress.Utils.PointFloat(622F, 3F);
            this.xrLabel53.Multiline = true;
            this.xrLabel53.Name = "xrLabel53";
            this.xrLabel53.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel53.SizeF = new System.Drawing.SizeF(320F, 213F);
            this.xrLabel53.StylePriority.UseBorderColor = false;
            this.xrLabel53.StylePriority.UseBorders = false;
            this.xrLabel53.StylePriority.UseFont = false;
            this.xrLabel53.StylePriority.UsePadding = false;
            this.xrLabel53.StylePriority.UseTextAlignment = false;
            this.xrLabel53.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel62
            // 
            this.xrLabel62.BorderColor = System.Drawing.Color.Black;
            this.xrLabel62.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel62.CanGrow = false;
            this.xrLabel62.Font = new DevExpress.Drawing.DXFont("MS UI Gothic", 15F);
            this.xrLabel62.LocationFloat = new DevExpress.Utils.PointFloat(620F, 716F);
            this.xrLabel62.Multiline = true;
            this.xrLabel62.Name = "xrLabel62";
            this.xrLabel62.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 0, 0, 0, 100F);
            this.xrLabel62.SizeF = new System.Drawing.SizeF(133F, 213F);
            this.xrLabel62.StylePriority.UseBorderColor = false;
            this.xrLabel62.StylePriority.UseBorders = false;
            this.xrLabel62.StylePriority.UseFont = false;
            this.xrLabel62.StylePriority.UsePadding = false;
            this.xrLabel62.StylePriority.UseTextAlignment = false;
            this.xrLabel62.Text = "xrLabel62";
            this.xrLabel62.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine2,
            this.lbTotalAllowedDay,
            this.lbTotalSavedMinute,
            this.lbTotalSavedHour,
            this.lbTotalSavedDay,
            this.lbTotalUsedMinute,
            this.lbTotalUsedHour,
            this.lbTotalUsedDay,
            this.lbTotalAllowedMinute,
            this.lbTotalAllowedHour,
            this.xrLabel88,
            this.xrLine1});
            this.ReportFooter.HeightF = 639F;
            this.ReportFooter.Name = "ReportFooter";
            // 
            // xrLine2
            // 
            this.xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(718F, 719F);
            this.xrLine2.Name = "xrLine2";
            this.xrLine2.SizeF = new System.Drawing.SizeF(688F, 22F);
            // 
            // lbTotalAllowedDay
            // 
            this.lbTotalAllowedDay.CanGrow = false;
            this.lbTotalAllowedDay.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "LaytimeOperation.Document1.[Laytime]")});
            this.lbTotalAllowedDay.Font = new DevExpress.Drawing.DXFont("MS UI Gothic", 15F);
            this.lbTotalAllowedDay.LocationFloat = new DevExpress.Utils.PointFloat(720F, 721F);
            this.lbTotalAllowedDay.Name = "lbTotalAllowedDay";
            this.lbTotalAllowedDay.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbTotalAllowedDay.SizeF = new System.Drawing.SizeF(133F, 213F);
            this.lbTotalAllowedDay.StylePriority.UseFont = false;
            this.lbTotalAllowedDay.StylePriority.UsePadding = false;
            this.lbTotalAllowedDay.StylePriority.UseTextAlignment = false;
            this.lbTotalAllowedDay.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.lbTotalAllowedDay.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.lbTotalAllowedDay.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.TimeTable_Laytime_BeforePrint);
            // 
            // lbTotalSavedMinute
            // 
            this.lbTotalSavedMinute.CanGrow = false;
            this.lbTotalSavedMinute.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "LaytimeOperation.Document1.[Laytime]")});
            this.lbTotalSavedMinute.Font = new DevExpress.Drawing.DXFont("MS UI Gothic", 15F);
            this.lbTotalSavedMinute.LocationFloat = new DevExpress.Utils.PointFloat(722F, 721F);
            this.lbTotalSavedMinute.Name = "lbTotalSavedMinute";
            this.lbTotalSavedMinute.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbTotalSavedMinute.SizeF = new System.Drawing.SizeF(133F, 213F);
            this.lbTotalSavedMinute.StylePriority.UseFont = false;
            this.lbTotalSavedMinute.StylePriority.UsePadding = false;
            this.lbTotalSavedMinute.StylePriority.UseTextAlignment = false;
            this.lbTotalSavedMinute.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.lbTotalSavedMinute.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.lbTotalSavedMinute.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.TimeTable_LaytimeSaved_BeforePrint);
            // 
            // lbTotalSavedHour
            // 
            this.lbTotalSavedHour.CanGrow = false;
            this.lbTotalSavedHour.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "LaytimeOperation.Document1.[Laytime]")});
            this.lbTotalSavedHour.Font = new DevExpress.Drawing.DXFont("MS UI Gothic", 15F);
            this.lbTotalSavedHour.LocationFloat = new DevExpress.Utils.PointFloat(723F, 721F);
            this.lbTotalSavedHour.Name = "lbTotalSavedHour";
            this.lbTotalSavedHour.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbTotalSavedHour.SizeF = new System.Drawing.SizeF(133F, 213F);
            this.lbTotalSavedHour.StylePriority.UseFont = false;
            this.lbTotalSavedHour.StylePriority.UsePadding = false;
            this.lbTotalSavedHour.StylePriority.UseTextAlignment = false;
            this.lbTotalSavedHour.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.lbTotalSavedHour.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.lbTotalSavedHour.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.TimeTable_LaytimeSaved_BeforePrint);
            // 
            // lbTotalSavedDay
            // 
            this.lbTotalSavedDay.CanGrow = false;
            this.lbTotalSavedDay.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "LaytimeOperation.Document1.[Laytime]")});
            this.lbTotalSavedDay.Font = new DevExpress.Drawing.DXFont("MS UI Gothic", 15F);
            this.lbTotalSavedDay.LocationFloat = new DevExpress.Utils.PointFloat(724F, 721F);
            this.lbTotalSavedDay.Name = "lbTotalSavedDay";
            this.lbTotalSavedDay.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbTotalSavedDay.SizeF = new System.Drawing.SizeF(133F, 213F);
            this.lbTotalSavedDay.StylePriority.UseFont = false;
            this.lbTotalSavedDay.StylePriority.UsePadding = false;
            this.lbTotalSavedDay.StylePriority.UseTextAlignment = false;
            this.lbTotalSavedDay.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.lbTotalSavedDay.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.lbTotalSavedDay.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.TimeTable_LaytimeSaved_BeforePrint);
            // 
            // lbTotalUsedMinute
            // 
            this.lbTotalUsedMinute.CanGrow = false;
            this.lbTotalUsedMinute.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "LaytimeOperation.Document1.[Laytime]")});
            this.lbTotalUsedMinute.Font = new DevExpress.Drawing.DXFont("MS UI Gothic", 15F);
            this.lbTotalUsedMinute.LocationFloat = new DevExpress.Utils.PointFloat(725F, 721F);
            this.lbTotalUsedMinute.Name = "lbTotalUsedMinute";
            this.lbTotalUsedMinute.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbTotalUsedMinute.SizeF = new System.Drawing.SizeF(133F, 213F);
            this.lbTotalUsedMinute.StylePriority.UseFont = false;
            this.lbTotalUsedMinute.StylePriority.UsePadding = false;
            this.lbTotalUsedMinute.StylePriority.UseTextAlignment = false;
            this.lbTotalUsedMinute.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.lbTotalUsedMinute.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.lbTotalUsedMinute.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.TimeTable_Laytime_BeforePrint);
            // 
            // lbTotalUsedHour
            // 
            this.lbTotalUsedHour.CanGrow = false;
            this.lbTotalUsedHour.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "LaytimeOperation.Document1.[Laytime]")});
            this.lbTotalUsedHour.Font = new DevExpress.Drawing.DXFont("MS UI Gothic", 15F);
            this.lbTotalUsedHour.LocationFloat = new DevExpress.Utils.PointFloat(726F, 721F);
            this.lbTotalUsedHour.Name = "lbTotalUsedHour";
            this.lbTotalUsedHour.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbTotalUsedHour.SizeF = new System.Drawing.SizeF(133F, 213F);
            this.lbTotalUsedHour.StylePriority.UseFont = false;
            this.lbTotalUsedHour.StylePriority.UsePadding = false;
            this.lbTotalUsedHour.StylePriority.UseTextAlignment = false;
            this.lbTotalUsedHour.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.lbTotalUsedHour.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.lbTotalUsedHour.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.TimeTable_Laytime_BeforePrint);
            // 
            // lbTotalUsedDay
            // 
            this.lbTotalUsedDay.CanGrow = false;
            this.lbTotalUsedDay.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "LaytimeOperation.Document1.[Laytime]")});
            this.lbTotalUsedDay.Font = new DevExpress.Drawing.DXFont("MS UI Gothic", 15F);
            this.lbTotalUsedDay.LocationFloat = new DevExpress.Utils.PointFloat(727F, 721F);
            this.lbTotalUsedDay.Name = "lbTotalUsedDay";
            this.lbTotalUsedDay.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbTotalUsedDay.SizeF = new System.Drawing.SizeF(133F, 213F);
            this.lbTotalUsedDay.StylePriority.UseFont = false;
            this.lbTotalUsedDay.StylePriority.UsePadding = false;
            this.lbTotalUsedDay.StylePriority.UseTextAlignment = false;
            this.lbTotalUsedDay.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.lbTotalUsedDay.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.lbTotalUsedDay.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.TimeTable_Laytime_BeforePrint);
            // 
            // lbTotalAllowedMinute
            // 
            this.lbTotalAllowedMinute.CanGrow = false;
            this.lbTotalAllowedMinute.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "LaytimeOperation.Document1.[Laytime]")});
            this.lbTotalAllowedMinute.Font = new DevExpress.Drawing.DXFont("MS UI Gothic", 15F);
            this.lbTotalAllowedMinute.LocationFloat = new DevExpress.Utils.PointFloat(728F, 721F);
            this.lbTotalAllowedMinute.Name = "lbTotalAllowedMinute";
            this.lbTotalAllowedMinute.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbTotalAllowedMinute.SizeF = new System.Drawing.SizeF(133F, 213F);
            this.lbTotalAllowedMinute.StylePriority.UseFont = false;
            this.lbTotalAllowedMinute.StylePriority.UsePadding = false;
            this.lbTotalAllowedMinute.StylePriority.UseTextAlignment = false;
            this.lbTotalAllowedMinute.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.lbTotalAllowedMinute.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.lbTotalAllowedMinute.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.TimeTable_Laytime_BeforePrint);
            // 
            // lbTotalAllowedHour
            // 
            this.lbTotalAllowedHour.CanGrow = false;
            this.lbTotalAllowedHour.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "LaytimeOperation.Document1.[Laytime]")});
            this.lbTotalAllowedHour.Font = new DevExpress.Drawing.DXFont("MS UI Gothic", 15F);
            this.lbTotalAllowedHour.LocationFloat = new DevExpress.Utils.PointFloat(729F, 721F);
            this.lbTotalAllowedHour.Name = "lbTotalAllowedHour";
            this.lbTotalAllowedHour.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbTotalAllowedHour.SizeF = new System.Drawing.SizeF(133F, 213F);
            this.lbTotalAllowedHour.StylePriority.UseFont = false;
            this.lbTotalAllowedHour.StylePriority.UsePadding = false;
            this.lbTotalAllowedHour.StylePriority.UseTextAlignment = false;
            this.lbTotalAllowedHour.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.lbTotalAllowedHour.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.lbTotalAllowedHour.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.TimeTable_Laytime_BeforePrint);
            // 
            // xrLabel88
            // 
            this.xrLabel88.Font = new DevExpress.Drawing.DXFont("MS UI Gothic", 15F, ((DevExpress.Drawing.DXFontStyle)(System.Drawing.FontStyle.Bold)));
            this.xrLabel88.LocationFloat = new DevExpress.Utils.PointFloat(730F, 721F);
            this.xrLabel88.Multiline = true;
            this.xrLabel88.Name = "xrLabel88";
            this.xrLabel88.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 7, 0, 0, 100F);
            this.xrLabel88.SizeF = new System.Drawing.SizeF(731F, 213F);
            this.xrLabel88.StylePriority.UseFont = false;
            this.xrLabel88.StylePriority.UsePadding = false;
            this.xrLabel88.StylePriority.UseTextAlignment = false;
            this.xrLabel88.Text = "Total";
            this.xrLabel88.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLine1
            // 
            this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(732F, 3F);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.xrLine1.SizeF = new System.Drawing.SizeF(733F, 734F);
            this.xrLine1.StylePriority.UsePadding = false;
            // 
            // pDecimalPlace
            // 
            this.pDecimalPlace.Description = "pDecimalPlace";
            this.pDecimalPlace.Name = "pDecimalPlace";
            this.pDecimalPlace.Type = typeof(int);
            this.pDecimalPlace.ValueInfo = "0";
            this.pDecimalPlace.Visible = false;
            // 
            // DetailReport3
            // 
            this.DetailReport3.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail4});
            this.DetailReport3.DataSource = this.LaytimeVM;
            this.DetailReport3.Level = 4;
            this.DetailReport3.Name = "DetailReport3";
            // 
            // Detail4
            // 
            this.Detail4.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel98,
            this.xrLabel97,
            this.xrLabel96,
            this.xrLabel95,
            this.xrLabel94,
            this.xrLabel93,
            this.xrLabel92,
            this.lbLaytimeDay,
            this.lbLaytimeHour,
            this.lbLaytimeMinute});
            this.Detail4.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "LaytimeOperation.Document1.[Laytime.LaytimeCalcs][0].[LaytimeCalcOrders][0].[Quant" +
                        "ity]")});
            this.Detail4.HeightF = 434F;
            this.Detail4.Name = "Detail4";
            // 
            // xrLabel98
            // 
            this.xrLabel98.Font = new DevExpress.Drawing.DXFont("MS UI Gothic", 15F);
            this.xrLabel98.LocationFloat = new DevExpress.Utils.PointFloat(736F, 147F);
            this.xrLabel98.Multiline = true;
            this.xrLabel98.Name = "xrLabel98";
            this.xrLabel98.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 2, 0, 0, 100F);
            this.xrLabel98.SizeF = new System.Drawing.SizeF(667F, 2F);
            this.xrLabel98.StylePriority.UseFont = false;
            this.xrLabel98.StylePriority.UsePadding = false;
            this.xrLabel98.StylePriority.UseTextAlignment = false;
            this.xrLabel98.Text = "Detention";
            this.xrLabel98.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel97
            // 
            this.xrLabel97.CanGrow = false;
            this.xrLabel97.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "LaytimeOperation.Document1.[Laytime.DetentionMerge]")});
            this.xrLabel97.Font = new DevExpress.Drawing.DXFont("MS UI Gothic", 15F);
            this.xrLabel97.LocationFloat = new DevExpress.Utils.PointFloat(640F, 147F);
            this.xrLabel97.Multiline = true;
            this.xrLabel97.Name = "xrLabel97";
            this.xrLabel97.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel97.SizeF = new System.Drawing.SizeF(172F, 2F);
            this.xrLabel97.StylePriority.UseFont = false;
            this.xrLabel97.StylePriority.UseTextAlignment = false;
            this.xrLabel97.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel97.TextFormatString = "{0:#,0.00}";
            this.xrLabel97.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            // 
            // xrLabel96
            // 
            this.xrLabel96.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "LaytimeOperation.Document1.[Laytime.DetentionMerge]")});
            this.xrLabel96.Font = new DevExpress.Drawing.DXFont("MS UI Gothic", 15F);
            this.xrLabel96.LocationFloat = new DevExpress.Utils.PointFloat(737F, 147F);
            this.xrLabel96.Multiline = true;
            this.xrLabel96.Name = "xrLabel96";
            this.xrLabel96.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 2, 0, 0, 100F);
            this.xrLabel96.SizeF = new System.Drawing.SizeF(738F, 2F);
            this.xrLabel96.StylePriority.UseFont = false;
            this.xrLabel96.StylePriority.UsePadding = false;
            this.xrLabel96.StylePriority.UseTextAlignment = false;
            this.xrLabel96.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel95
            // 
            this.xrLabel95.Font = new DevExpress.Drawing.DXFont("MS UI Gothic", 15F);
            this.xrLabel95.LocationFloat = new DevExpress.Utils.PointFloat(739F, 149F);
            this.xrLabel95.Multiline = true;
            this.xrLabel95.Name = "xrLabel95";
            this.xrLabel95.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 2, 0, 0, 100F);
            this.xrLabel95.SizeF = new System.Drawing.SizeF(740F, 2F);
            this.xrLabel95.StylePriority.UseFont = false;
            this.xrLabel95.StylePriority.UsePadding = false;
            this.xrLabel95.StylePriority.UseTextAlignment = false;
            this.xrLabel95.Text = "From";
            this.xrLabel95.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel94
            // 
            this.xrLabel94.Font = new DevExpress.Drawing.DXFont("MS UI Gothic", 15F);
            this.xrLabel94.LocationFloat = new DevExpress.Utils.PointFloat(741F, 149F);
            this.xrLabel94.Multiline = true;
            this.xrLabel94.Name = "xrLabel94";
            this.xrLabel94.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 2, 0, 0, 100F);
            this.xrLabel94.SizeF = new System.Drawing.SizeF(742F, 2F);
            this.xrLabel94.StylePriority.UseFont = false;
            this.xrLabel94.StylePriority.UsePadding = false;
            this.xrLabel94.StylePriority.UseTextAlignment = false;
            this.xrLabel94.Text = "To";
            this.xrLabel94.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel93
            // 
            this.xrLabel93.Font = new DevExpress.Drawing.DXFont("MS UI Gothic", 15F);
            this.xrLabel93.LocationFloat = new DevExpress.Utils.PointFloat(743F, 149F);
            this.xrLabel93.Multiline = true;
            this.xrLabel93.Name = "xrLabel93";
            this.xrLabel93.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 2, 0, 0, 100F);
            this.xrLabel93.SizeF = new System.Drawing.SizeF(660F, 2F);
            this.xrLabel93.StylePriority.UseFont = false;
            this.xrLabel93.StylePriority.UsePadding = false;
            this.xrLabel93.StylePriority.UseTextAlignment = false;
            this.xrLabel93.Text = "Time";
            this.xrLabel93.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel92
            // 
            this.xrLabel92.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "LaytimeOperation.Document1.[Laytime.DetentionMerge]")});
            this.xrLabel92.Font = new DevExpress.Drawing.DXFont("MS UI Gothic", 15F, ((DevExpress.Drawing.DXFontStyle)(System.Drawing.FontStyle.Bold)));
            this.xrLabel92.LocationFloat = new DevExpress.Utils.PointFloat(744F, 2F);
            this.xrLabel92.Multiline = true;
            this.xrLabel92.Name = "xrLabel92";
            this.xrLabel92.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 7, 0, 0, 100F);
            this.xrLabel92.SizeF = new System.Drawing.SizeF(224F, 2F);
            this.xrLabel92.StylePriority.UseFont = false;
            this.xrLabel92.StylePriority.UsePadding = false;
            this.xrLabel92.StylePriority.UseTextAlignment = false;
            this.xrLabel92.Text = "xrLabel92";
            this.xrLabel92.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lbLaytimeDay
            // 
            this.lbLaytimeDay.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "LaytimeOperation.Document1.[Laytime]")});
            this.lbLaytimeDay.Font = new DevExpress.Drawing.DXFont("MS UI Gothic", 15F);
            this.lbLaytimeDay.LocationFloat = new DevExpress.Utils.PointFloat(745F, 2F);
            this.lbLaytimeDay.Multiline = true;
            this.lbLaytimeDay.Name = "lbLaytimeDay";
            this.lbLaytimeDay.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbLaytimeDay.SizeF = new System.Drawing.SizeF(0F, 2F);
            this.lbLaytimeDay.StylePriority.UseFont = false;
            this.lbLaytimeDay.StylePriority.UsePadding = false;
            this.lbLaytimeDay.StylePriority.UseTextAlignment = false;
            this.lbLaytimeDay.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.lbLaytimeDay.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.lbLaytimeDay.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.TotalLaytime_BeforePrint);
            // 
            // lbLaytimeHour
            // 
            this.lbLaytimeHour.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "LaytimeOperation.Document1.[Laytime]")});
            this.lbLaytimeHour.Font = new DevExpress.Drawing.DXFont("MS UI Gothic", 15F);
            this.lbLaytimeHour.LocationFloat = new DevExpress.Utils.PointFloat(746F, 2F);
            this.lbLaytimeHour.Multiline = true;
            this.lbLaytimeHour.Name = "lbLaytimeHour";
            this.lbLaytimeHour.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbLaytimeHour.SizeF = new System.Drawing.SizeF(2F, 2F);
            this.lbLaytimeHour.StylePriority.UseFont = false;
            this.lbLaytimeHour.StylePriority.UsePadding = false;
            this.lbLaytimeHour.StylePriority.UseTextAlignment = false;
            this.lbLaytimeHour.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.lbLaytimeHour.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.TotalLaytime_BeforePrint);
            // 
            // lbLaytimeMinute
            // 
            this.lbLaytimeMinute.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "LaytimeOperation.Document1.[Laytime]")});
            this.lbLaytimeMinute.Font = new DevExpress.Drawing.DXFont("MS UI Gothic", 15F);
            this.lbLaytimeMinute.LocationFloat = new DevExpress.Utils.PointFloat(747F, 2F);
            this.lbLaytimeMinute.Multiline = true;
            this.lbLaytimeMinute.Name = "lbLaytimeMinute";
            this.lbLaytimeMinute.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbLaytimeMinute.SizeF = new System.Drawing.SizeF(2F, 2F);
            this.lbLaytimeMinute.StylePriority.UseFont = false;
            this.lbLaytimeMinute.StylePriority.UsePadding = false;
            this.lbLaytimeMinute.StylePriority.UseTextAlignment = false;
            this.lbLaytimeMinute.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.lbLaytimeMinute.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.TotalLaytime_BeforePrint);
            // 
            // lbTotalAmount
            // 
            this.lbTotalAmount.CanGrow = false;
            this.lbTotalAmount.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "LaytimeOperation.Document1.[Laytime]")});
            this.lbTotalAmount.Font = new DevExpress.Drawing.DXFont("MS UI Gothic", 15F);
            this.lbTotalAmount.LocationFloat = new DevExpress.Utils.PointFloat(640F, 156F);
            this.lbTotalAmount.Multiline = true;
            this.lbTotalAmount.Name = "lbTotalAmount";
            this.lbTotalAmount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbTotalAmount.SizeF = new System.Drawing.SizeF(748F, 2F);
            this.lbTotalAmount.StylePriority.UseFont = false;
            this.lbTotalAmount.StylePriority.UseTextAlignment = false;
            this.lbTotalAmount.Text = "lbTotalAmount";
            this.lbTotalAmount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.lbTotalAmount.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.lbTotalAmount.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.TotalDemDesAmount_BeforePrint);
            // 
            // xrLabel99
            // 
            this.xrLabel99.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", resources.GetString("xrLabel99.ExpressionBindings"))});
            this.xrLabel99.Font = new DevExpress.Drawing.DXFont("MS UI Gothic", 15F, ((DevExpress.Drawing.DXFontStyle)(System.Drawing.FontStyle.Bold)));
            this.xrLabel99.LocationFloat = new DevExpress.Utils.PointFloat(749F, 156F);
            this.xrLabel99.Multiline = true;
            this.xrLabel99.Name = "xrLabel99";
            this.xrLabel99.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 7, 0, 0, 100F);
            this.xrLabel99.SizeF = new System.Drawing.SizeF(670F, 2F);
            this.xrLabel99.StylePriority.UseFont = false;
            this.xrLabel99.StylePriority.UsePadding = false;
            this.xrLabel99.StylePriority.UseTextAlignment = false;
            this.xrLabel99.Text = "xrLabel92";
            this.xrLabel99.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // OddStyle
            // 
            this.OddStyle.BackColor = System.Drawing.Color.White;
            this.OddStyle.Name = "OddStyle";
            this.OddStyle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            // 
            // TotalReportHeader
            // 
            this.TotalReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrlReportHeader,
            this.xrpbReportHeader});
            this.TotalReportHeader.HeightF = 22F;
            this.TotalReportHeader.Name = "TotalReportHeader";
            // 
            // xrlReportHeader
            // 
            this.xrlReportHeader.LocationFloat = new DevExpress.Utils.PointFloat(3F, 3F);
            this.xrlReportHeader.Multiline = true;
            this.xrlReportHeader.Name = "xrlReportHeader";
            this.xrlReportHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlReportHeader.SizeF = new System.Drawing.SizeF(532F, 22F);
            this.xrlReportHeader.StylePriority.UseTextAlignment = false;
            // 
            // xrpbReportHeader
            // 
            this.xrpbReportHeader.LocationFloat = new DevExpress.Utils.PointFloat(3F, 3F);
            this.xrpbReportHeader.Name = "xrpbReportHeader";
            this.xrpbReportHeader.SizeF = new System.Drawing.SizeF(532F, 22F);
            this.xrpbReportHeader.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrlPageHeader,
            this.xrpbPageHeader});
            this.PageHeader.HeightF = 22F;
            this.PageHeader.Name = "PageHeader";
            // 
            // xrlPageHeader
            // 
            this.xrlPageHeader.LocationFloat = new DevExpress.Utils.PointFloat(3F, 3F);
            this.xrlPageHeader.Multiline = true;
            this.xrlPageHeader.Name = "xrlPageHeader";
            this.xrlPageHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlPageHeader.SizeF = new System.Drawing.SizeF(532F, 22F);
            this.xrlPageHeader.StylePriority.UseTextAlignment = false;
            // 
            // xrpbPageHeader
            // 
            this.xrpbPageHeader.LocationFloat = new DevExpress.Utils.PointFloat(3F, 3F);
            this.xrpbPageHeader.Name = "xrpbPageHeader";
            this.xrpbPageHeader.SizeF = new System.Drawing.SizeF(532F, 22F);
            this.xrpbPageHeader.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrlPageFooter,
            this.xrpbPageFooter});
            this.PageFooter.HeightF = 22F;
            this.PageFooter.Name = "PageFooter";
            // 
            // xrlPageFooter
            // 
            this.xrlPageFooter.LocationFloat = new DevExpress.Utils.PointFloat(3F, 3F);
            this.xrlPageFooter.Multiline = true;
            this.xrlPageFooter.Name = "xrlPageFooter";
            this.xrlPageFooter.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlPageFooter.SizeF = new System.Drawing.SizeF(532F, 22F);
            // 
            // xrpbPageFooter
            // 
            this.xrpbPageFooter.LocationFloat = new DevExpress.Utils.PointFloat(3F, 3F);
            this.xrpbPageFooter.Name = "xrpbPageFooter";
            this.xrpbPageFooter.SizeF = new System.Drawing.SizeF(532F, 22F);
            this.xrpbPageFooter.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // TotalReportFooter
            // 
            this.TotalReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrlReportFooter,
            this.xrpbReportFooter});
            this.TotalReportFooter.HeightF = 22F;
            this.TotalReportFooter.Name = "TotalReportFooter";
            // 
            // xrlReportFooter
            // 
            this.xrlReportFooter.LocationFloat = new DevExpress.Utils.PointFloat(3F, 3F);
            this.xrlReportFooter.Multiline = true;
            this.xrlReportFooter.Name = "xrlReportFooter";
            this.xrlReportFooter.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlReportFooter.SizeF = new System.Drawing.SizeF(532F, 22F);
            // 
            // xrpbReportFooter
            // 
            this.xrpbReportFooter.LocationFloat = new DevExpress.Utils.PointFloat(3F, 3F);
            this.xrpbReportFooter.Name = "xrpbReportFooter";
            this.xrpbReportFooter.SizeF = new System.Drawing.SizeF(532F, 22F);
            this.xrpbReportFooter.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // pTimeType
            // 
            this.pTimeType.Description = "時間指定の形式";
            this.pTimeType.Name = "pTimeType";
            this.pTimeType.Type = typeof(int);
            this.pTimeType.ValueInfo = "0";
            this.pTimeType.Visible = false;
            // 
            // DetailReport4
            // 
            this.DetailReport4.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail5});
            this.DetailReport4.Level = 6;
            this.DetailReport4.Name = "DetailReport4";
            // 
            // Detail5
            // 
            this.Detail5.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel27,
            this.xrLabel33});
            this.Detail5.Name = "Detail5";
            // 
            // xrLabel27
            // 
            this.xrLabel27.CanGrow = false;
            this.xrLabel27.Font = new DevExpress.Drawing.DXFont("MS UI Gothic", 15F, ((DevExpress.Drawing.DXFontStyle)(System.Drawing.FontStyle.Bold)));
            this.xrLabel27.LocationFloat = new DevExpress.Utils.PointFloat(354F, 373F);
            this.xrLabel27.Name = "xrLabel27";
            this.xrLabel27.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel27.SizeF = new System.Drawing.SizeF(361F, 2F);
            this.xrLabel27.StylePriority.UseFont = false;
            this.xrLabel27.StylePriority.UseTextAlignment = false;
            this.xrLabel27.Text = "xrLabel27";
            this.xrLabel27.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel27.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            // 
            // xrLabel33
            // 
            this.xrLabel33.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "LaytimeOperation.Document1.[Laytime.DetentionMerge]")});
            this.xrLabel33.LocationFloat = new DevExpress.Utils.PointFloat(374F, 375F);
            this.xrLabel33.Multiline = true;
            this.xrLabel33.Name = "xrLabel33";
            this.xrLabel33.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel33.SizeF = new System.Drawing.SizeF(376F, 377F);
            this.xrLabel33.StylePriority.UseTextAlignment = false;
            this.xrLabel33.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel33.TextTrimming = System.Drawing.StringTrimming.None;
            // 
            // pRemark
            // 
            this.pRemark.AllowNull = true;
            this.pRemark.Description = "デマレッジ明細表示欄の選択";
            this.pRemark.Name = "pRemark";
            this.pRemark.Tag = "pRemark";
            // 
            // pDetentionMode
            // 
            this.pDetentionMode.Description = "デマレッジ明細表示欄の選択";
            this.pDetentionMode.Name = "pDetentionMode";
            this.pDetentionMode.Tag = "pDetentionMode";
            this.pDetentionMode.Type = typeof(bool);
            this.pDetentionMode.ValueInfo = "False";
            // 
            // DetailReport5
            // 
            this.DetailReport5.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail6});
            this.DetailReport5.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "LaytimeOperation.Document1.[Laytime.LaytimeCalcs][0].[LaytimeCalcOrders][0].[Quant" +
                        "ity]")});
            this.DetailReport5.Level = 1;
            this.DetailReport5.Name = "DetailReport5";
            // 
            // Detail6
            // 
            this.Detail6.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel31,
            this.xrLabel29,
            this.lbLaytimeAllowed,
            this.xrLabel14,
            this.xrLabel13});
            this.Detail6.HeightF = 1F;
            this.Detail6.Name = "Detail6";
            // 
            // xrLabel31
            // 
            this.xrLabel31.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "LaytimeOperation.Document1.[Laytime.DetentionMerge]")});
            this.xrLabel31.Font = new DevExpress.Drawing.DXFont("MS UI Gothic", 15F);
            this.xrLabel31.LocationFloat = new DevExpress.Utils.PointFloat(750F, 3F);
            this.xrLabel31.Multiline = true;
            this.xrLabel31.Name = "xrLabel31";
            this.xrLabel31.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel31.SizeF = new System.Drawing.SizeF(1F, 2F);
            this.xrLabel31.StylePriority.UseFont = false;
            this.xrLabel31.StylePriority.UseTextAlignment = false;
            this.xrLabel31.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel29
            // 
            this.xrLabel29.CanGrow = false;
            this.xrLabel29.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "LaytimeOperation.Document1.[Laytime.Port]")});
            this.xrLabel29.Font = new DevExpress.Drawing.DXFont("MS UI Gothic", 15F);
            this.xrLabel29.LocationFloat = new DevExpress.Utils.PointFloat(751F, 3F);
            this.xrLabel29.Multiline = true;
            this.xrLabel29.Name = "xrLabel29";
            this.xrLabel29.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 4, 0, 0, 100F);
            this.xrLabel29.SizeF = new System.Drawing.SizeF(265F, 2F);
            this.xrLabel29.StylePriority.UseFont = false;
            this.xrLabel29.StylePriority.UsePadding = false;
            this.xrLabel29.StylePriority.UseTextAlignment = false;
            this.xrLabel29.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel29.TextFormatString = "{0:#,0.00}";
            this.xrLabel29.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            // 
            // lbLaytimeAllowed
            // 
            this.lbLaytimeAllowed.CanGrow = false;
            this.lbLaytimeAllowed.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "LaytimeOperation.Document1.[Laytime]")});
            this.lbLaytimeAllowed.Font = new DevExpress.Drawing.DXFont("MS UI Gothic", 15F);
            this.lbLaytimeAllowed.LocationFloat = new DevExpress.Utils.PointFloat(695F, 3F);
            this.lbLaytimeAllowed.Multiline = true;
            this.lbLaytimeAllowed.Name = "lbLaytimeAllowed";
            this.lbLaytimeAllowed.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbLaytimeAllowed.SizeF = new System.Drawing.SizeF(415F, 2F);
            this.lbLaytimeAllowed.StylePriority.UseFont = false;
            this.lbLaytimeAllowed.StylePriority.UseTextAlignment = false;
            this.lbLaytimeAllowed.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.lbLaytimeAllowed.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.lbLaytimeAllowed.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.LaytimeAllowed_BeforePrint);
            // 
            // xrLabel14
            // 
            this.xrLabel14.Font = new DevExpress.Drawing.DXFont("MS UI Gothic", 17F, ((DevExpress.Drawing.DXFontStyle)(System.Drawing.FontStyle.Bold)));
            this.xrLabel14.LocationFloat = new DevExpress.Utils.PointFloat(601F, 3F);
            this.xrLabel14.Multiline = true;
            this.xrLabel14.Name = "xrLabel14";
            this.xrLabel14.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel14.SizeF = new System.Drawing.SizeF(21F, 2F);
            this.xrLabel14.StylePriority.UseFont = false;
            this.xrLabel14.StylePriority.UseTextAlignment = false;
            this.xrLabel14.Text = "～";
            this.xrLabel14.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel13
            // 
            this.xrLabel13.Font = new DevExpress.Drawing.DXFont("MS UI Gothic", 17F, ((DevExpress.Drawing.DXFontStyle)(System.Drawing.FontStyle.Bold)));
            this.xrLabel13.LocationFloat = new DevExpress.Utils.PointFloat(22F, 3F);
            this.xrLabel13.Multiline = true;
            this.xrLabel13.Name = "xrLabel13";
            this.xrLabel13.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel13.SizeF = new System.Drawing.SizeF(752F, 2F);
            this.xrLabel13.StylePriority.UseFont = false;
            this.xrLabel13.StylePriority.UseTextAlignment = false;
            this.xrLabel13.Text = "Laytime Allowed";
            this.xrLabel13.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // DetailReport6
            // 
            this.DetailReport6.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail7});
            this.DetailReport6.Level = 5;
            this.DetailReport6.Name = "DetailReport6";
            // 
            // Detail7
            // 
            this.Detail7.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel99,
            this.lbTotalAmount});
            this.Detail7.HeightF = 753F;
            this.Detail7.Name = "Detail7";
            // 
            // LaytimeOperationReport
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.TopMargin,
            this.BottomMargin,
            this.Detail,
            this.DetailReport,
            this.DetailReport1,
            this.DetailReport2,
            this.DetailReport3,
            this.TotalReportHeader,
            this.PageHeader,
            this.PageFooter,
            this.TotalReportFooter,
            this.DetailReport4,
            this.DetailReport5,
            this.DetailReport6});
            this.ComponentStorage.AddRange(new System.ComponentModel.IComponent[] {
            this.LaytimeVM});
            this.DataSource = this.LaytimeVM;
            this.Font = new DevExpress.Drawing.DXFont("MS UI Gothic", 69F);
            this.Margins = new DevExpress.Drawing.DXMargins(0F, 312F, 275F, 100F);
            this.PageHeight = 210;
            this.PageWidth = 263;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.ParameterPanelLayoutItems.AddRange(new DevExpress.XtraReports.Parameters.ParameterPanelLayoutItem[] {
            new DevExpress.XtraReports.Parameters.ParameterLayoutItem(this.pDecimalPlace, DevExpress.XtraReports.Parameters.Orientation.Horizontal),
            new DevExpress.XtraReports.Parameters.ParameterLayoutItem(this.pTimeType, DevExpress.XtraReports.Parameters.Orientation.Horizontal),
            new DevExpress.XtraReports.Parameters.ParameterLayoutItem(this.pDetentionMode, DevExpress.XtraReports.Parameters.Orientation.Horizontal),
            new DevExpress.XtraReports.Parameters.ParameterLayoutItem(this.pRemark, DevExpress.XtraReports.Parameters.Orientation.Horizontal)});
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            this.pDecimalPlace,
            this.pTimeType,
            this.pDetentionMode,
            this.pRemark});
            this.StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] {
            this.OddStyle});
            this.Version = "22.2";
            this.ParametersRequestSubmit += new System.EventHandler<DevExpress.XtraReports.Parameters.ParametersRequestEventArgs>(this.LaytimeOperationReport_ParametersRequestSubmit);
            ((System.ComponentModel.ISupportInitialize)(this.tbCharterParty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LaytimeVM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbTimeTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
		}
	}
}
