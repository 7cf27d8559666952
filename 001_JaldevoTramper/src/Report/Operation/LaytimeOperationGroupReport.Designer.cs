using DevExpress.Utils;
using DevExpress.XtraPrinting;
using System.Drawing;
using DXdemo = DevExpress.XtraReports.Parameters;
using Gui = DevExpress.XtraReports.UI;
using Tex = DevExpress.Drawing;

namespace Jaldevo.Tramper.Report.Operation
{
    public partial class LaytimeOperationGroupReport : Gui.XtraReport
    {
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LaytimeOperationGroupReport));
            TopMargin = new Gui.TopMarginBand();
            BottomMargin = new Gui.BottomMarginBand();
            Detail = new Gui.DetailBand();
            xrLabel1 = new Gui.XRLabel();
            xrPageInfo1 = new Gui.XRPageInfo();
            xrLabel9 = new Gui.XRLabel();
            xrLabel6 = new Gui.XRLabel();
            xrLabel3 = new Gui.XRLabel();
            xrLabel8 = new Gui.XRLabel();
            DetailReport = new Gui.DetailReportBand();
            Detail1 = new Gui.DetailBand();
            lbSavedMinute = new Gui.XRLabel();
            lbSavedHour = new Gui.XRLabel();
            lbSavedDay = new Gui.XRLabel();
            lbUsedMinute = new Gui.XRLabel();
            lbUsedHour = new Gui.XRLabel();
            lbUsedDay = new Gui.XRLabel();
            lbAllowedMinute = new Gui.XRLabel();
            lbAllowedHour = new Gui.XRLabel();
            lbAllowedDay = new Gui.XRLabel();
            lbRemark = new Gui.XRLabel();
            lbRate = new Gui.XRLabel();
            lbCount = new Gui.XRLabel();
            lbTo = new Gui.XRLabel();
            lbFrom = new Gui.XRLabel();
            lbDayOfWeek = new Gui.XRLabel();
            lbDate = new Gui.XRLabel();
            lbMonth = new Gui.XRLabel();
            ReportHeader = new Gui.ReportHeaderBand();
            xrLabel62 = new Gui.XRLabel();
            xrLabel53 = new Gui.XRLabel();
            xrLabel52 = new Gui.XRLabel();
            xrLabel51 = new Gui.XRLabel();
            xrLabel50 = new Gui.XRLabel();
            xrLabel49 = new Gui.XRLabel();
            xrLabel48 = new Gui.XRLabel();
            xrLabel47 = new Gui.XRLabel();
            xrLabel44 = new Gui.XRLabel();
            xrLabel43 = new Gui.XRLabel();
            xrLabel39 = new Gui.XRLabel();
            xrLabel35 = new Gui.XRLabel();
            xrLabel54 = new Gui.XRLabel();
            xrLabel55 = new Gui.XRLabel();
            xrLabel58 = new Gui.XRLabel();
            xrLabel57 = new Gui.XRLabel();
            xrLabel56 = new Gui.XRLabel();
            xrLabel61 = new Gui.XRLabel();
            xrLabel60 = new Gui.XRLabel();
            xrLabel59 = new Gui.XRLabel();
            ReportFooter = new Gui.ReportFooterBand();
            xrLine3 = new Gui.XRLine();
            LaytimeVM = new DevExpress.DataAccess.ObjectBinding.ObjectDataSource(components);
            DetailReport1 = new Gui.DetailReportBand();
            Detail2 = new Gui.DetailBand();
            xrLine9 = new Gui.XRLine();
            lbTotalAllowedDay = new Gui.XRLabel();
            lbTotalAllowedHour = new Gui.XRLabel();
            lbTotalAllowedMinute = new Gui.XRLabel();
            lbTotalUsedDay = new Gui.XRLabel();
            lbTotalUsedHour = new Gui.XRLabel();
            lbTotalUsedMinute = new Gui.XRLabel();
            lbTotalSavedDay = new Gui.XRLabel();
            lbTotalSavedHour = new Gui.XRLabel();
            lbTotalSavedMinute = new Gui.XRLabel();
            xrLabel88 = new Gui.XRLabel();
            lbLaytimeMinute = new Gui.XRLabel();
            lbLaytimeHour = new Gui.XRLabel();
            lbLaytimeDay = new Gui.XRLabel();
            xrLabel92 = new Gui.XRLabel();
            xrLabel93 = new Gui.XRLabel();
            xrLabel94 = new Gui.XRLabel();
            xrLabel95 = new Gui.XRLabel();
            xrLabel96 = new Gui.XRLabel();
            xrLabel97 = new Gui.XRLabel();
            xrLabel98 = new Gui.XRLabel();
            xrLabel99 = new Gui.XRLabel();
            lbTotalAmount = new Gui.XRLabel();
            DetailReport2 = new Gui.DetailReportBand();
            Detail3 = new Gui.DetailBand();
            xrLabel4 = new Gui.XRLabel();
            xrLabel2 = new Gui.XRLabel();
            xrLabel5 = new Gui.XRLabel();
            xrLabel10 = new Gui.XRLabel();
            xrLabel15 = new Gui.XRLabel();
            xrLabel7 = new Gui.XRLabel();
            xrLabel22 = new Gui.XRLabel();
            lbDespatchRate = new Gui.XRLabel();
            lbDemurrageRate = new Gui.XRLabel();
            xrLabel17 = new Gui.XRLabel();
            DetailReport3 = new Gui.DetailReportBand();
            Detail4 = new Gui.DetailBand();
            xrTable2 = new Gui.XRTable();
            xrTableRow2 = new Gui.XRTableRow();
            xrTableCell7 = new Gui.XRTableCell();
            tcCpPortName = new Gui.XRTableCell();
            xrTableCell9 = new Gui.XRTableCell();
            xrTableCell10 = new Gui.XRTableCell();
            xrTableCell13 = new Gui.XRTableCell();
            xrTableCell11 = new Gui.XRTableCell();
            xrTableCell12 = new Gui.XRTableCell();
            ReportHeader1 = new Gui.ReportHeaderBand();
            xrTable1 = new Gui.XRTable();
            xrTableRow1 = new Gui.XRTableRow();
            xrTableCell1 = new Gui.XRTableCell();
            xrTableCell2 = new Gui.XRTableCell();
            xrTableCell3 = new Gui.XRTableCell();
            xrTableCell4 = new Gui.XRTableCell();
            xrTableCell5 = new Gui.XRTableCell();
            xrTableCell6 = new Gui.XRTableCell();
            xrLabel11 = new Gui.XRLabel();
            ReportFooter2 = new Gui.ReportFooterBand();
            xrLine7 = new Gui.XRLine();
            DetailReport4 = new Gui.DetailReportBand();
            Detail5 = new Gui.DetailBand();
            xrTable3 = new Gui.XRTable();
            xrTableRow3 = new Gui.XRTableRow();
            tcArrivalPort = new Gui.XRTableCell();
            xrTableCell16 = new Gui.XRTableCell();
            xrTableCell17 = new Gui.XRTableCell();
            xrTableCell14 = new Gui.XRTableCell();
            xrTableCell18 = new Gui.XRTableCell();
            xrTableCell19 = new Gui.XRTableCell();
            ReportHeader2 = new Gui.ReportHeaderBand();
            xrLabel12 = new Gui.XRLabel();
            xrTable4 = new Gui.XRTable();
            xrTableRow4 = new Gui.XRTableRow();
            xrTableCell20 = new Gui.XRTableCell();
            xrTableCell21 = new Gui.XRTableCell();
            xrTableCell22 = new Gui.XRTableCell();
            xrTableCell23 = new Gui.XRTableCell();
            xrTableCell24 = new Gui.XRTableCell();
            xrTableCell25 = new Gui.XRTableCell();
            ReportFooter1 = new Gui.ReportFooterBand();
            xrLine4 = new Gui.XRLine();
            pDecimalPlace = new DXdemo.Parameter();
            DetailReport5 = new Gui.DetailReportBand();
            Detail6 = new Gui.DetailBand();
            xrLabel13 = new Gui.XRLabel();
            xrLabel14 = new Gui.XRLabel();
            lbLaytimeAllowed = new Gui.XRLabel();
            xrLabel29 = new Gui.XRLabel();
            xrLabel31 = new Gui.XRLabel();
            HeaderStyle = new Gui.XRControlStyle();
            OddStyle = new Gui.XRControlStyle();
            TotalReportHeader = new Gui.ReportHeaderBand();
            xrlReportHeader = new Gui.XRLabel();
            xrpbReportHeader = new Gui.XRPictureBox();
            PageHeader = new Gui.PageHeaderBand();
            xrlPageHeader = new Gui.XRLabel();
            xrpbPageHeader = new Gui.XRPictureBox();
            PageFooter = new Gui.PageFooterBand();
            xrlPageFooter = new Gui.XRLabel();
            xrpbPageFooter = new Gui.XRPictureBox();
            TotalReportFooter = new Gui.ReportFooterBand();
            xrlReportFooter = new Gui.XRLabel();
            xrpbReportFooter = new Gui.XRPictureBox();
            DetailReport6 = new Gui.DetailReportBand();
            Detail7 = new Gui.DetailBand();
            xrLabel27 = new Gui.XRLabel();
            xrLabel33 = new Gui.XRLabel();
            pRemark = new DXdemo.Parameter();
            ((System.ComponentModel.ISupportInitialize)(this.LaytimeVM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // TopMargin
            // 
            this.TopMargin.Height = 19;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // BottomMargin
            // 
            this.BottomMargin.Height = 19;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new Gui.XRControl[] {
            this.xrLabel1,
            this.xrPageInfo1,
            this.xrLabel9,
            this.xrLabel6,
            this.xrLabel3,
            this.xrLabel8});
            this.Detail.HeightF = 28F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.StylePriority.UseBorders = false;
            // 
            // xrLabel1
            // 
            this.xrLabel1.CanGrow = false;
            this.xrLabel1.Font = new Tex.DXFont("MS UI Gothic", 9.75F, Tex.DXFontStyle.Bold | Tex.DXFontStyle.Underline);
            this.xrLabel1.ForeColor = System.Drawing.Color.Black;
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(1.858079E-05F, 0F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(297.8843F, 18.16668F);
            this.xrLabel1.StylePriority.UseBorders = false;
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.StylePriority.UsePadding = false;
            this.xrLabel1.StylePriority.UseTextAlignment = false;
            this.xrLabel1.Text = "xrLabel1";
            this.xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrLabel1.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            // 
            // xrPageInfo1
            // 
            this.xrPageInfo1.Font = new Tex.DXFont("MS UI Gothic", 11.25F, Tex.DXFontStyle.Bold);
            this.xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(304.1001F, 2.000008F);
            this.xrPageInfo1.Name = "xrPageInfo1";
            this.xrPageInfo1.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo1.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.xrPageInfo1.SizeF = new System.Drawing.SizeF(113.9003F, 25.99999F);
            this.xrPageInfo1.StylePriority.UseFont = false;
            this.xrPageInfo1.StylePriority.UsePadding = false;
            this.xrPageInfo1.StylePriority.UseTextAlignment = false;
            this.xrPageInfo1.Text = "xrPageInfo1";
            this.xrPageInfo1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrPageInfo1.TextFormatString = "{0:d MMM yyyy}";
            // 
            // xrLabel9
            // 
            this.xrLabel9.ExpressionBindings.AddRange(new Gui.ExpressionBinding[] {
            new Gui.ExpressionBinding("BeforePrint", "Text", "[Group1.LaytimeOpeSeaNoonReportDetailCollection][0].CMS_SOP_Term_Description")});
            this.xrLabel9.Font = new Tex.DXFont("MS UI Gothic", 11.25F);
            this.xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(127.0805F, 43.23726F);
            this.xrLabel9.Name = "xrLabel9";
            this.xrLabel9.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel9.SizeF = new System.Drawing.SizeF(87.99997F, 19.99998F);
            this.xrLabel9.StylePriority.UseFont = false;
            this.xrLabel9.StylePriority.UsePadding = false;
            this.xrLabel9.StylePriority.UseTextAlignment = false;
            this.xrLabel9.Text = "xrLabel9";
            this.xrLabel9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel9.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            // 
            // xrLabel6
            // 
            this.xrLabel6.ExpressionBindings.AddRange(new Gui.ExpressionBinding[] {
            new Gui.ExpressionBinding("BeforePrint", "Text", "[Group1.LaytimeOpeSeaNoonReportDetailCollection][0].CMS_SOP_Filter_String_Value_1")});
            this.xrLabel6.Font = new Tex.DXFont("MS UI Gothic", 11.25F);
            this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(215.0805F, 43.23726F);
            this.xrLabel6.Name = "xrLabel6";
            this.xrLabel6.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel6.SizeF = new System.Drawing.SizeF(540F, 19.99998F);
            this.xrLabel6.StylePriority.UseFont = false;
            this.xrLabel6.StylePriority.UsePadding = false;
            this.xrLabel6.StylePriority.UseTextAlignment = false;
            this.xrLabel6.Text = "xrLabel6";
            this.xrLabel6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel6.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            // 
            // xrLabel3
            // 
            this.xrLabel3.Font = new Tex.DXFont("MS UI Gothic", 9F, Tex.DXFontStyle.Bold);
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(21.99998F, 64.86452F);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel3.SizeF = new System.Drawing.SizeF(338F, 19.99998F);
            this.xrLabel3.StylePriority.UseFont = false;
            this.xrLabel3.StylePriority.UsePadding = false;
            this.xrLabel3.StylePriority.UseTextAlignment = false;
            this.xrLabel3.Text = "LAYTIME + OPERATION REPORT";
            this.xrLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel8
            // 
            this.xrLabel8.Font = new Tex.DXFont("MS UI Gothic", 9F, Tex.DXFontStyle.Bold);
            this.xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(559.1F, 64.86457F);
            this.xrLabel8.Name = "xrLabel8";
            this.xrLabel8.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel8.SizeF = new System.Drawing.SizeF(338F, 19.99998F);
            this.xrLabel8.StylePriority.UseFont = false;
            this.xrLabel8.StylePriority.UsePadding = false;
            this.xrLabel8.StylePriority.UseTextAlignment = false;
            this.xrLabel8.Text = "LAYTIME + OPERATION REPORT";
            this.xrLabel8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // DetailReport
            // 
            this.DetailReport.Bands.AddRange(new Gui.Band[] {
            this.Detail1,
            this.ReportHeader,
            this.ReportFooter});
            this.DetailReport.DataMember = "Group1.LaytimeOpeSeaNoonReportDetailCollection";
            this.DetailReport.DataSource = this.LaytimeVM;
            this.DetailReport.Level = 4;
            this.DetailReport.Name = "DetailReport";
            // 
            // Detail1
            // 
            this.Detail1.Controls.AddRange(new Gui.XRControl[] {
            this.lbSavedMinute,
            this.lbSavedHour,
            this.lbSavedDay,
            this.lbUsedMinute,
            this.lbUsedHour,
            this.lbUsedDay,
            this.lbAllowedMinute,
            this.lbAllowedHour,
            this.lbAllowedDay,
            this.lbRemark,
            this.lbRate,
            this.lbCount,
            this.lbTo,
            this.lbFrom,
            this.lbDayOfWeek,
            this.lbDate,
            this.lbMonth});
            this.Detail1.HeightF = 17F;
            this.Detail1.Name = "Detail1";
            // 
            // lbSavedMinute
            // 
            this.lbSavedMinute.CanGrow = false;
            this.lbSavedMinute.Font = new Tex.DXFont("MS UI Gothic", 11.25F, Tex.DXFontStyle.Regular);
            this.lbSavedMinute.LocationFloat = new DevExpress.Utils.PointFloat(616.1001F, 0F);
            this.lbSavedMinute.Name = "lbSavedMinute";
            this.lbSavedMinute.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lbSavedMinute.SizeF = new System.Drawing.SizeF(133F, 17F);
            this.lbSavedMinute.StylePriority.UseBorders = false;
            this.lbSavedMinute.StylePriority.UseFont = false;
            this.lbSavedMinute.StylePriority.UsePadding = false;
            this.lbSavedMinute.StylePriority.UseTextAlignment = false;
            this.lbSavedMinute.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.lbSavedMinute.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            // 
            // lbSavedHour
            // 
            this.lbSavedHour.CanGrow = false;
            this.lbSavedHour.Font = new Tex.DXFont("MS UI Gothic", 11.25F, Tex.DXFontStyle.Regular);
            this.lbSavedHour.LocationFloat = new DevExpress.Utils.PointFloat(749.1F, 0F);
            this.lbSavedHour.Name = "lbSavedHour";
            this.lbSavedHour.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lbSavedHour.SizeF = new System.Drawing.SizeF(133F, 17F);
            this.lbSavedHour.StylePriority.UseBorders = false;
            this.lbSavedHour.StylePriority.UseFont = false;
            this.lbSavedHour.StylePriority.UsePadding = false;
            this.lbSavedHour.StylePriority.UseTextAlignment = false;
            this.lbSavedHour.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.lbSavedHour.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            // 
            // lbSavedDay
            // 
            this.lbSavedDay.CanGrow = false;
            this.lbSavedDay.Font = new Tex.DXFont("MS UI Gothic", 11.25F, Tex.DXFontStyle.Regular);
            this.lbSavedDay.LocationFloat = new DevExpress.Utils.PointFloat(882.1001F, 0F);
            this.lbSavedDay.Name = "lbSavedDay";
            this.lbSavedDay.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lbSavedDay.SizeF = new System.Drawing.SizeF(133F, 17F);
            this.lbSavedDay.StylePriority.UseBorders = false;
            this.lbSavedDay.StylePriority.UseFont = false;
            this.lbSavedDay.StylePriority.UsePadding = false;
            this.lbSavedDay.StylePriority.UseTextAlignment = false;
            this.lbSavedDay.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.lbSavedDay.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            // 
            // lbUsedMinute
            // 
            this.lbUsedMinute.CanGrow = false;
            this.lbUsedMinute.ExpressionBindings.AddRange(new Gui.ExpressionBinding[] {
            new Gui.ExpressionBinding("BeforePrint", "TextAlignment", "iif([UsedDiffMinute] < 0, DevExpress.XtraPrinting.TextAlignment.MiddleCenter, D" +
                    "evExpress.XtraPrinting.TextAlignment.MiddleRight)")});
            this.lbUsedMinute.Font = new Tex.DXFont("MS UI Gothic", 11.25F, Tex.DXFontStyle.Regular);
            this.lbUsedMinute.LocationFloat = new DevExpress.Utils.PointFloat(1015.1F, 0F);
            this.lbUsedMinute.Name = "lbUsedMinute";
            this.lbUsedMinute.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lbUsedMinute.SizeF = new System.Drawing.SizeF(133F, 17F);
            this.lbUsedMinute.StylePriority.UseBorders = false;
            this.lbUsedMinute.StylePriority.UseFont = false;
            this.lbUsedMinute.StylePriority.UsePadding = false;
            this.lbUsedMinute.StylePriority.UseTextAlignment = false;
            this.lbUsedMinute.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.lbUsedMinute.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.lbUsedMinute.BeforePrint += new Gui.BeforePrintEventHandler(this.TimeTable_Laytime_BeforePrint);
            // 
            // lbUsedHour
            // 
            this.lbUsedHour.CanGrow = false;
            this.lbUsedHour.ExpressionBindings.AddRange(new Gui.ExpressionBinding[] {
            new Gui.ExpressionBinding("BeforePrint", "TextAlignment", "iif([UsedDiffHour] < 0, DevExpress.XtraPrinting.TextAlignment.MiddleCenter, D" +
                    "evExpress.XtraPrinting.TextAlignment.MiddleRight)")});
            this.lbUsedHour.Font = new Tex.DXFont("MS UI Gothic", 11.25F, Tex.DXFontStyle.Regular);
            this.lbUsedHour.LocationFloat = new DevExpress.Utils.PointFloat(1148.1F, 0F);
            this.lbUsedHour.Name = "lbUsedHour";
            this.lbUsedHour.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lbUsedHour.SizeF = new System.Drawing.SizeF(133F, 17F);
            this.lbUsedHour.StylePriority.UseBorders = false;
            this.lbUsedHour.StylePriority.UseFont = false;
            this.lbUsedHour.StylePriority.UsePadding = false;
            this.lbUsedHour.StylePriority.UseTextAlignment = false;
            this.lbUsedHour.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.lbUsedHour.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.lbUsedHour.BeforePrint += new Gui.BeforePrintEventHandler(this.TimeTable_Laytime_BeforePrint);
            // 
            // lbUsedDay
            // 
            this.lbUsedDay.CanGrow = false;
            this.lbUsedDay.ExpressionBindings.AddRange(new Gui.ExpressionBinding[] {
            new Gui.ExpressionBinding("BeforePrint", "TextAlignment", "iif([UsedDiffDay] < 0, DevExpress.XtraPrinting.TextAlignment.MiddleCenter, De" +
                    "vExpress.XtraPrinting.TextAlignment.MiddleRight)")});
            this.lbUsedDay.Font = new Tex.DXFont("MS UI Gothic", 11.25F, Tex.DXFontStyle.Regular);
            this.lbUsedDay.LocationFloat = new DevExpress.Utils.PointFloat(1281.1F, 0F);
            this.lbUsedDay.Name = "lbUsedDay";
            this.lbUsedDay.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lbUsedDay.SizeF = new System.Drawing.SizeF(133F, 17F);
            this.lbUsedDay.StylePriority.UseBorders = false;
            this.lbUsedDay.StylePriority.UseFont = false;
            this.lbUsedDay.StylePriority.UsePadding = false;
            this.lbUsedDay.StylePriority.UseTextAlignment = false;
            this.lbUsedDay.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.lbUsedDay.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.lbUsedDay.BeforePrint += new Gui.BeforePrintEventHandler(this.TimeTable_Laytime_BeforePrint);
            // 
            // lbAllowedMinute
            // 
            this.lbAllowedMinute.CanGrow = false;
            this.lbAllowedMinute.Font = new Tex.DXFont("MS UI Gothic", 11.25F, Tex.DXFontStyle.Regular);
            this.lbAllowedMinute.LocationFloat = new DevExpress.Utils.PointFloat(1414.1F, 0F);
            this.lbAllowedMinute.Name = "lbAllowedMinute";
            this.lbAllowedMinute.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lbAllowedMinute.SizeF = new System.Drawing.SizeF(133F, 17F);
            this.lbAllowedMinute.StylePriority.UseBorders = false;
            this.lbAllowedMinute.StylePriority.UseFont = false;
            this.lbAllowedMinute.StylePriority.UsePadding = false;
            this.lbAllowedMinute.StylePriority.UseTextAlignment = false;
            this.lbAllowedMinute.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.lbAllowedMinute.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.lbAllowedMinute.BeforePrint += new Gui.BeforePrintEventHandler(this.TimeTable_Laytime_BeforePrint);
            // 
            // lbAllowedHour
            // 
            this.lbAllowedHour.CanGrow = false;
            this.lbAllowedHour.Font = new Tex.DXFont("MS UI Gothic", 11.25F, Tex.DXFontStyle.Regular);
            this.lbAllowedHour.LocationFloat = new DevExpress.Utils.PointFloat(1547.1F, 0F);
            this.lbAllowedHour.Name = "lbAllowedHour";
            this.lbAllowedHour.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lbAllowedHour.SizeF = new System.Drawing.SizeF(133F, 17F);
            this.lbAllowedHour.StylePriority.UseBorders = false;
            this.lbAllowedHour.StylePriority.UseFont = false;
            this.lbAllowedHour.StylePriority.UsePadding = false;
            this.lbAllowedHour.StylePriority.UseTextAlignment = false;
            this.lbAllowedHour.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.lbAllowedHour.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.lbAllowedHour.BeforePrint += new Gui.BeforePrintEventHandler(this.TimeTable_Laytime_BeforePrint);
            // 
            // lbAllowedDay
            // 
            this.lbAllowedDay.CanGrow = false;
            this.lbAllowedDay.Font = new Tex.DXFont("MS UI Gothic", 11.25F, Tex.DXFontStyle.Regular);
            this.lbAllowedDay.LocationFloat = new DevExpress.Utils.PointFloat(1680.1F, 0F);
            this.lbAllowedDay.Name = "lbAllowedDay";
            this.lbAllowedDay.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lbAllowedDay.SizeF = new System.Drawing.SizeF(133F, 17F);
            this.lbAllowedDay.StylePriority.UseBorders = false;
            this.lbAllowedDay.StylePriority.UseFont = false;
            this.lbAllowedDay.StylePriority.UsePadding = false;
            this.lbAllowedDay.StylePriority.UseTextAlignment = false;
            this.lbAllowedDay.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.lbAllowedDay.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.lbAllowedDay.BeforePrint += new Gui.BeforePrintEventHandler(this.TimeTable_Laytime_BeforePrint);
            // 
            // lbRemark
            // 
            this.lbRemark.CanGrow = false;
            this.lbRemark.ExpressionBindings.AddRange(new Gui.ExpressionBinding[] {
            new Gui.ExpressionBinding("BeforePrint", "Text", "FormatString(\'{0}\', [Remark])")});
            this.lbRemark.Font = new Tex.DXFont("MS UI Gothic", 11.25F, Tex.DXFontStyle.Regular);
            this.lbRemark.LocationFloat = new DevExpress.Utils.PointFloat(1813.1F, 0F);
            this.lbRemark.Name = "lbRemark";
            this.lbRemark.Padding = new PaddingInfo(4, 2, 0, 0, 100F);
            this.lbRemark.SizeF = new System.Drawing.SizeF(218F, 17F);
            this.lbRemark.StylePriority.UseBorders = false;
            this.lbRemark.StylePriority.UseFont = false;
            this.lbRemark.StylePriority.UsePadding = false;
            this.lbRemark.StylePriority.UseTextAlignment = false;
            this.lbRemark.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.lbRemark.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            // 
            // lbRate
            // 
            this.lbRate.CanGrow = false;
            this.lbRate.ExpressionBindings.AddRange(new Gui.ExpressionBinding[] {
            new Gui.ExpressionBinding("BeforePrint", "Text", "FormatString(\'{0:N0}%\', [Rate])")});
            this.lbRate.Font = new Tex.DXFont("MS UI Gothic", 11.25F, Tex.DXFontStyle.Regular);
            this.lbRate.LocationFloat = new DevExpress.Utils.PointFloat(614F, 0F);
            this.lbRate.Name = "lbRate";
            this.lbRate.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lbRate.SizeF = new System.Drawing.SizeF(1F, 17F);
            this.lbRate.StylePriority.UseBorders = false;
            this.lbRate.StylePriority.UseFont = false;
            this.lbRate.StylePriority.UsePadding = false;
            this.lbRate.StylePriority.UseTextAlignment = false;
            this.lbRate.Text = "lbRate";
            this.lbRate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.lbRate.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            // 
            // lbCount
            // 
            this.lbCount.CanGrow = false;
            this.lbCount.ExpressionBindings.AddRange(new Gui.ExpressionBinding[] {
            new Gui.ExpressionBinding("BeforePrint", "Text", "FormatString(\'{0:N0}\', [RecNo])")});
            this.lbCount.Font = new Tex.DXFont("MS UI Gothic", 11.25F, Tex.DXFontStyle.Regular);
            this.lbCount.LocationFloat = new DevExpress.Utils.PointFloat(14.00104F, 0F);
            this.lbCount.Name = "lbCount";
            this.lbCount.Padding = new PaddingInfo(5, 2, 0, 0, 100F);
            this.lbCount.SizeF = new System.Drawing.SizeF(121F, 17F);
            this.lbCount.StylePriority.UseBorders = false;
            this.lbCount.StylePriority.UseFont = false;
            this.lbCount.StylePriority.UsePadding = false;
            this.lbCount.StylePriority.UseTextAlignment = false;
            this.lbCount.Text = "lbCount";
            this.lbCount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.lbCount.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            // 
            // lbTo
            // 
            this.lbTo.CanGrow = false;
            this.lbTo.ExpressionBindings.AddRange(new Gui.ExpressionBinding[] {
            new Gui.ExpressionBinding("BeforePrint", "Text", "iif(IsToday([CpFromD]), \'Today\', FormatString(\'{0:dd MMM}\', [CpToD]))"),
            new Gui.ExpressionBinding("BeforePrint", "Visible", "iif(MonthDiff([CpFromD], [CpToD]), \'true\', X\'false\')")});
            this.lbTo.Font = new Tex.DXFont("MS UI Gothic", 11.25F, Tex.DXFontStyle.Regular);
            this.lbTo.LocationFloat = new DevExpress.Utils.PointFloat(215.0805F, 0F);
            this.lbTo.Name = "lbTo";
            this.lbTo.Padding = new PaddingInfo(5, 2, 0, 0, 100F);
            this.lbTo.SizeF = new System.Drawing.SizeF(169F, 17F);
            this.lbTo.StylePriority.UseBorders = false;
            this.lbTo.StylePriority.UseFont = false;
            this.lbTo.StylePriority.UsePadding = false;
            this.lbTo.StylePriority.UseTextAlignment = false;
            this.lbTo.Text = "lbTo";
            this.lbTo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.lbTo.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.lbTo.BeforePrint += new Gui.BeforePrintEventHandler(this.TimeTable_To_BeforePrint);
            // 
            // lbFrom
            // 
            this.lbFrom.CanGrow = false;
            this.lbFrom.ExpressionBindings.AddRange(new Gui.ExpressionBinding[] {
            new Gui.ExpressionBinding("BeforePrint", "Text", "iif(IsToday([CpFromD]), \'Today\', FormatString(\'{0:dd MMM}\', [CpFromD]))"),
            new Gui.ExpressionBinding("BeforePrint", "Visible", "iif(DayDiff([CpFromD], [CpToD]), \'true\', X\'false\')")});
            this.lbFrom.Font = new Tex.DXFont("MS UI Gothic", 11.25F, Tex.DXFontStyle.Regular);
            this.lbFrom.LocationFloat = new DevExpress.Utils.PointFloat(346.0004F, 0F);
            this.lbFrom.Name = "lbFrom";
            this.lbFrom.Padding = new PaddingInfo(5, 2, 0, 0, 100F);
            this.lbFrom.SizeF = new System.Drawing.SizeF(169F, 17F);
            this.lbFrom.StylePriority.UseBorders = false;
            this.lbFrom.StylePriority.UseFont = false;
            this.lbFrom.StylePriority.UsePadding = false;
            this.lbFrom.StylePriority.UseTextAlignment = false;
            this.lbFrom.Text = "lbFrom";
            this.lbFrom.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.lbFrom.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.lbFrom.BeforePrint += new Gui.BeforePrintEventHandler(this.TimeTable_From_BeforePrint);
            // 
            // lbDayOfWeek
            // 
            this.lbDayOfWeek.CanGrow = false;
            this.lbDayOfWeek.ExpressionBindings.AddRange(new Gui.ExpressionBinding[] {
            new Gui.ExpressionBinding("BeforePrint", "Text", "FormatString(\'({0})\', [DayOfWeek])")});
            this.lbDayOfWeek.Font = new Tex.DXFont("MS UI Gothic", 11.25F, Tex.DXFontStyle.Regular);
            this.lbDayOfWeek.LocationFloat = new DevExpress.Utils.PointFloat(384.0006F, 0F);
            this.lbDayOfWeek.Name = "lbDayOfWeek";
            this.lbDayOfWeek.Padding = new PaddingInfo(5, 2, 0, 0, 100F);
            this.lbDayOfWeek.SizeF = new System.Drawing.SizeF(14F, 17F);
            this.lbDayOfWeek.StylePriority.UseBorders = false;
            this.lbDayOfWeek.StylePriority.UseFont = false;
            this.lbDayOfWeek.StylePriority.UsePadding = false;
            this.lbDayOfWeek.StylePriority.UseTextAlignment = false;
            this.lbDayOfWeek.Text = "lbDayOfWeek";
            this.lbDayOfWeek.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.lbDayOfWeek.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.lbDayOfWeek.BeforePrint += new Gui.BeforePrintEventHandler(this.TimeTable_DateInfo_BeforePrint);
            // 
            // lbDate
            // 
            this.lbDate.CanGrow = false;
            this.lbDate.ExpressionBindings.AddRange(new Gui.ExpressionBinding[] {
            new Gui.ExpressionBinding("BeforePrint", "Text", "iif(MonthDiff([CpFromD], [CpToD]), FormatString(\'{0:dd} + {1:dd} {2:MMM}\', [CpFromD]" +
                    ", [CpToD], [CpToD]), FormatString(\'{0:dd}\', [CpFromD]))")});
            this.lbDate.Font = new Tex.DXFont("MS UI Gothic", 11.25F, Tex.DXFontStyle.Regular);
            this.lbDate.LocationFloat = new DevExpress.Utils.PointFloat(516.0806F, 0F);
            this.lbDate.Name = "lbDate";
            this.lbDate.Padding = new PaddingInfo(5, 2, 0, 0, 100F);
            this.lbDate.SizeF = new System.Drawing.SizeF(321F, 17F);
            this.lbDate.StylePriority.UseBorders = false;
            this.lbDate.StylePriority.UseFont = false;
            this.lbDate.StylePriority.UsePadding = false;
            this.lbDate.StylePriority.UseTextAlignment = false;
            this.lbDate.Text = "lbDate";
            this.lbDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.lbDate.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.lbDate.BeforePrint += new Gui.BeforePrintEventHandler(this.TimeTable_DateInfo_BeforePrint);
            // 
            // lbMonth
            // 
            this.lbMonth.CanGrow = false;
            this.lbMonth.ExpressionBindings.AddRange(new Gui.ExpressionBinding[] {
            new Gui.ExpressionBinding("BeforePrint", "Text", "FormatString(\'{0:MMM}\', [CpFromD])"),
            new Gui.ExpressionBinding("BeforePrint", "Visible", "iif(MonthDiff([CpFromD], [CpToD]), \'true\', X\'false\')")});
            this.lbMonth.Font = new Tex.DXFont("MS UI Gothic", 11.25F, Tex.DXFontStyle.Regular);
            this.lbMonth.LocationFloat = new DevExpress.Utils.PointFloat(21.99998F, 0F);
            this.lbMonth.Name = "lbMonth";
            this.lbMonth.Padding = new PaddingInfo(5, 2, 0, 0, 100F);
            this.lbMonth.SizeF = new System.Drawing.SizeF(169F, 17F);
            this.lbMonth.StylePriority.UseBorders = false;
            this.lbMonth.StylePriority.UseFont = false;
            this.lbMonth.StylePriority.UsePadding = false;
            this.lbMonth.StylePriority.UseTextAlignment = false;
            this.lbMonth.Text = "lbMonth";
            this.lbMonth.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.lbMonth.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.lbMonth.BeforePrint += new Gui.BeforePrintEventHandler(this.TimeTable_DateInfo_BeforePrint);
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new Gui.XRControl[] {
            this.xrLabel62,
            this.xrLabel53,
            this.xrLabel52,
            this.xrLabel51,
            this.xrLabel50,
            this.xrLabel49,
            this.xrLabel48,
            this.xrLabel47,
            this.xrLabel44,
            this.xrLabel43,
            this.xrLabel39,
            this.xrLabel35,
            this.xrLabel54,
            this.xrLabel55,
            this.xrLabel58,
            this.xrLabel57,
            this.xrLabel56,
            this.xrLabel61,
            this.xrLabel60,
            this.xrLabel59});
            this.ReportHeader.HeightF = 27F;
            this.ReportHeader.Name = "ReportHeader";
            this.ReportHeader.StylePriority.UseBorders = false;
            // 
            // xrLabel62
            // 
            this.xrLabel62.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel62.ExpressionBindings.AddRange(new Gui.ExpressionBinding[] {
            new Gui.ExpressionBinding("BeforePrint", "Visible", "1"),
            new Gui.ExpressionBinding("BeforePrint", "Text", "\'RECOUTING-Alliance\'")});
            this.xrLabel62.Font = new Tex.DXFont("MS UI Gothic", 11.25F);
            this.xrLabel62.LocationFloat = new DevExpress.Utils.PointFloat(215.0805F, 2.000011F);
            this.xrLabel62.Name = "xrLabel62";
            this.xrLabel62.Padding = new PaddingInfo(4, 0, 0, 0, 100F);
            this.xrLabel62.SizeF = new System.Drawing.SizeF(133F, 17F);
            this.xrLabel62.StylePriority.UseBorders = false;
            this.xrLabel62.StylePriority.UseFont = false;
            this.xrLabel62.StylePriority.UsePadding = false;
            this.xrLabel62.StylePriority.UseTextAlignment = false;
            this.xrLabel62.Text = "RECOUTING-Alliance";
            this.xrLabel62.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrLabel62.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrLabel62.Visible = false;
            // 
            // xrLabel53
            // 
            this.xrLabel53.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.xrLabel53.ExpressionBindings.AddRange(new Gui.ExpressionBinding[] {
            new Gui.ExpressionBinding("BeforePrint", "Visible", "1"),
            new Gui.ExpressionBinding("BeforePrint", "Text", "\'Minutes\'")});
            this.xrLabel53.Font = new Tex.DXFont("MS UI Gothic", 11.25F);
            this.xrLabel53.LocationFloat = new DevExpress.Utils.PointFloat(614F, 20F);
            this.xrLabel53.Name = "xrLabel53";
            this.xrLabel53.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel53.SizeF = new System.Drawing.SizeF(320F, 17F);
            this.xrLabel53.StylePriority.UseBorders = false;
            this.xrLabel53.StylePriority.UseFont = false;
            this.xrLabel53.StylePriority.UsePadding = false;
            this.xrLabel53.StylePriority.UseTextAlignment = false;
            this.xrLabel53.Text = "Minutes";
            this.xrLabel53.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrLabel53.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrLabel53.Visible = false;
            // 
            // xrLabel52
            // 
            this.xrLabel52.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.xrLabel52.ExpressionBindings.AddRange(new Gui.ExpressionBinding[] {
            new Gui.ExpressionBinding("BeforePrint", "Text", "\'Hours\'")});
            this.xrLabel52.Font = new Tex.DXFont("MS UI Gothic", 11.25F);
            this.xrLabel52.LocationFloat = new DevExpress.Utils.PointFloat(318F, 20F);
            this.xrLabel52.Name = "xrLabel52";
            this.xrLabel52.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel52.SizeF = new System.Drawing.SizeF(320F, 17F);
            this.xrLabel52.StylePriority.UseBorders = false;
            this.xrLabel52.StylePriority.UseFont = false;
            this.xrLabel52.StylePriority.UsePadding = false;
            this.xrLabel52.StylePriority.UseTextAlignment = false;
            this.xrLabel52.Text = "Hours";
            this.xrLabel52.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrLabel52.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            // 
            // xrLabel51
            // 
            this.xrLabel51.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.xrLabel51.ExpressionBindings.AddRange(new Gui.ExpressionBinding[] {
            new Gui.ExpressionBinding("BeforePrint", "Text", "\'Days\'")});
            this.xrLabel51.Font = new Tex.DXFont("MS UI Gothic", 11.25F);
            this.xrLabel51.LocationFloat = new DevExpress.Utils.PointFloat(22F, 20F);
            this.xrLabel51.Name = "xrLabel51";
            this.xrLabel51.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel51.SizeF = new System.Drawing.SizeF(320F, 17F);
            this.xrLabel51.StylePriority.UseBorders = false;
            this.xrLabel51.StylePriority.UseFont = false;
            this.xrLabel51.StylePriority.UsePadding = false;
            this.xrLabel51.StylePriority.UseTextAlignment = false;
            this.xrLabel51.Text = "Days";
            this.xrLabel51.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrLabel51.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            // 
            // xrLabel50
            // 
            this.xrLabel50.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrLabel50.ExpressionBindings.AddRange(new Gui.ExpressionBinding[] {
            new Gui.ExpressionBinding("BeforePrint", "Text", "\'Saved\'")});
            this.xrLabel50.Font = new Tex.DXFont("MS UI Gothic", 11.25F);
            this.xrLabel50.LocationFloat = new DevExpress.Utils.PointFloat(748F, 2.000011F);
            this.xrLabel50.Name = "xrLabel50";
            this.xrLabel50.Padding = new PaddingInfo(2, 6, 0, 0, 100F);
            this.xrLabel50.SizeF = new System.Drawing.SizeF(401F, 17F);
            this.xrLabel50.StylePriority.UseBorders = false;
            this.xrLabel50.StylePriority.UseFont = false;
            this.xrLabel50.StylePriority.UsePadding = false;
            this.xrLabel50.StylePriority.UseTextAlignment = false;
            this.xrLabel50.Text = "Saved";
            this.xrLabel50.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrLabel50.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            // 
            // xrLabel49
            // 
            this.xrLabel49.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrLabel49.ExpressionBindings.AddRange(new Gui.ExpressionBinding[] {
            new Gui.ExpressionBinding("BeforePrint", "Text", "\'Used\'")});
            this.xrLabel49.Font = new Tex.DXFont("MS UI Gothic", 11.25F);
            this.xrLabel49.LocationFloat = new DevExpress.Utils.PointFloat(1148F, 2.000011F);
            this.xrLabel49.Name = "xrLabel49";
            this.xrLabel49.Padding = new PaddingInfo(3, 0, 0, 0, 100F);
            this.xrLabel49.SizeF = new System.Drawing.SizeF(267F, 17F);
            this.xrLabel49.StylePriority.UseBorders = false;
            this.xrLabel49.StylePriority.UseFont = false;
            this.xrLabel49.StylePriority.UsePadding = false;
            this.xrLabel49.StylePriority.UseTextAlignment = false;
            this.xrLabel49.Text = "Used";
            this.xrLabel49.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrLabel49.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            // 
            // xrLabel48
            // 
            this.xrLabel48.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrLabel48.ExpressionBindings.AddRange(new Gui.ExpressionBinding[] {
            new Gui.ExpressionBinding("BeforePrint", "Text", "\'Allowed\'")});
            this.xrLabel48.Font = new Tex.DXFont("MS UI Gothic", 11.25F);
            this.xrLabel48.LocationFloat = new DevExpress.Utils.PointFloat(1415F, 2.000011F);
            this.xrLabel48.Name = "xrLabel48";
            this.xrLabel48.Padding = new PaddingInfo(2, 4, 0, 0, 100F);
            this.xrLabel48.SizeF = new System.Drawing.SizeF(393F, 17F);
            this.xrLabel48.StylePriority.UseBorders = false;
            this.xrLabel48.StylePriority.UseFont = false;
            this.xrLabel48.StylePriority.UsePadding = false;
            this.xrLabel48.StylePriority.UseTextAlignment = false;
            this.xrLabel48.Text = "Allowed";
            this.xrLabel48.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel48.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            // 
            // xrLabel47
            // 
            this.xrLabel47.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrLabel47.ExpressionBindings.AddRange(new Gui.ExpressionBinding[] {
            new Gui.ExpressionBinding("BeforePrint", "Text", "\'Rate\'")});
            this.xrLabel47.Font = new Tex.DXFont("MS UI Gothic", 11.25F);
            this.xrLabel47.LocationFloat = new DevExpress.Utils.PointFloat(613.9999F, 2.000008F);
            this.xrLabel47.Name = "xrLabel47";
            this.xrLabel47.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel47.SizeF = new System.Drawing.SizeF(121F, 17F);
            this.xrLabel47.StylePriority.UseBorders = false;
            this.xrLabel47.StylePriority.UseFont = false;
            this.xrLabel47.StylePriority.UsePadding = false;
            this.xrLabel47.StylePriority.UseTextAlignment = false;
            this.xrLabel47.Text = "Rate";
            this.xrLabel47.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrLabel47.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            // 
            // xrLabel44
            // 
            this.xrLabel44.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrLabel44.ExpressionBindings.AddRange(new Gui.ExpressionBinding[] {
            new Gui.ExpressionBinding("BeforePrint", "Text", "\'Remark\'")});
            this.xrLabel44.Font = new Tex.DXFont("MS UI Gothic", 11.25F);
            this.xrLabel44.LocationFloat = new DevExpress.Utils.PointFloat(1813.1F, 2.000011F);
            this.xrLabel44.Name = "xrLabel44";
            this.xrLabel44.Padding = new PaddingInfo(2, 4, 0, 0, 100F);
            this.xrLabel44.SizeF = new System.Drawing.SizeF(169F, 17F);
            this.xrLabel44.StylePriority.UseBorders = false;
            this.xrLabel44.StylePriority.UseFont = false;
            this.xrLabel44.StylePriority.UsePadding = false;
            this.xrLabel44.StylePriority.UseTextAlignment = false;
            this.xrLabel44.Text = "Remark";
            this.xrLabel44.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrLabel44.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            // 
            // xrLabel43
            // 
            this.xrLabel43.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrLabel43.ExpressionBindings.AddRange(new Gui.ExpressionBinding[] {
            new Gui.ExpressionBinding("BeforePrint", "Text", "\'To\'")});
            this.xrLabel43.Font = new Tex.DXFont("MS UI Gothic", 11.25F);
            this.xrLabel43.LocationFloat = new DevExpress.Utils.PointFloat(215.0803F, 20F);
            this.xrLabel43.Name = "xrLabel43";
            this.xrLabel43.Padding = new PaddingInfo(3, 0, 0, 0, 100F);
            this.xrLabel43.SizeF = new System.Drawing.SizeF(169F, 17F);
            this.xrLabel43.StylePriority.UseBorders = false;
            this.xrLabel43.StylePriority.UseFont = false;
            this.xrLabel43.StylePriority.UsePadding = false;
            this.xrLabel43.StylePriority.UseTextAlignment = false;
            this.xrLabel43.Text = "To";
            this.xrLabel43.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrLabel43.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            // 
            // xrLabel39
            // 
            this.xrLabel39.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrLabel39.ExpressionBindings.AddRange(new Gui.ExpressionBinding[] {
            new Gui.ExpressionBinding("BeforePrint", "Text", "\'From\'")});
            this.xrLabel39.Font = new Tex.DXFont("MS UI Gothic", 11.25F);
            this.xrLabel39.LocationFloat = new DevExpress.Utils.PointFloat(346F, 20F);
            this.xrLabel39.Name = "xrLabel39";
            this.xrLabel39.Padding = new PaddingInfo(4, 2, 0, 0, 100F);
            this.xrLabel39.SizeF = new System.Drawing.SizeF(169F, 17F);
            this.xrLabel39.StylePriority.UseBorders = false;
            this.xrLabel39.StylePriority.UseFont = false;
            this.xrLabel39.StylePriority.UsePadding = false;
            this.xrLabel39.StylePriority.UseTextAlignment = false;
            this.xrLabel39.Text = "From";
            this.xrLabel39.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrLabel39.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            // 
            // xrLabel35
            // 
            this.xrLabel35.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrLabel35.ExpressionBindings.AddRange(new Gui.ExpressionBinding[] {
            new Gui.ExpressionBinding("BeforePrint", "Text", "\'#\'")});
            this.xrLabel35.Font = new Tex.DXFont("MS UI Gothic", 11.25F);
            this.xrLabel35.LocationFloat = new DevExpress.Utils.PointFloat(21.99998F, 20F);
            this.xrLabel35.Name = "xrLabel35";
            this.xrLabel35.Padding = new PaddingInfo(5, 2, 0, 0, 100F);
            this.xrLabel35.SizeF = new System.Drawing.SizeF(14F, 17F);
            this.xrLabel35.StylePriority.UseBorders = false;
            this.xrLabel35.StylePriority.UseFont = false;
            this.xrLabel35.StylePriority.UsePadding = false;
            this.xrLabel35.StylePriority.UseTextAlignment = false;
            this.xrLabel35.Text = "#";
            this.xrLabel35.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrLabel35.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            // 
            // xrLabel54
            // 
            this.xrLabel54.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel54.ExpressionBindings.AddRange(new Gui.ExpressionBinding[] {
            new Gui.ExpressionBinding("BeforePrint", "Visible", "1"),
            new Gui.ExpressionBinding("BeforePrint", "Text", "\'Minutes\'")});
            this.xrLabel54.Font = new Tex.DXFont("MS UI Gothic", 11.25F);
            this.xrLabel54.LocationFloat = new DevExpress.Utils.PointFloat(614F, 2.000011F);
            this.xrLabel54.Name = "xrLabel54";
            this.xrLabel54.Padding = new PaddingInfo(4, 0, 0, 0, 100F);
            this.xrLabel54.SizeF = new System.Drawing.SizeF(133F, 17F);
            this.xrLabel54.StylePriority.UseBorders = false;
            this.xrLabel54.StylePriority.UseFont = false;
            this.xrLabel54.StylePriority.UsePadding = false;
            this.xrLabel54.StylePriority.UseTextAlignment = false;
            this.xrLabel54.Text = "Minutes";
            this.xrLabel54.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrLabel54.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrLabel54.Visible = false;
            // 
            // xrLabel55
            // 
            this.xrLabel55.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel55.ExpressionBindings.AddRange(new Gui.ExpressionBinding[] {
            new Gui.ExpressionBinding("BeforePrint", "Visible", "1"),
            new Gui.ExpressionBinding("BeforePrint", "Text", "\'Hours\'")});
            this.xrLabel55.Font = new Tex.DXFont("MS UI Gothic", 11.25F);
            this.xrLabel55.LocationFloat = new DevExpress.Utils.PointFloat(747.1F, 2.000013F);
            this.xrLabel55.Name = "xrLabel55";
            this.xrLabel55.Padding = new PaddingInfo(4, 0, 0, 0, 100F);
            this.xrLabel55.SizeF = new System.Drawing.SizeF(133F, 17F);
            this.xrLabel55.StylePriority.UseBorders = false;
            this.xrLabel55.StylePriority.UseFont = false;
            this.xrLabel55.StylePriority.UsePadding = false;
            this.xrLabel55.StylePriority.UseTextAlignment = false;
            this.xrLabel55.Text = "Hours";
            this.xrLabel55.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrLabel55.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            // 
            // xrLabel58
            // 
            this.xrLabel58.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel58.ExpressionBindings.AddRange(new Gui.ExpressionBinding[] {
            new Gui.ExpressionBinding("BeforePrint", "Visible", "1"),
            new Gui.ExpressionBinding("BeforePrint", "Text", "\'Minutes\'")});
            this.xrLabel58.Font = new Tex.DXFont("MS UI Gothic", 11.25F);
            this.xrLabel58.LocationFloat = new DevExpress.Utils.PointFloat(882.1001F, 2.000011F);
            this.xrLabel58.Name = "xrLabel58";
            this.xrLabel58.Padding = new PaddingInfo(4, 0, 0, 0, 100F);
            this.xrLabel58.SizeF = new System.Drawing.SizeF(133F, 17F);
            this.xrLabel58.StylePriority.UseBorders = false;
            this.xrLabel58.StylePriority.UseFont = false;
            this.xrLabel58.StylePriority.UsePadding = false;
            this.xrLabel58.StylePriority.UseTextAlignment = false;
            this.xrLabel58.Text = "Minutes";
            this.xrLabel58.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrLabel58.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrLabel58.Visible = false;
            // 
            // xrLabel57
            // 
            this.xrLabel57.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel57.ExpressionBindings.AddRange(new Gui.ExpressionBinding[] {
            new Gui.ExpressionBinding("BeforePrint", "Visible", "1"),
            new Gui.ExpressionBinding("BeforePrint", "Text", "\'Hours\'")});
            this.xrLabel57.Font = new Tex.DXFont("MS UI Gothic", 11.25F);
            this.xrLabel57.LocationFloat = new DevExpress.Utils.PointFloat(1014.1F, 2.000011F);
            this.xrLabel57.Name = "xrLabel57";
            this.xrLabel57.Padding = new PaddingInfo(4, 0, 0, 0, 100F);
            this.xrLabel57.SizeF = new System.Drawing.SizeF(133F, 17F);
            this.xrLabel57.StylePriority.UseBorders = false;
            this.xrLabel57.StylePriority.UseFont = false;
            this.xrLabel57.StylePriority.UsePadding = false;
            this.xrLabel57.StylePriority.UseTextAlignment = false;
            this.xrLabel57.Text = "Hours";
            this.xrLabel57.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrLabel57.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            // 
            // xrLabel56
            // 
            this.xrLabel56.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel56.ExpressionBindings.AddRange(new Gui.ExpressionBinding[] {
            new Gui.ExpressionBinding("BeforePrint", "Visible", "1"),
            new Gui.ExpressionBinding("BeforePrint", "Text", "\'Minutes\'")});
            this.xrLabel56.Font = new Tex.DXFont("MS UI Gothic", 11.25F);
            this.xrLabel56.LocationFloat = new DevExpress.Utils.PointFloat(614F, 20F);
            this.xrLabel56.Name = "xrLabel56";
            this.xrLabel56.Padding = new PaddingInfo(4, 0, 0, 0, 100F);
            this.xrLabel56.SizeF = new System.Drawing.SizeF(133F, 17F);
            this.xrLabel56.StylePriority.UseBorders = false;
            this.xrLabel56.StylePriority.UseFont = false;
            this.xrLabel56.StylePriority.UsePadding = false;
            this.xrLabel56.StylePriority.UseTextAlignment = false;
            this.xrLabel56.Text = "Minutes";
            this.xrLabel56.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrLabel56.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrLabel56.Visible = false;
            // 
            // xrLabel61
            // 
            this.xrLabel61.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel61.ExpressionBindings.AddRange(new Gui.ExpressionBinding[] {
            new Gui.ExpressionBinding("BeforePrint", "Visible", "1"),
            new Gui.ExpressionBinding("BeforePrint", "Text", "\'Hours\'")});
            this.xrLabel61.Font = new Tex.DXFont("MS UI Gothic", 11.25F);
            this.xrLabel61.LocationFloat = new DevExpress.Utils.PointFloat(480F, 20F);
            this.xrLabel61.Name = "xrLabel61";
            this.xrLabel61.Padding = new PaddingInfo(4, 0, 0, 0, 100F);
            this.xrLabel61.SizeF = new System.Drawing.SizeF(133F, 17F);
            this.xrLabel61.StylePriority.UseBorders = false;
            this.xrLabel61.StylePriority.UseFont = false;
            this.xrLabel61.StylePriority.UsePadding = false;
            this.xrLabel61.StylePriority.UseTextAlignment = false;
            this.xrLabel61.Text = "Hours";
            this.xrLabel61.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrLabel61.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            // 
            // xrLabel60
            // 
            this.xrLabel60.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel60.ExpressionBindings.AddRange(new Gui.ExpressionBinding[] {
            new Gui.ExpressionBinding("BeforePrint", "Visible", "1"),
            new Gui.ExpressionBinding("BeforePrint", "Text", "\'Minutes\'")});
            this.xrLabel60.Font = new Tex.DXFont("MS UI Gothic", 11.25F);
            this.xrLabel60.LocationFloat = new DevExpress.Utils.PointFloat(1414F, 20F);
            this.xrLabel60.Name = "xrLabel60";
            this.xrLabel60.Padding = new PaddingInfo(4, 0, 0, 0, 100F);
            this.xrLabel60.SizeF = new System.Drawing.SizeF(133F, 17F);
            this.xrLabel60.StylePriority.UseBorders = false;
            this.xrLabel60.StylePriority.UseFont = false;
            this.xrLabel60.StylePriority.UsePadding = false;
            this.xrLabel60.StylePriority.UseTextAlignment = false;
            this.xrLabel60.Text = "Minutes";
            this.xrLabel60.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrLabel60.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrLabel60.Visible = false;
            // 
            // xrLabel59
            // 
            this.xrLabel59.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel59.ExpressionBindings.AddRange(new Gui.ExpressionBinding[] {
            new Gui.ExpressionBinding("BeforePrint", "Visible", "1"),
            new Gui.ExpressionBinding("BeforePrint", "Text", "\'Hours\'")});
            this.xrLabel59.Font = new Tex.DXFont("MS UI Gothic", 11.25F);
            this.xrLabel59.LocationFloat = new DevExpress.Utils.PointFloat(1547.1F, 20F);
            this.xrLabel59.Name = "xrLabel59";
            this.xrLabel59.Padding = new PaddingInfo(4, 0, 0, 0, 100F);
            this.xrLabel59.SizeF = new System.Drawing.SizeF(133F, 17F);
            this.xrLabel59.StylePriority.UseBorders = false;
            this.xrLabel59.StylePriority.UseFont = false;
            this.xrLabel59.StylePriority.UsePadding = false;
            this.xrLabel59.StylePriority.UseTextAlignment = false;
            this.xrLabel59.Text = "Hours";
            this.xrLabel59.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrLabel59.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new Gui.XRControl[] {
            this.xrLine3});
            this.ReportFooter.HeightF = 19.58957F;
            this.ReportFooter.Name = "ReportFooter";
            // 
            // xrLine3
            // 
            this.xrLine3.LocationFloat = new DevExpress.Utils.PointFloat(21.99998F, 2.000003F);
            this.xrLine3.Name = "xrLine3";
            this.xrLine3.Padding = new PaddingInfo(0, 0, 1, 1, 100F);
            this.xrLine3.SizeF = new System.Drawing.SizeF(1962F, 17.58957F);
            // 
            // LaytimeVM
            // 
            this.LaytimeVM.DataSource = typeof(ViewModel.Laytime.LaytimeOperationGroupVM);
            this.LaytimeVM.Name = "LaytimeVM";
            // 
            // DetailReport1
            // 
            this.DetailReport1.Bands.AddRange(new Gui.Band[] {
            this.Detail2});
            this.DetailReport1.DataMember = "Group1.LaytimeOpeSeaNoonReportDetailCollection.LaytimeAndSantaisOpeSeaNoonReportDetailCollection";
            this.DetailReport1.DataSource = this.LaytimeVM;
            this.DetailReport1.Level = 5;
            this.DetailReport1.Name = "DetailReport1";
            // 
            // Detail2
            // 
            this.Detail2.Controls.AddRange(new Gui.XRControl[] {
            this.xrLine9,
            this.lbTotalAllowedDay,
            this.lbTotalAllowedHour,
            this.lbTotalAllowedMinute,
            this.lbTotalUsedDay,
            this.lbTotalUsedHour,
            this.lbTotalUsedMinute,
            this.lbTotalSavedDay,
            this.lbTotalSavedHour,
            this.lbTotalSavedMinute,
            this.xrLabel88,
            this.lbLaytimeMinute,
            this.lbLaytimeHour,
            this.lbLaytimeDay,
            this.xrLabel92,
            this.xrLabel93,
            this.xrLabel94,
            this.xrLabel95,
            this.xrLabel96,
            this.xrLabel97,
            this.xrLabel98,
            this.xrLabel99,
            this.lbTotalAmount});
            this.Detail2.HeightF = 17F;
            this.Detail2.Name = "Detail2";
            // 
            // xrLine9
            // 
            this.xrLine9.LocationFloat = new DevExpress.Utils.PointFloat(21.99998F, 0F);
            this.xrLine9.Name = "xrLine9";
            this.xrLine9.Padding = new PaddingInfo(0, 0, 1, 1, 100F);
            this.xrLine9.SizeF = new System.Drawing.SizeF(1936F, 17F);
            // 
            // lbTotalAllowedDay
            // 
            this.lbTotalAllowedDay.CanGrow = false;
            this.lbTotalAllowedDay.ExpressionBindings.AddRange(new Gui.ExpressionBinding[] {
            new Gui.ExpressionBinding("BeforePrint", "Text", "FormatString(\'{0:G0}\', [AllowDayTotal])")});
            this.lbTotalAllowedDay.Font = new Tex.DXFont("MS UI Gothic", 11.25F, Tex.DXFontStyle.Regular);
            this.lbTotalAllowedDay.LocationFloat = new DevExpress.Utils.PointFloat(1281.1F, 0F);
            this.lbTotalAllowedDay.Name = "lbTotalAllowedDay";
            this.lbTotalAllowedDay.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lbTotalAllowedDay.SizeF = new System.Drawing.SizeF(133F, 17F);
            this.lbTotalAllowedDay.StylePriority.UseBorders = false;
            this.lbTotalAllowedDay.StylePriority.UseFont = false;
            this.lbTotalAllowedDay.StylePriority.UsePadding = false;
            this.lbTotalAllowedDay.StylePriority.UseTextAlignment = false;
            this.lbTotalAllowedDay.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.lbTotalAllowedDay.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.lbTotalAllowedDay.BeforePrint += new Gui.BeforePrintEventHandler(this.TimeTable_Laytime_BeforePrint);
            // 
            // lbTotalAllowedHour
            // 
            this.lbTotalAllowedHour.CanGrow = false;
            this.lbTotalAllowedHour.ExpressionBindings.AddRange(new Gui.ExpressionBinding[] {
            new Gui.ExpressionBinding("BeforePrint", "Text", "FormatString(\'{0:##000}\', [AllowHourModTotal])")});
            this.lbTotalAllowedHour.Font = new Tex.DXFont("MS UI Gothic", 11.25F, Tex.DXFontStyle.Regular);
            this.lbTotalAllowedHour.LocationFloat = new DevExpress.Utils.PointFloat(1148.1F, 0F);
            this.lbTotalAllowedHour.Name = "lbTotalAllowedHour";
            this.lbTotalAllowedHour.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lbTotalAllowedHour.SizeF = new System.Drawing.SizeF(133F, 17F);
            this.lbTotalAllowedHour.StylePriority.UseBorders = false;
            this.lbTotalAllowedHour.StylePriority.UseFont = false;
            this.lbTotalAllowedHour.StylePriority.UsePadding = false;
            this.lbTotalAllowedHour.StylePriority.UseTextAlignment = false;
            this.lbTotalAllowedHour.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.lbTotalAllowedHour.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.lbTotalAllowedHour.BeforePrint += new Gui.BeforePrintEventHandler(this.TimeTable_Laytime_BeforePrint);
            // 
            // lbTotalAllowedMinute
            // 
            this.lbTotalAllowedMinute.CanGrow = false;
            this.lbTotalAllowedMinute.ExpressionBindings.AddRange(new Gui.ExpressionBinding[] {
            new Gui.ExpressionBinding("BeforePrint", "Text", "FormatString(\'{0:#000}\', [AllowMinuteModTotal])")});
            this.lbTotalAllowedMinute.Font = new Tex.DXFont("MS UI Gothic", 11.25F, Tex.DXFontStyle.Regular);
            this.lbTotalAllowedMinute.LocationFloat = new DevExpress.Utils.PointFloat(1015.1F, 0F);
            this.lbTotalAllowedMinute.Name = "lbTotalAllowedMinute";
            this.lbTotalAllowedMinute.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lbTotalAllowedMinute.SizeF = new System.Drawing.SizeF(133F, 17F);
            this.lbTotalAllowedMinute.StylePriority.UseBorders = false;
            this.lbTotalAllowedMinute.StylePriority.UseFont = false;
            this.lbTotalAllowedMinute.StylePriority.UsePadding = false;
            this.lbTotalAllowedMinute.StylePriority.UseTextAlignment = false;
            this.lbTotalAllowedMinute.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.lbTotalAllowedMinute.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.lbTotalAllowedMinute.BeforePrint += new Gui.BeforePrintEventHandler(this.TimeTable_Laytime_BeforePrint);
            // 
            // lbTotalUsedDay
            // 
            this.lbTotalUsedDay.CanGrow = false;
            this.lbTotalUsedDay.ExpressionBindings.AddRange(new Gui.ExpressionBinding[] {
            new Gui.ExpressionBinding("BeforePrint", "Text", "FormatString(\'{0:G0}\', [UsedDayTotal])")});
            this.lbTotalUsedDay.Font = new Tex.DXFont("MS UI Gothic", 11.25F, Tex.DXFontStyle.Regular);
            this.lbTotalUsedDay.LocationFloat = new DevExpress.Utils.PointFloat(749.1F, 0F);
            this.lbTotalUsedDay.Name = "lbTotalUsedDay";
            this.lbTotalUsedDay.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lbTotalUsedDay.SizeF = new System.Drawing.SizeF(133F, 17F);
            this.lbTotalUsedDay.StylePriority.UseBorders = false;
            this.lbTotalUsedDay.StylePriority.UseFont = false;
            this.lbTotalUsedDay.StylePriority.UsePadding = false;
            this.lbTotalUsedDay.StylePriority.UseTextAlignment = false;
            this.lbTotalUsedDay.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.lbTotalUsedDay.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.lbTotalUsedDay.BeforePrint += new Gui.BeforePrintEventHandler(this.TimeTable_Laytime_BeforePrint);
            // 
            // lbTotalUsedHour
            // 
            this.lbTotalUsedHour.CanGrow = false;
            this.lbTotalUsedHour.ExpressionBindings.AddRange(new Gui.ExpressionBinding[] {
            new Gui.ExpressionBinding("BeforePrint", "Text", "FormatString(\'{0:##000}\', [UsedHourModTotal])")});
            this.lbTotalUsedHour.Font = new Tex.DXFont("MS UI Gothic", 11.25F, Tex.DXFontStyle.Regular);
            this.lbTotalUsedHour.LocationFloat = new DevExpress.Utils.PointFloat(882.1001F, 0F);
            this.lbTotalUsedHour.Name = "lbTotalUsedHour";
            this.lbTotalUsedHour.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lbTotalUsedHour.SizeF = new System.Drawing.SizeF(133F, 17F);
            this.lbTotalUsedHour.StylePriority.UseBorders = false;
            this.lbTotalUsedHour.StylePriority.UseFont = false;
            this.lbTotalUsedHour.StylePriority.UsePadding = false;
            this.lbTotalUsedHour.StylePriority.UseTextAlignment = false;
            this.lbTotalUsedHour.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.lbTotalUsedHour.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.lbTotalUsedHour.BeforePrint += new Gui.BeforePrintEventHandler(this.TimeTable_Laytime_BeforePrint);
            // 
            // lbTotalUsedMinute
            // 
            this.lbTotalUsedMinute.CanGrow = false;
            this.lbTotalUsedMinute.ExpressionBindings.AddRange(new Gui.ExpressionBinding[] {
            new Gui.ExpressionBinding("BeforePrint", "Text", "FormatString(\'{0:#000}\', [UsedMinuteModTotal])")});
            this.lbTotalUsedMinute.Font = new Tex.DXFont("MS UI Gothic", 11.25F, Tex.DXFontStyle.Regular);
            this.lbTotalUsedMinute.LocationFloat = new DevExpress.Utils.PointFloat(614F, 0F);
            this.lbTotalUsedMinute.Name = "lbTotalUsedMinute";
            this.lbTotalUsedMinute.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lbTotalUsedMinute.SizeF = new System.Drawing.SizeF(133F, 17F);
            this.lbTotalUsedMinute.StylePriority.UseBorders = false;
            this.lbTotalUsedMinute.StylePriority.UseFont = false;
            this.lbTotalUsedMinute.StylePriority.UsePadding = false;
            this.lbTotalUsedMinute.StylePriority.UseTextAlignment = false;
            this.lbTotalUsedMinute.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.lbTotalUsedMinute.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.lbTotalUsedMinute.BeforePrint += new Gui.BeforePrintEventHandler(this.TimeTable_Laytime_BeforePrint);
            // 
            // lbTotalSavedDay
            // 
            this.lbTotalSavedDay.CanGrow = false;
            this.lbTotalSavedDay.ExpressionBindings.AddRange(new Gui.ExpressionBinding[] {
            new Gui.ExpressionBinding("BeforePrint", "Text", "FormatString(\'{0:G0}\', [SavedDayTotal])")});
            this.lbTotalSavedDay.Font = new Tex.DXFont("MS UI Gothic", 11.25F, Tex.DXFontStyle.Regular);
            this.lbTotalSavedDay.LocationFloat = new DevExpress.Utils.PointFloat(216.1001F, 0F);
            this.lbTotalSavedDay.Name = "lbTotalSavedDay";
            this.lbTotalSavedDay.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lbTotalSavedDay.SizeF = new System.Drawing.SizeF(133F, 17F);
            this.lbTotalSavedDay.StylePriority.UseBorders = false;
            this.lbTotalSavedDay.StylePriority.UseFont = false;
            this.lbTotalSavedDay.StylePriority.UsePadding = false;
            this.lbTotalSavedDay.StylePriority.UseTextAlignment = false;
            this.lbTotalSavedDay.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.lbTotalSavedDay.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.lbTotalSavedDay.BeforePrint += new Gui.BeforePrintEventHandler(this.TimeTable_LaytimeSaved_BeforePrint);
            // 
            // lbTotalSavedHour
            // 
            this.lbTotalSavedHour.CanGrow = false;
            this.lbTotalSavedHour.ExpressionBindings.AddRange(new Gui.ExpressionBinding[] {
            new Gui.ExpressionBinding("BeforePrint", "Text", "FormatString(\'{0:##000}\', [SavedHourModTotal])")});
            this.lbTotalSavedHour.Font = new Tex.DXFont("MS UI Gothic", 11.25F, Tex.DXFontStyle.Regular);
            this.lbTotalSavedHour.LocationFloat = new DevExpress.Utils.PointFloat(349.1F, 0F);
            this.lbTotalSavedHour.Name = "lbTotalSavedHour";
            this.lbTotalSavedHour.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lbTotalSavedHour.SizeF = new System.Drawing.SizeF(133F, 17F);
            this.lbTotalSavedHour.StylePriority.UseBorders = false;
            this.lbTotalSavedHour.StylePriority.UseFont = false;
            this.lbTotalSavedHour.StylePriority.UsePadding = false;
            this.lbTotalSavedHour.StylePriority.UseTextAlignment = false;
            this.lbTotalSavedHour.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.lbTotalSavedHour.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.lbTotalSavedHour.BeforePrint += new Gui.BeforePrintEventHandler(this.TimeTable_LaytimeSaved_BeforePrint);
            // 
            // lbTotalSavedMinute
            // 
            this.lbTotalSavedMinute.CanGrow = false;
            this.lbTotalSavedMinute.ExpressionBindings.AddRange(new Gui.ExpressionBinding[] {
            new Gui.ExpressionBinding("BeforePrint", "Text", "FormatString(\'{0:#000}\', [SavedMinuteTotal])")});
            this.lbTotalSavedMinute.Font = new Tex.DXFont("MS UI Gothic", 11.25F, Tex.DXFontStyle.Regular);
            this.lbTotalSavedMinute.LocationFloat = new DevExpress.Utils.PointFloat(482.1001F, 0F);
            this.lbTotalSavedMinute.Name = "lbTotalSavedMinute";
            this.lbTotalSavedMinute.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lbTotalSavedMinute.SizeF = new System.Drawing.SizeF(133F, 17F);
            this.lbTotalSavedMinute.StylePriority.UseBorders = false;
            this.lbTotalSavedMinute.StylePriority.UseFont = false;
            this.lbTotalSavedMinute.StylePriority.UsePadding = false;
            this.lbTotalSavedMinute.StylePriority.UseTextAlignment = false;
            this.lbTotalSavedMinute.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.lbTotalSavedMinute.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.lbTotalSavedMinute.BeforePrint += new Gui.BeforePrintEventHandler(this.TimeTable_LaytimeSaved_BeforePrint);
            // 
            // xrLabel88
            // 
            this.xrLabel88.Font = new Tex.DXFont("MS UI Gothic", 11.25F, Tex.DXFontStyle.Bold);
            this.xrLabel88.LocationFloat = new DevExpress.Utils.PointFloat(15.10324F, 0F);
            this.xrLabel88.Name = "xrLabel88";
            this.xrLabel88.Padding = new PaddingInfo(2, 7, 0, 0, 100F);
            this.xrLabel88.SizeF = new System.Drawing.SizeF(203.0969F, 17F);
            this.xrLabel88.StylePriority.UseFont = false;
            this.xrLabel88.StylePriority.UsePadding = false;
            this.xrLabel88.StylePriority.UseTextAlignment = false;
            this.xrLabel88.Text = "Total";
            this.xrLabel88.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lbLaytimeMinute
            // 
            this.lbLaytimeMinute.CanGrow = false;
            this.lbLaytimeMinute.Font = new Tex.DXFont("MS UI Gothic", 11.25F, Tex.DXFontStyle.Regular, Tex.DXGraphicsUnit.Point, new Tex.DXFontAdditionalProperty("GdiCharSet", ((byte)(0))));
            this.lbLaytimeMinute.LocationFloat = new DevExpress.Utils.PointFloat(218.1001F, 3.000162F);
            this.lbLaytimeMinute.Name = "lbLaytimeMinute";
            this.lbLaytimeMinute.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lbLaytimeMinute.SizeF = new System.Drawing.SizeF(2F, 2F);
            this.lbLaytimeMinute.StylePriority.UseBorders = false;
            this.lbLaytimeMinute.StylePriority.UseFont = false;
            this.lbLaytimeMinute.StylePriority.UsePadding = false;
            this.lbLaytimeMinute.StylePriority.UseTextAlignment = false;
            this.lbLaytimeMinute.Text = "lbSavedMinute";
            this.lbLaytimeMinute.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.lbLaytimeMinute.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.lbLaytimeMinute.BeforePrint += new Gui.BeforePrintEventHandler(this.TotalLaytime_BeforePrint);
            // 
            // lbLaytimeHour
            // 
            this.lbLaytimeHour.CanGrow = false;
            this.lbLaytimeHour.Font = new Tex.DXFont("MS UI Gothic", 11.25F, Tex.DXFontStyle.Regular, Tex.DXGraphicsUnit.Point, new Tex.DXFontAdditionalProperty("GdiCharSet", ((byte)(0))));
            this.lbLaytimeHour.LocationFloat = new DevExpress.Utils.PointFloat(352.1001F, 3.000162F);
            this.lbLaytimeHour.Name = "lbLaytimeHour";
            this.lbLaytimeHour.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lbLaytimeHour.SizeF = new System.Drawing.SizeF(2F, 2F);
            this.lbLaytimeHour.StylePriority.UseBorders = false;
            this.lbLaytimeHour.StylePriority.UseFont = false;
            this.lbLaytimeHour.StylePriority.UsePadding = false;
            this.lbLaytimeHour.StylePriority.UseTextAlignment = false;
            this.lbLaytimeHour.Text = "lbSavedHour";
            this.lbLaytimeHour.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.lbLaytimeHour.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.lbLaytimeHour.BeforePrint += new Gui.BeforePrintEventHandler(this.TotalLaytime_BeforePrint);
            // 
            // lbLaytimeDay
            // 
            this.lbLaytimeDay.CanGrow = false;
            this.lbLaytimeDay.Font = new Tex.DXFont("MS UI Gothic", 11.25F, Tex.DXFontStyle.Regular, Tex.DXGraphicsUnit.Point, new Tex.DXFontAdditionalProperty("GdiCharSet", ((byte)(0))));
            this.lbLaytimeDay.LocationFloat = new DevExpress.Utils.PointFloat(485.1001F, 3.000162F);
            this.lbLaytimeDay.Name = "lbLaytimeDay";
            this.lbLaytimeDay.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lbLaytimeDay.SizeF = new System.Drawing.SizeF(0F, 2F);
            this.lbLaytimeDay.StylePriority.UseBorders = false;
            this.lbLaytimeDay.StylePriority.UseFont = false;
            this.lbLaytimeDay.StylePriority.UsePadding = false;
            this.lbLaytimeDay.StylePriority.UseTextAlignment = false;
            this.lbLaytimeDay.Text = "lbSavedDay";
            this.lbLaytimeDay.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.lbLaytimeDay.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.lbLaytimeDay.BeforePrint += new Gui.BeforePrintEventHandler(this.TotalLaytime_BeforePrint);
            // 
            // xrLabel92
            // 
            this.xrLabel92.Font = new Tex.DXFont("MS UI Gothic", 11.25F, Tex.DXFontStyle.Bold);
            this.xrLabel92.LocationFloat = new DevExpress.Utils.PointFloat(486.1001F, 3.000033F);
            this.xrLabel92.Name = "xrLabel92";
            this.xrLabel92.Padding = new PaddingInfo(2, 7, 0, 0, 100F);
            this.xrLabel92.SizeF = new System.Drawing.SizeF(224F, 2F);
            this.xrLabel92.StylePriority.UseFont = false;
            this.xrLabel92.StylePriority.UsePadding = false;
            this.xrLabel92.StylePriority.UseTextAlignment = false;
            this.xrLabel92.Text = "Days";
            this.xrLabel92.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel93
            // 
            this.xrLabel93.Font = new Tex.DXFont("MS UI Gothic", 11.25F);
            this.xrLabel93.LocationFloat = new DevExpress.Utils.PointFloat(620.1001F, 2.999807F);
            this.xrLabel93.Name = "xrLabel93";
            this.xrLabel93.Padding = new PaddingInfo(5, 2, 0, 0, 100F);
            this.xrLabel93.SizeF = new System.Drawing.SizeF(133F, 2F);
            this.xrLabel93.StylePriority.UseFont = false;
            this.xrLabel93.StylePriority.UsePadding = false;
            this.xrLabel93.StylePriority.UseTextAlignment = false;
            this.xrLabel93.Text = "Minutes";
            this.xrLabel93.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel94
            // 
            this.xrLabel94.Font = new Tex.DXFont("MS UI Gothic", 11.25F);
            this.xrLabel94.LocationFloat = new DevExpress.Utils.PointFloat(753.1001F, 3.000017F);
            this.xrLabel94.Name = "xrLabel94";
            this.xrLabel94.Padding = new PaddingInfo(5, 2, 0, 0, 100F);
            this.xrLabel94.SizeF = new System.Drawing.SizeF(133F, 2F);
            this.xrLabel94.StylePriority.UseFont = false;
            this.xrLabel94.StylePriority.UsePadding = false;
            this.xrLabel94.StylePriority.UseTextAlignment = false;
            this.xrLabel94.Text = "Hours";
            this.xrLabel94.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel95
            // 
            this.xrLabel95.Font = new Tex.DXFont("MS UI Gothic", 11.25F);
            this.xrLabel95.LocationFloat = new DevExpress.Utils.PointFloat(886.1001F, 3.000033F);
            this.xrLabel95.Name = "xrLabel95";
            this.xrLabel95.Padding = new PaddingInfo(5, 2, 0, 0, 100F);
            this.xrLabel95.SizeF = new System.Drawing.SizeF(186F, 2F);
            this.xrLabel95.StylePriority.UseFont = false;
            this.xrLabel95.StylePriority.UsePadding = false;
            this.xrLabel95.StylePriority.UseTextAlignment = false;
            this.xrLabel95.Text = "Minutes";
            this.xrLabel95.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel96
            // 
            this.xrLabel96.Font = new Tex.DXFont("MS UI Gothic", 11.25F);
            this.xrLabel96.LocationFloat = new DevExpress.Utils.PointFloat(1015.1F, 3.000031F);
            this.xrLabel96.Name = "xrLabel96";
            this.xrLabel96.Padding = new PaddingInfo(5, 2, 0, 0, 100F);
            this.xrLabel96.SizeF = new System.Drawing.SizeF(133F, 2F);
            this.xrLabel96.StylePriority.UseFont = false;
            this.xrLabel96.StylePriority.UsePadding = false;
            this.xrLabel96.StylePriority.UseTextAlignment = false;
            this.xrLabel96.Text = "Hours";
            this.xrLabel96.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel97
            // 
            this.xrLabel97.CanGrow = false;
            this.xrLabel97.ExpressionBindings.AddRange(new Gui.ExpressionBinding[] {
            new Gui.ExpressionBinding("BeforePrint", "Text", "FormatString(\'{0:0.0#}\', [SavedDayTotal] + ([SavedHourTotal] / 24.0) + ([SavedMin" +
                    "uteTotal] / 1440.0))")});
            this.xrLabel97.Font = new Tex.DXFont("MS UI Gothic", 11.25F, Tex.DXFontStyle.Regular);
            this.xrLabel97.LocationFloat = new DevExpress.Utils.PointFloat(215.0805F, 0F);
            this.xrLabel97.Name = "xrLabel97";
            this.xrLabel97.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel97.SizeF = new System.Drawing.SizeF(172F, 2F);
            this.xrLabel97.StylePriority.UseBorders = false;
            this.xrLabel97.StylePriority.UseFont = false;
            this.xrLabel97.StylePriority.UsePadding = false;
            this.xrLabel97.StylePriority.UseTextAlignment = false;
            this.xrLabel97.Text = "xrLabel95";
            this.xrLabel97.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel97.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            // 
            // xrLabel98
            // 
            this.xrLabel98.CanGrow = false;
            this.xrLabel98.ExpressionBindings.AddRange(new Gui.ExpressionBinding[] {
            new Gui.ExpressionBinding("BeforePrint", "Text", "FormatString(\'{0:0.0#}\', [UsedDayTotal] + ([UsedHourModTotal] / 24.0) + ([UsedMinut" +
                    "eModTotal] / 1440.0))")});
            this.xrLabel98.Font = new Tex.DXFont("MS UI Gothic", 11.25F, Tex.DXFontStyle.Regular);
            this.xrLabel98.LocationFloat = new DevExpress.Utils.PointFloat(615.1001F, 0F);
            this.xrLabel98.Name = "xrLabel98";
            this.xrLabel98.Padding = new PaddingInfo(5, 2, 0, 0, 100F);
            this.xrLabel98.SizeF = new System.Drawing.SizeF(667F, 2F);
            this.xrLabel98.StylePriority.UseBorders = false;
            this.xrLabel98.StylePriority.UseFont = false;
            this.xrLabel98.StylePriority.UsePadding = false;
            this.xrLabel98.StylePriority.UseTextAlignment = false;
            this.xrLabel98.Text = "xrLabel95";
            this.xrLabel98.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel98.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            // 
            // xrLabel99
            // 
            this.xrLabel99.ExpressionBindings.AddRange(new Gui.ExpressionBinding[] {
            new Gui.ExpressionBinding("BeforePrint", "Visible", "FormatString(\'{0}\', [Count])")});
            this.xrLabel99.Font = new Tex.DXFont("MS UI Gothic", 11.25F, Tex.DXFontStyle.Bold);
            this.xrLabel99.LocationFloat = new DevExpress.Utils.PointFloat(1815.1F, 0F);
            this.xrLabel99.Name = "xrLabel99";
            this.xrLabel99.Padding = new PaddingInfo(2, 7, 0, 0, 100F);
            this.xrLabel99.SizeF = new System.Drawing.SizeF(169F, 2F);
            this.xrLabel99.StylePriority.UseBorders = false;
            this.xrLabel99.StylePriority.UseFont = false;
            this.xrLabel99.StylePriority.UsePadding = false;
            this.xrLabel99.StylePriority.UseTextAlignment = false;
            this.xrLabel99.Text = "xrLabel95";
            this.xrLabel99.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lbTotalAmount
            // 
            this.lbTotalAmount.CanGrow = false;
            this.lbTotalAmount.Font = new Tex.DXFont("MS UI Gothic", 11.25F, Tex.DXFontStyle.Regular);
            this.lbTotalAmount.LocationFloat = new DevExpress.Utils.PointFloat(1282.1F, 3.000171F);
            this.lbTotalAmount.Name = "lbTotalAmount";
            this.lbTotalAmount.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lbTotalAmount.SizeF = new System.Drawing.SizeF(236F, 2F);
            this.lbTotalAmount.StylePriority.UseBorders = false;
            this.lbTotalAmount.StylePriority.UseFont = false;
            this.lbTotalAmount.StylePriority.UsePadding = false;
            this.lbTotalAmount.StylePriority.UseTextAlignment = false;
            this.lbTotalAmount.Text = "lbSavedDay";
            this.lbTotalAmount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.lbTotalAmount.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.lbTotalAmount.BeforePrint += new Gui.BeforePrintEventHandler(this.TotalDemDesAmount_BeforePrint);
            // 
            // DetailReport2
            // 
            this.DetailReport2.Bands.AddRange(new Gui.Band[] {
            this.Detail3});
            this.DetailReport2.DataMember = "Group1.LaytimeOpeSeaNoonReportDetailCollection.LaytimeAndSantaisOpeSeaNoonReportDetailCollection.LaytimeAndSantaisOpeSeaNoonReportDetailRateCollection";
            this.DetailReport2.DataSource = this.LaytimeVM;
            this.DetailReport2.Level = 0;
            this.DetailReport2.Name = "DetailReport2";
            // 
            // Detail3
            // 
            this.Detail3.Controls.AddRange(new Gui.XRControl[] {
            this.xrLabel4,
            this.xrLabel2,
            this.xrLabel5,
            this.xrLabel10,
            this.xrLabel15,
            this.xrLabel7,
            this.xrLabel22,
            this.lbDespatchRate,
            this.lbDemurrageRate,
            this.xrLabel17});
            this.Detail3.HeightF = 14F;
            this.Detail3.Name = "Detail3";
            // 
            // xrLabel4
            // 
            this.xrLabel4.Font = new Tex.DXFont("MS UI Gothic", 11.25F, Tex.DXFontStyle.Bold);
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(21.99998F, 2.999984F);
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel4.SizeF = new System.Drawing.SizeF(172F, 11F);
            this.xrLabel4.StylePriority.UseBorders = false;
            this.xrLabel4.StylePriority.UseFont = false;
            this.xrLabel4.StylePriority.UsePadding = false;
            this.xrLabel4.StylePriority.UseTextAlignment = false;
            this.xrLabel4.Text = "Demurrage";
            this.xrLabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel4.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            // 
            // xrLabel2
            // 
            this.xrLabel2.Font = new Tex.DXFont("MS UI Gothic", 11.25F, Tex.DXFontStyle.Bold);
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(21.99997F, 1.000025F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(338F, 13F);
            this.xrLabel2.StylePriority.UseBorders = false;
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.StylePriority.UsePadding = false;
            this.xrLabel2.StylePriority.UseTextAlignment = false;
            this.xrLabel2.Text = "Despatch";
            this.xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel2.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            // 
            // xrLabel5
            // 
            this.xrLabel5.CanGrow = false;
            this.xrLabel5.ExpressionBindings.AddRange(new Gui.ExpressionBinding[] {
            new Gui.ExpressionBinding("BeforePrint", "Text", "FormatString(\'{0:n2}\', [TotalLaytimeUsedDay])")});
            this.xrLabel5.Font = new Tex.DXFont("MS UI Gothic", 11.25F, Tex.DXFontStyle.Regular);
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(215.0805F, 2.999978F);
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel5.SizeF = new System.Drawing.SizeF(172F, 11F);
            this.xrLabel5.StylePriority.UseBorders = false;
            this.xrLabel5.StylePriority.UseFont = false;
            this.xrLabel5.StylePriority.UsePadding = false;
            this.xrLabel5.StylePriority.UseTextAlignment = false;
            this.xrLabel5.Text = "0.00";
            this.xrLabel5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel5.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            // 
            // xrLabel10
            // 
            this.xrLabel10.CanGrow = false;
            this.xrLabel10.ExpressionBindings.AddRange(new Gui.ExpressionBinding[] {
            new Gui.ExpressionBinding("BeforePrint", "Text", "\'Amount (USD)\'")});
            this.xrLabel10.Font = new Tex.DXFont("MS UI Gothic", 11.25F, Tex.DXFontStyle.Regular);
            this.xrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(1282.1F, 3.000009F);
            this.xrLabel10.Name = "xrLabel10";
            this.xrLabel10.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel10.SizeF = new System.Drawing.SizeF(172F, 11F);
            this.xrLabel10.StylePriority.UseBorders = false;
            this.xrLabel10.StylePriority.UseFont = false;
            this.xrLabel10.StylePriority.UsePadding = false;
            this.xrLabel10.StylePriority.UseTextAlignment = false;
            this.xrLabel10.Text = "Amount (USD)";
            this.xrLabel10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel10.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            // 
            // xrLabel15
            // 
            this.xrLabel15.CanGrow = false;
            this.xrLabel15.ExpressionBindings.AddRange(new Gui.ExpressionBinding[] {
            new Gui.ExpressionBinding("BeforePrint", "Text", "FormatString(\'{0:n2}\', [TotalLaytimeUsedDemurrage])")});
            this.xrLabel15.Font = new Tex.DXFont("MS UI Gothic", 11.25F, Tex.DXFontStyle.Regular);
            this.xrLabel15.LocationFloat = new DevExpress.Utils.PointFloat(1455.1F, 2.99999F);
            this.xrLabel15.Name = "xrLabel15";
            this.xrLabel15.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel15.SizeF = new System.Drawing.SizeF(169F, 11F);
            this.xrLabel15.StylePriority.UseBorders = false;
            this.xrLabel15.StylePriority.UseFont = false;
            this.xrLabel15.StylePriority.UsePadding = false;
            this.xrLabel15.StylePriority.UseTextAlignment = false;
            this.xrLabel15.Text = "0.00";
            this.xrLabel15.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel15.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            // 
            // xrLabel7
            // 
            this.xrLabel7.Font = new Tex.DXFont("MS UI Gothic", 11.25F, Tex.DXFontStyle.Bold);
            this.xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(21.99998F, 16.00009F);
            this.xrLabel7.Name = "xrLabel7";
            this.xrLabel7.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel7.SizeF = new System.Drawing.SizeF(172F, 11F);
            this.xrLabel7.StylePriority.UseBorders = false;
            this.xrLabel7.StylePriority.UseFont = false;
            this.xrLabel7.StylePriority.UsePadding = false;
            this.xrLabel7.StylePriority.UseTextAlignment = false;
            this.xrLabel7.Text = "Rate";
            this.xrLabel7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel7.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            // 
            // xrLabel22
            // 
            this.xrLabel22.Font = new Tex.DXFont("MS UI Gothic", 11.25F, Tex.DXFontStyle.Bold);
            this.xrLabel22.LocationFloat = new DevExpress.Utils.PointFloat(601.0001F, 30.00018F);
            this.xrLabel22.Name = "xrLabel22";
            this.xrLabel22.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel22.SizeF = new System.Drawing.SizeF(338F, 13F);
            this.xrLabel22.StylePriority.UseBorders = false;
            this.xrLabel22.StylePriority.UseFont = false;
            this.xrLabel22.StylePriority.UsePadding = false;
            this.xrLabel22.StylePriority.UseTextAlignment = false;
            this.xrLabel22.Text = "Rate";
            this.xrLabel22.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel22.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            // 
            // lbDespatchRate
            // 
            this.lbDespatchRate.CanGrow = false;
            this.lbDespatchRate.ExpressionBindings.AddRange(new Gui.ExpressionBinding[] {
            new Gui.ExpressionBinding("BeforePrint", "Text", "FormatString(\'{0:N2}\',[NORHireRate])")});
            this.lbDespatchRate.Font = new Tex.DXFont("MS UI Gothic", 11.25F, Tex.DXFontStyle.Regular);
            this.lbDespatchRate.LocationFloat = new DevExpress.Utils.PointFloat(215.0805F, 15.99968F);
            this.lbDespatchRate.Name = "lbDespatchRate";
            this.lbDespatchRate.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lbDespatchRate.SizeF = new System.Drawing.SizeF(172F, 11F);
            this.lbDespatchRate.StylePriority.UseBorders = false;
            this.lbDespatchRate.StylePriority.UseFont = false;
            this.lbDespatchRate.StylePriority.UsePadding = false;
            this.lbDespatchRate.StylePriority.UseTextAlignment = false;
            this.lbDespatchRate.Text = "0.00";
            this.lbDespatchRate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.lbDespatchRate.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.lbDespatchRate.BeforePrint += new Gui.BeforePrintEventHandler(this.DemDesRate_BeforePrint);
            // 
            // lbDemurrageRate
            // 
            this.lbDemurrageRate.CanGrow = false;
            this.lbDemurrageRate.ExpressionBindings.AddRange(new Gui.ExpressionBinding[] {
            new Gui.ExpressionBinding("BeforePrint", "Text", "FormatString(\'{0:N2}\', [HireRate])")});
            this.lbDemurrageRate.Font = new Tex.DXFont("MS UI Gothic", 11.25F, Tex.DXFontStyle.Regular);
            this.lbDemurrageRate.LocationFloat = new DevExpress.Utils.PointFloat(1282.1F, 16.00009F);
            this.lbDemurrageRate.Name = "lbDemurrageRate";
            this.lbDemurrageRate.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lbDemurrageRate.SizeF = new System.Drawing.SizeF(172F, 11F);
            this.lbDemurrageRate.StylePriority.UseBorders = false;
            this.lbDemurrageRate.StylePriority.UseFont = false;
            this.lbDemurrageRate.StylePriority.UsePadding = false;
            this.lbDemurrageRate.StylePriority.UseTextAlignment = false;
            this.lbDemurrageRate.Text = "0.00";
            this.lbDemurrageRate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.lbDemurrageRate.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.lbDemurrageRate.BeforePrint += new Gui.BeforePrintEventHandler(this.DemDesRate_BeforePrint);
            // 
            // xrLabel17
            // 
            this.xrLabel17.Font = new Tex.DXFont("MS UI Gothic", 11.25F, Tex.DXFontStyle.Bold);
            this.xrLabel17.LocationFloat = new DevExpress.Utils.PointFloat(21.99998F, 29.00009F);
            this.xrLabel17.Name = "xrLabel17";
            this.xrLabel17.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel17.SizeF = new System.Drawing.SizeF(172F, 11F);
            this.xrLabel17.StylePriority.UseBorders = false;
            this.xrLabel17.StylePriority.UseFont = false;
            this.xrLabel17.StylePriority.UsePadding = false;
            this.xrLabel17.StylePriority.UseTextAlignment = false;
            this.xrLabel17.Text = "Rate";
            this.xrLabel17.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel17.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            // 
            // DetailReport3
            // 
            this.DetailReport3.Bands.AddRange(new Gui.Band[] {
            this.Detail4,
            this.ReportHeader1,
            this.ReportFooter2});
            this.DetailReport3.DataMember = "Group1.LaytimeOpeSeaNoonReportDetailCollection";
            this.DetailReport3.DataSource = this.LaytimeVM;
            this.DetailReport3.Level = 1;
            this.DetailReport3.Name = "DetailReport3";
            // 
            // Detail4
            // 
            this.Detail4.Controls.AddRange(new Gui.XRControl[] {
            this.xrTable2});
            this.Detail4.HeightF = 17F;
            this.Detail4.Name = "Detail4";
            // 
            // xrTable2
            // 
            this.xrTable2.Font = new Tex.DXFont("MS UI Gothic", 9.75F);
            this.xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(21.99998F, 0F);
            this.xrTable2.Name = "xrTable2";
            this.xrTable2.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTable2.Rows.AddRange(new Gui.XRTableRow[] {
            this.xrTableRow2});
            this.xrTable2.SizeF = new System.Drawing.SizeF(1950F, 17F);
            this.xrTable2.StylePriority.UseFont = false;
            this.xrTable2.StylePriority.UsePadding = false;
            this.xrTable2.StylePriority.UseTextAlignment = false;
            this.xrTable2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new Gui.XRTableCell[] {
            this.xrTableCell7,
            this.tcCpPortName,
            this.xrTableCell9,
            this.xrTableCell10,
            this.xrTableCell13,
            this.xrTableCell11,
            this.xrTableCell12});
            this.xrTableRow2.Font = new Tex.DXFont("MS UI Gothic", 9.75F, Tex.DXFontStyle.Regular);
            this.xrTableRow2.HeightF = 17F;
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.StylePriority.UseFont = false;
            this.xrTableRow2.Weight = 7;
            // 
            // xrTableCell7
            // 
            this.xrTableCell7.CanGrow = false;
            this.xrTableCell7.ExpressionBindings.AddRange(new Gui.ExpressionBinding[] {
            new Gui.ExpressionBinding("BeforePrint", "Text", "iif([ItemNo]=1,\'Delay ramark : \' + [DelayRemark],\'\')")});
            this.xrTableCell7.Font = new Tex.DXFont("MS UI Gothic", 11.25F, Tex.DXFontStyle.Bold);
            this.xrTableCell7.StylePriority.UseFont = false;
            this.xrTableCell7.StylePriority.UseTextAlignment = false;
            this.xrTableCell7.Text = "xrTableCell7";
            this.xrTableCell7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell7.Weight = 0.64153930470783408;
            // 
            // tcCpPortName
            // 
            this.tcCpPortName.CanGrow = false;
            this.tcCpPortName.ExpressionBindings.AddRange(new Gui.ExpressionBinding[] {
            new Gui.ExpressionBinding("BeforePrint", "Visible", "1"),
            new Gui.ExpressionBinding("BeforePrint", "Borders", "LeftBottomRight"),
            new Gui.ExpressionBinding("BeforePrint", "BorderColor", "X\'Black\'"),
            new Gui.ExpressionBinding("BeforePrint", "Text", "[CpPortName]")});
            this.tcCpPortName.Font = new Tex.DXFont("MS UI Gothic", 11.25F);
            this.tcCpPortName.StylePriority.UseBorders = false;
            this.tcCpPortName.StylePriority.UseBorderColor = false;
            this.tcCpPortName.StylePriority.UseFont = false;
            this.tcCpPortName.StylePriority.UseTextAlignment = false;
            this.tcCpPortName.Text = "tcCpPortName";
            this.tcCpPortName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.tcCpPortName.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.tcCpPortName.Weight = 0.12918682683865443;
            // 
            // xrTableCell9
            // 
            this.xrTableCell9.CanGrow = false;
            this.xrTableCell9.ExpressionBindings.AddRange(new Gui.ExpressionBinding[] {
            new Gui.ExpressionBinding("BeforePrint", "Visible", "1"),
            new Gui.ExpressionBinding("BeforePrint", "Borders", "LeftBottomRight")});
            this.xrTableCell9.Font = new Tex.DXFont("MS UI Gothic", 11.25F);
            this.xrTableCell9.StylePriority.UseBorders = false;
            this.xrTableCell9.StylePriority.UseFont = false;
            this.xrTableCell9.StylePriority.UseTextAlignment = false;
            this.xrTableCell9.Text = "xrTableCell9";
            this.xrTableCell9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell9.Weight = 0.43493474606917455;
            // 
            // xrTableCell10
            // 
            this.xrTableCell10.CanGrow = false;
            this.xrTableCell10.ExpressionBindings.AddRange(new Gui.ExpressionBinding[] {
            new Gui.ExpressionBinding("BeforePrint", "Visible", "1"),
            new Gui.ExpressionBinding("BeforePrint", "Borders", "LeftBottomRight"),
            new Gui.ExpressionBinding("BeforePrint", "BorderColor", "iif(([Factor] * -1) = 1, X\'Black\', X\'Red\')")});
            this.xrTableCell10.Font = new Tex.DXFont("MS UI Gothic", 11.25F);
            this.xrTableCell10.StylePriority.UseBorders = false;
            this.xrTableCell10.StylePriority.UseBorderColor = false;
            this.xrTableCell10.StylePriority.UseFont = false;
            this.xrTableCell10.StylePriority.UseTextAlignment = false;
            this.xrTableCell10.Text = "xrTableCell10";
            this.xrTableCell10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell10.Weight = 0.22204132378354061;
            // 
            // xrTableCell13
            // 
            this.xrTableCell13.CanGrow = false;
            this.xrTableCell13.ExpressionBindings.AddRange(new Gui.ExpressionBinding[] {
            new Gui.ExpressionBinding("BeforePrint", "Visible", "1"),
            new Gui.ExpressionBinding("BeforePrint", "Borders", "LeftBottomRight"),
            new Gui.ExpressionBinding("BeforePrint", "BorderColor", "iif(([Factor] * -1) = 1, X\'Black\', X\'Red\')")});
            this.xrTableCell13.Font = new Tex.DXFont("MS UI Gothic", 11.25F);
            this.xrTableCell13.StylePriority.UseBorders = false;
            this.xrTableCell13.StylePriority.UseBorderColor = false;
            this.xrTableCell13.StylePriority.UseFont = false;
            this.xrTableCell13.StylePriority.UseTextAlignment = false;
            this.xrTableCell13.Text = "xrTableCell13";
            this.xrTableCell13.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell13.Weight = 0.14109235642196721;
            // 
            // xrTableCell11
            // 
            this.xrTableCell11.CanGrow = false;
            this.xrTableCell11.ExpressionBindings.AddRange(new Gui.ExpressionBinding[] {
            new Gui.ExpressionBinding("BeforePrint", "Visible", "1"),
            new Gui.ExpressionBinding("BeforePrint", "Borders", "LeftBottomRight"),
            new Gui.ExpressionBinding("BeforePrint", "Text", "FormatString(\'{0:Dd + d HH:mm}\', [Date], [Date], [Date])")});
            this.xrTableCell11.Font = new Tex.DXFont("MS UI Gothic", 11.25F);
            this.xrTableCell11.StylePriority.UseBorders = false;
            this.xrTableCell11.StylePriority.UseFont = false;
            this.xrTableCell11.StylePriority.UseTextAlignment = false;
            this.xrTableCell11.Text = "xrTableCell11";
            this.xrTableCell11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell11.Weight = 0.1396234372990935;
            // 
            // xrTableCell12
            // 
            this.xrTableCell12.CanGrow = false;
            this.xrTableCell12.ExpressionBindings.AddRange(new Gui.ExpressionBinding[] {
            new Gui.ExpressionBinding("BeforePrint", "Visible", "1"),
            new Gui.ExpressionBinding("BeforePrint", "Borders", "LeftBottomRight"),
            new Gui.ExpressionBinding("BeforePrint", "Text", "\'Source : \' + iif([GeneratedType] = \'Coversing\', \'Cover\', [GeneratedType])")});
            this.xrTableCell12.Font = new Tex.DXFont("MS UI Gothic", 11.25F);
            this.xrTableCell12.Padding = new PaddingInfo(5, 2, 0, 0, 100F);
            this.xrTableCell12.StylePriority.UseBorders = false;
            this.xrTableCell12.StylePriority.UseFont = false;
            this.xrTableCell12.StylePriority.UseTextAlignment = false;
            this.xrTableCell12.Text = "xrTableCell12";
            this.xrTableCell12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell12.Weight = 0.13666433630870779;
            // 
            // ReportHeader1
            // 
            this.ReportHeader1.Controls.AddRange(new Gui.XRControl[] {
            this.xrTable1,
            this.xrLabel11});
            this.ReportHeader1.HeightF = 21.35381F;
            this.ReportHeader1.Name = "ReportHeader1";
            // 
            // xrTable1
            // 
            this.xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(21.99997F, 0F);
            this.xrTable1.Name = "xrTable1";
            this.xrTable1.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTable1.Rows.AddRange(new Gui.XRTableRow[] {
            this.xrTableRow1});
            this.xrTable1.SizeF = new System.Drawing.SizeF(1939.098F, 17F);
            this.xrTable1.StylePriority.UsePadding = false;
            this.xrTable1.StylePriority.UseTextAlignment = false;
            this.xrTable1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new Gui.XRTableCell[] {
            this.xrTableCell1,
            this.xrTableCell2,
            this.xrTableCell3,
            this.xrTableCell4,
            this.xrTableCell5,
            this.xrTableCell6});
            this.xrTableRow1.ForeColor = System.Drawing.Color.Red;
            this.xrTableRow1.HeightF = 17F;
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.StyleName = "HeaderStyle";
            this.xrTableRow1.Weight = 0.87580650360359044;
            // 
            // xrTableCell1
            // 
            this.xrTableCell1.Font = new Tex.DXFont("MS UI Gothic", 11.25F);
            this.xrTableCell1.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.xrTableCell1.StylePriority.UseFont = false;
            this.xrTableCell1.StylePriority.UsePadding = false;
            this.xrTableCell1.Text = "xrTableCell1";
            this.xrTableCell1.Weight = 0.27440072259276275;
            // 
            // xrTableCell2
            // 
            this.xrTableCell2.ExpressionBindings.AddRange(new Gui.ExpressionBinding[] {
            new Gui.ExpressionBinding("BeforePrint", "Text", "\'Saved\' + \'(\' + [FactorName] + \')\'"),
            new Gui.ExpressionBinding("BeforePrint", "BackColor", "iif([SavedMinute] < 0, X\'Pink\', X\'White\')")});
            this.xrTableCell2.Font = new Tex.DXFont("MS UI Gothic", 11.25F, Tex.DXFontStyle.Bold);
            this.xrTableCell2.StylePriority.UseFont = false;
            this.xrTableCell2.StylePriority.UseTextAlignment = false;
            this.xrTableCell2.Text = "xrTableCell2";
            this.xrTableCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell2.Weight = 0.36666157476099807;
            // 
            // xrTableCell3
            // 
            this.xrTableCell3.ExpressionBindings.AddRange(new Gui.ExpressionBinding[] {
            new Gui.ExpressionBinding("BeforePrint", "BackColor", "iif([SavedHour] < 0, X\'Pink\', X\'White\')")});
            this.xrTableCell3.Font = new Tex.DXFont("MS UI Gothic", 11.25F);
            this.xrTableCell3.StylePriority.UseFont = false;
            this.xrTableCell3.Text = "xrTableCell3";
            this.xrTableCell3.Weight = 0.21270262163441454;
            // 
            // xrTableCell4
            // 
            this.xrTableCell4.ExpressionBindings.AddRange(new Gui.ExpressionBinding[] {
            new Gui.ExpressionBinding("BeforePrint", "Text", "\'Used\' + \'(\' + [LaytimeFactorName] + \')\'")});
            this.xrTableCell4.Font = new Tex.DXFont("MS UI Gothic", 11.25F, Tex.DXFontStyle.Bold);
            this.xrTableCell4.StylePriority.UseFont = false;
            this.xrTableCell4.StylePriority.UseTextAlignment = false;
            this.xrTableCell4.Text = "xrTableCell4";
            this.xrTableCell4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell4.Weight = 0.36666157476099807;
            // 
            // xrTableCell5
            // 
            this.xrTableCell5.ExpressionBindings.AddRange(new Gui.ExpressionBinding[] {
            new Gui.ExpressionBinding("BeforePrint", "BackColor", "iif([LaytimeHour] < 0, X\'Pink\', X\'White\')")});
            this.xrTableCell5.Font = new Tex.DXFont("MS UI Gothic", 11.25F);
            this.xrTableCell5.StylePriority.UseFont = false;
            this.xrTableCell5.Text = "xrTableCell5";
            this.xrTableCell5.Weight = 0.21270262163441454;
            // 
            // xrTableCell6
            // 
            this.xrTableCell6.Font = new Tex.DXFont("MS UI Gothic", 11.25F);
            this.xrTableCell6.StylePriority.UseFont = false;
            this.xrTableCell6.StylePriority.UseTextAlignment = false;
            this.xrTableCell6.Text = "xrTableCell6";
            this.xrTableCell6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell6.Weight = 0.32257803286956929;
            // 
            // xrLabel11
            // 
            this.xrLabel11.Font = new Tex.DXFont("MS UI Gothic", 8.25F, Tex.DXFontStyle.Bold);
            this.xrLabel11.LocationFloat = new DevExpress.Utils.PointFloat(22F, 2.2301F);
            this.xrLabel11.Name = "xrLabel11";
            this.xrLabel11.Padding = new PaddingInfo(0, 2, 0, 0, 100F);
            this.xrLabel11.SizeF = new System.Drawing.SizeF(222F, 2F);
            this.xrLabel11.StylePriority.UseFont = false;
            this.xrLabel11.StylePriority.UsePadding = false;
            this.xrLabel11.StylePriority.UseTextAlignment = false;
            this.xrLabel11.Text = "USED ON DESPATCH BASIS(P)";
            this.xrLabel11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // ReportFooter2
            // 
            this.ReportFooter2.Controls.AddRange(new Gui.XRControl[] {
            this.xrLine7});
            this.ReportFooter2.HeightF = 19.58957F;
            this.ReportFooter2.Name = "ReportFooter2";
            // 
            // xrLine7
            // 
            this.xrLine7.LocationFloat = new DevExpress.Utils.PointFloat(21.99998F, 2.000017F);
            this.xrLine7.Name = "xrLine7";
            this.xrLine7.Padding = new PaddingInfo(0, 0, 1, 1, 100F);
            this.xrLine7.SizeF = new System.Drawing.SizeF(1962F, 17.58957F);
            // 
            // DetailReport4
            // 
            this.DetailReport4.Bands.AddRange(new Gui.Band[] {
            this.Detail5,
            this.ReportHeader2,
            this.ReportFooter1});
            this.DetailReport4.DataMember = "Group1.LaytimeOpeSeaNoonReportDetailCollection.LaytimeOperationDetailViewModel";
            this.DetailReport4.DataSource = this.LaytimeVM;
            this.DetailReport4.Level = 3;
            this.DetailReport4.Name = "DetailReport4";
            // 
            // Detail5
            // 
            this.Detail5.Controls.AddRange(new Gui.XRControl[] {
            this.xrTable3});
            this.Detail5.HeightF = 17F;
            this.Detail5.Name = "Detail5";
            // 
            // xrTable3
            // 
            this.xrTable3.Font = new Tex.DXFont("MS UI Gothic", 11.25F);
            this.xrTable3.LocationFloat = new DevExpress.Utils.PointFloat(21.99998F, 0F);
            this.xrTable3.Name = "xrTable3";
            this.xrTable3.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTable3.Rows.AddRange(new Gui.XRTableRow[] {
            this.xrTableRow3});
            this.xrTable3.SizeF = new System.Drawing.SizeF(1950F, 17F);
            this.xrTable3.StylePriority.UseFont = false;
            this.xrTable3.StylePriority.UsePadding = false;
            this.xrTable3.StylePriority.UseTextAlignment = false;
            this.xrTable3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow3
            // 
            this.xrTableRow3.Cells.AddRange(new Gui.XRTableCell[] {
            this.tcArrivalPort,
            this.xrTableCell16,
            this.xrTableCell17,
            this.xrTableCell14,
            this.xrTableCell18,
            this.xrTableCell19});
            this.xrTableRow3.Font = new Tex.DXFont("MS UI Gothic", 9.75F, Tex.DXFontStyle.Regular);
            this.xrTableRow3.HeightF = 17F;
            this.xrTableRow3.Name = "xrTableRow3";
            this.xrTableRow3.StylePriority.UseFont = false;
            this.xrTableRow3.Weight = 7;
            // 
            // tcArrivalPort
            // 
            this.tcArrivalPort.CanGrow = false;
            this.tcArrivalPort.ExpressionBindings.AddRange(new Gui.ExpressionBinding[] {
            new Gui.ExpressionBinding("BeforePrint", "Visible", "1"),
            new Gui.ExpressionBinding("BeforePrint", "Text", "[Description]")});
            this.tcArrivalPort.Font = new Tex.DXFont("MS UI Gothic", 11.25F);
            this.tcArrivalPort.StylePriority.UseFont = false;
            this.tcArrivalPort.StylePriority.UseTextAlignment = false;
            this.tcArrivalPort.Text = "tcArrivalPort";
            this.tcArrivalPort.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.tcArrivalPort.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.tcArrivalPort.Weight = 0.64799763952647638;
            this.tcArrivalPort.BeforePrint += new Gui.BeforePrintEventHandler(this.ArrivalPort_BeforePrint);
            // 
            // xrTableCell16
            // 
            this.xrTableCell16.ExpressionBindings.AddRange(new Gui.ExpressionBinding[] {
            new Gui.ExpressionBinding("BeforePrint", "Visible", "1"),
            new Gui.ExpressionBinding("BeforePrint", "Borders", "LeftBottomRight"),
            new Gui.ExpressionBinding("BeforePrint", "Text", "iif([EventCode]=\'LAYCOMPLETE\',\'\',FormatString(\'{0:Dd + d HH:mm}\',[FromDate]))")});
            this.xrTableCell16.Font = new Tex.DXFont("MS UI Gothic", 11.25F);
            this.xrTableCell16.StylePriority.UseBorders = false;
            this.xrTableCell16.StylePriority.UseFont = false;
            this.xrTableCell16.StylePriority.UseTextAlignment = false;
            this.xrTableCell16.Text = "xrTableCell16";
            this.xrTableCell16.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell16.Weight = 0.37277286761584052;
            // 
            // xrTableCell17
            // 
            this.xrTableCell17.ExpressionBindings.AddRange(new Gui.ExpressionBinding[] {
            new Gui.ExpressionBinding("BeforePrint", "Visible", "1"),
            new Gui.ExpressionBinding("BeforePrint", "Borders", "LeftBottomRight"),
            new Gui.ExpressionBinding("BeforePrint", "Text", "iif([EventCode]=\'LAYCOMMENCED\',\'\',FormatString(\'{0:Dd + d HH:mm}\',[ToDate]))")});
            this.xrTableCell17.Font = new Tex.DXFont("MS UI Gothic", 11.25F);
            this.xrTableCell17.StylePriority.UseBorders = false;
            this.xrTableCell17.StylePriority.UseFont = false;
            this.xrTableCell17.StylePriority.UseTextAlignment = false;
            this.xrTableCell17.Text = "xrTableCell17";
            this.xrTableCell17.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell17.Weight = 0.39060156483787507;
            // 
            // xrTableCell14
            // 
            this.xrTableCell14.ExpressionBindings.AddRange(new Gui.ExpressionBinding[] {
            new Gui.ExpressionBinding("BeforePrint", "Visible", "1"),
            new Gui.ExpressionBinding("BeforePrint", "Borders", "LeftBottomRight"),
            new Gui.ExpressionBinding("BeforePrint", "Text", "FormatString(\'{0,10:n}\',[Day])")});
            this.xrTableCell14.Font = new Tex.DXFont("MS UI Gothic", 11.25F);
            this.xrTableCell14.StylePriority.UseBorders = false;
            this.xrTableCell14.StylePriority.UseFont = false;
            this.xrTableCell14.StylePriority.UseTextAlignment = false;
            this.xrTableCell14.Text = "xrTableCell14";
            this.xrTableCell14.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell14.Weight = 0.12999833788379139;
            // 
            // xrTableCell18
            // 
            this.xrTableCell18.ExpressionBindings.AddRange(new Gui.ExpressionBinding[] {
            new Gui.ExpressionBinding("BeforePrint", "Visible", "1"),
            new Gui.ExpressionBinding("BeforePrint", "Borders", "LeftBottomRight"),
            new Gui.ExpressionBinding("BeforePrint", "Text", "FormatString(\'{0,3}.{1:M3}\',[ModTime],[Modmin])")});
            this.xrTableCell18.Font = new Tex.DXFont("MS UI Gothic", 11.25F);
            this.xrTableCell18.StylePriority.UseBorders = false;
            this.xrTableCell18.StylePriority.UseFont = false;
            this.xrTableCell18.StylePriority.UseTextAlignment = false;
            this.xrTableCell18.Text = "xrTableCell18";
            this.xrTableCell18.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell18.Weight = 0.11934022731267664;
            // 
            // xrTableCell19
            // 
            this.xrTableCell19.ExpressionBindings.AddRange(new Gui.ExpressionBinding[] {
            new Gui.ExpressionBinding("BeforePrint", "Visible", "1"),
            new Gui.ExpressionBinding("BeforePrint", "Borders", "LeftBottomRight"),
            new Gui.ExpressionBinding("BeforePrint", "Text", "iif([EventCode]=\'ECY\', \'Fixed(ECY)\', iif([EventCode]=\'NOR\', \'NOR\', [L_Type]))")});
            this.xrTableCell19.Font = new Tex.DXFont("MS UI Gothic", 11.25F);
            this.xrTableCell19.StylePriority.UseBorders = false;
            this.xrTableCell19.StylePriority.UseFont = false;
            this.xrTableCell19.StylePriority.UseTextAlignment = false;
            this.xrTableCell19.Text = "xrTableCell19";
            this.xrTableCell19.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell19.Weight = 0.1327975005844289;
            // 
            // ReportHeader2
            // 
            this.ReportHeader2.Controls.AddRange(new Gui.XRControl[] {
            this.xrLabel12,
            this.xrTable4});
            this.ReportHeader2.HeightF = 44F;
            this.ReportHeader2.Name = "ReportHeader2";
            // 
            // xrLabel12
            // 
            this.xrLabel12.Font = new Tex.DXFont("MS UI Gothic", 8F, Tex.DXFontStyle.Bold);
            this.xrLabel12.LocationFloat = new DevExpress.Utils.PointFloat(22F, 3F);
            this.xrLabel12.Name = "xrLabel12";
            this.xrLabel12.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel12.SizeF = new System.Drawing.SizeF(222F, 2F);
            this.xrLabel12.StylePriority.UseFont = false;
            this.xrLabel12.StylePriority.UsePadding = false;
            this.xrLabel12.StylePriority.UseTextAlignment = false;
            this.xrLabel12.Text = "LAYTIME - ARRIVAL TO COMPLETION";
            this.xrLabel12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTable4
            // 
            this.xrTable4.LocationFloat = new DevExpress.Utils.PointFloat(22F, 2F);
            this.xrTable4.Name = "xrTable4";
            this.xrTable4.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTable4.Rows.AddRange(new Gui.XRTableRow[] {
            this.xrTableRow4});
            this.xrTable4.SizeF = new System.Drawing.SizeF(1950F, 17F);
            this.xrTable4.StylePriority.UsePadding = false;
            this.xrTable4.StylePriority.UseTextAlignment = false;
            this.xrTable4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow4
            // 
            this.xrTableRow4.Cells.AddRange(new Gui.XRTableCell[] {
            this.xrTableCell20,
            this.xrTableCell21,
            this.xrTableCell22,
            this.xrTableCell23,
            this.xrTableCell24,
            this.xrTableCell25});
            this.xrTableRow4.ForeColor = System.Drawing.Color.Red;
            this.xrTableRow4.HeightF = 17F;
            this.xrTableRow4.Name = "xrTableRow4";
            this.xrTableRow4.StyleName = "HeaderStyle";
            this.xrTableRow4.Weight = 0.87580650360359044;
            // 
            // xrTableCell20
            // 
            this.xrTableCell20.Font = new Tex.DXFont("MS UI Gothic", 11.25F, Tex.DXFontStyle.Bold);
            this.xrTableCell20.StylePriority.UseFont = false;
            this.xrTableCell20.Weight = 0.31193633230734807;
            // 
            // xrTableCell21
            // 
            this.xrTableCell21.ExpressionBindings.AddRange(new Gui.ExpressionBinding[] {
            new Gui.ExpressionBinding("BeforePrint", "BackColor", "iif([Minute] < 0, X\'Pink\', X\'White\')")});
            this.xrTableCell21.Font = new Tex.DXFont("MS UI Gothic", 11.25F);
            this.xrTableCell21.StylePriority.UseFont = false;
            this.xrTableCell21.StylePriority.UseTextAlignment = false;
            this.xrTableCell21.Text = "xrTableCell21";
            this.xrTableCell21.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell21.Weight = 0.18499527424488384;
            // 
            // xrTableCell22
            // 
            this.xrTableCell22.ExpressionBindings.AddRange(new Gui.ExpressionBinding[] {
            new Gui.ExpressionBinding("BeforePrint", "BackColor", "iif([Day] < 0, X\'Pink\', X\'White\')")});
            this.xrTableCell22.Font = new Tex.DXFont("MS UI Gothic", 11.25F);
            this.xrTableCell22.StylePriority.UseFont = false;
            this.xrTableCell22.Text = "xrTableCell22";
            this.xrTableCell22.Weight = 0.15000033732474815;
            // 
            // xrTableCell23
            // 
            this.xrTableCell23.Font = new Tex.DXFont("MS UI Gothic", 11.25F);
            this.xrTableCell23.StylePriority.UseFont = false;
            this.xrTableCell23.Weight = 0.15000033485927849;
            // 
            // xrTableCell24
            // 
            this.xrTableCell24.ExpressionBindings.AddRange(new Gui.ExpressionBinding[] {
            new Gui.ExpressionBinding("BeforePrint", "BackColor", "iif([ModTime] < 0, X\'Pink\', X\'White\')")});
            this.xrTableCell24.Font = new Tex.DXFont("MS UI Gothic", 11.25F);
            this.xrTableCell24.StylePriority.UseFont = false;
            this.xrTableCell24.Text = "xrTableCell24";
            this.xrTableCell24.Weight = 0.15000033732474436;
            // 
            // xrTableCell25
            // 
            this.xrTableCell25.Font = new Tex.DXFont("MS UI Gothic", 11.25F);
            this.xrTableCell25.StylePriority.UseFont = false;
            this.xrTableCell25.StylePriority.UseTextAlignment = false;
            this.xrTableCell25.Text = "xrTableCell25";
            this.xrTableCell25.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell25.Weight = 0.35306784795551504;
            // 
            // ReportFooter1
            // 
            this.ReportFooter1.Controls.AddRange(new Gui.XRControl[] {
            this.xrLine4});
            this.ReportFooter1.HeightF = 19.58957F;
            this.ReportFooter1.Name = "ReportFooter1";
            // 
            // xrLine4
            // 
            this.xrLine4.LocationFloat = new DevExpress.Utils.PointFloat(21.99998F, 2F);
            this.xrLine4.Name = "xrLine4";
            this.xrLine4.Padding = new PaddingInfo(0, 0, 1, 1, 100F);
            this.xrLine4.SizeF = new System.Drawing.SizeF(1937F, 17.58957F);
            // 
            // pDecimalPlace
            // 
            this.pDecimalPlace.Name = "pDecimalPlace";
            this.pDecimalPlace.Type = typeof(int);
            this.pDecimalPlace.ValueInfo = "8";
            this.pDecimalPlace.Visible = false;
            // 
            // DetailReport5
            // 
            this.DetailReport5.Bands.AddRange(new Gui.Band[] {
            this.Detail6});
            this.DetailReport5.DataMember = "Group1.LaytimeOpeSeaNoonReportDetailCollection.LaytimeOperationDetailViewModel";
            this.DetailReport5.DataSource = this.LaytimeVM;
            this.DetailReport5.Level = 2;
            this.DetailReport5.Name = "DetailReport5";
            // 
            // Detail6
            // 
            this.Detail6.Controls.AddRange(new Gui.XRControl[] {
            this.xrLabel13,
            this.xrLabel14,
            this.lbLaytimeAllowed,
            this.xrLabel29,
            this.xrLabel31});
            this.Detail6.HeightF = 14F;
            this.Detail6.Name = "Detail6";
            // 
            // xrLabel13
            // 
            this.xrLabel13.Font = new Tex.DXFont("MS UI Gothic", 11.25F, Tex.DXFontStyle.Bold);
            this.xrLabel13.LocationFloat = new DevExpress.Utils.PointFloat(21.99998F, 3F);
            this.xrLabel13.Name = "xrLabel13";
            this.xrLabel13.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel13.SizeF = new System.Drawing.SizeF(222F, 2F);
            this.xrLabel13.StylePriority.UseBorders = false;
            this.xrLabel13.StylePriority.UseFont = false;
            this.xrLabel13.StylePriority.UsePadding = false;
            this.xrLabel13.StylePriority.UseTextAlignment = false;
            this.xrLabel13.Text = "Allowed Total (P)";
            this.xrLabel13.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel13.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            // 
            // xrLabel14
            // 
            this.xrLabel14.Font = new Tex.DXFont("MS UI Gothic", 11.25F, Tex.DXFontStyle.Bold);
            this.xrLabel14.LocationFloat = new DevExpress.Utils.PointFloat(600.9999F, 3.000017F);
            this.xrLabel14.Name = "xrLabel14";
            this.xrLabel14.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel14.SizeF = new System.Drawing.SizeF(21F, 2F);
            this.xrLabel14.StylePriority.UseBorders = false;
            this.xrLabel14.StylePriority.UseFont = false;
            this.xrLabel14.StylePriority.UsePadding = false;
            this.xrLabel14.StylePriority.UseTextAlignment = false;
            this.xrLabel14.Text = "-";
            this.xrLabel14.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel14.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            // 
            // lbLaytimeAllowed
            // 
            this.lbLaytimeAllowed.CanGrow = false;
            this.lbLaytimeAllowed.ExpressionBindings.AddRange(new Gui.ExpressionBinding[] {
            new Gui.ExpressionBinding("BeforePrint", "Visible", "1"),
            new Gui.ExpressionBinding("BeforePrint", "Text", "FormatString(\'hrs,\', [LayTimeAllowedDay])")});
            this.lbLaytimeAllowed.Font = new Tex.DXFont("MS UI Gothic", 11.25F);
            this.lbLaytimeAllowed.LocationFloat = new DevExpress.Utils.PointFloat(695F, 2F);
            this.lbLaytimeAllowed.Name = "lbLaytimeAllowed";
            this.lbLaytimeAllowed.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lbLaytimeAllowed.SizeF = new System.Drawing.SizeF(415F, 2F);
            this.lbLaytimeAllowed.StylePriority.UseBorders = false;
            this.lbLaytimeAllowed.StylePriority.UseFont = false;
            this.lbLaytimeAllowed.StylePriority.UsePadding = false;
            this.lbLaytimeAllowed.StylePriority.UseTextAlignment = false;
            this.lbLaytimeAllowed.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.lbLaytimeAllowed.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.lbLaytimeAllowed.BeforePrint += new Gui.BeforePrintEventHandler(this.LaytimeAllowed_BeforePrint);
            // 
            // xrLabel29
            // 
            this.xrLabel29.CanGrow = false;
            this.xrLabel29.ExpressionBindings.AddRange(new Gui.ExpressionBinding[] {
            new Gui.ExpressionBinding("BeforePrint", "Visible", "1"),
            new Gui.ExpressionBinding("BeforePrint", "Text", "[LayTimeAllowedDay]")});
            this.xrLabel29.Font = new Tex.DXFont("MS UI Gothic", 11.25F);
            this.xrLabel29.LocationFloat = new DevExpress.Utils.PointFloat(595F, 0F);
            this.xrLabel29.Name = "xrLabel29";
            this.xrLabel29.Padding = new PaddingInfo(2, 4, 0, 0, 100F);
            this.xrLabel29.SizeF = new System.Drawing.SizeF(265F, 2F);
            this.xrLabel29.StylePriority.UseTextAlignment = false;
            this.xrLabel29.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel29.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            // 
            // xrLabel31
            // 
            this.xrLabel31.Font = new Tex.DXFont("MS UI Gothic", 11.25F);
            this.xrLabel31.LocationFloat = new DevExpress.Utils.PointFloat(696F, 3F);
            this.xrLabel31.Name = "xrLabel31";
            this.xrLabel31.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel31.SizeF = new System.Drawing.SizeF(221F, 2F);
            this.xrLabel31.StylePriority.UseBorders = false;
            this.xrLabel31.StylePriority.UseFont = false;
            this.xrLabel31.StylePriority.UsePadding = false;
            this.xrLabel31.StylePriority.UseTextAlignment = false;
            this.xrLabel31.Text = "sec";
            this.xrLabel31.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // HeaderStyle
            // 
            this.HeaderStyle.BackColor = System.Drawing.Color.White;
            this.HeaderStyle.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.HeaderStyle.Font = new Tex.DXFont("MS UI Gothic", 11.25F, Tex.DXFontStyle.Bold);
            this.HeaderStyle.ForeColor = System.Drawing.Color.Black;
            this.HeaderStyle.Name = "HeaderStyle";
            this.HeaderStyle.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            // 
            // OddStyle
            // 
            this.OddStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.OddStyle.Font = new Tex.DXFont("MS UI Gothic", 11.25F);
            this.OddStyle.ForeColor = System.Drawing.Color.Red;
            this.OddStyle.Name = "OddStyle";
            this.OddStyle.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            // 
            // TotalReportHeader
            // 
            this.TotalReportHeader.Controls.AddRange(new Gui.XRControl[] {
            this.xrlReportHeader,
            this.xrpbReportHeader});
            this.TotalReportHeader.HeightF = 22F;
            this.TotalReportHeader.Name = "TotalReportHeader";
            // 
            // xrlReportHeader
            // 
            this.xrlReportHeader.LocationFloat = new DevExpress.Utils.PointFloat(3F, 3F);
            this.xrlReportHeader.Name = "xrlReportHeader";
            this.xrlReportHeader.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlReportHeader.SizeF = new System.Drawing.SizeF(211F, 22F);
            this.xrlReportHeader.StylePriority.UseTextAlignment = false;
            this.xrlReportHeader.Text = "xrlReportHeader";
            this.xrlReportHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrpbReportHeader
            // 
            this.xrpbReportHeader.LocationFloat = new DevExpress.Utils.PointFloat(3F, 3F);
            this.xrpbReportHeader.Name = "xrpbReportHeader";
            this.xrpbReportHeader.SizeF = new System.Drawing.SizeF(211F, 22F);
            this.xrpbReportHeader.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new Gui.XRControl[] {
            this.xrlPageHeader,
            this.xrpbPageHeader});
            this.PageHeader.HeightF = 22F;
            this.PageHeader.Name = "PageHeader";
            // 
            // xrlPageHeader
            // 
            this.xrlPageHeader.LocationFloat = new DevExpress.Utils.PointFloat(3F, 3.000008F);
            this.xrlPageHeader.Name = "xrlPageHeader";
            this.xrlPageHeader.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlPageHeader.SizeF = new System.Drawing.SizeF(211F, 22F);
            this.xrlPageHeader.StylePriority.UseTextAlignment = false;
            this.xrlPageHeader.Text = "xrlPageHeader";
            this.xrlPageHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrpbPageHeader
            // 
            this.xrpbPageHeader.LocationFloat = new DevExpress.Utils.PointFloat(3F, 3F);
            this.xrpbPageHeader.Name = "xrpbPageHeader";
            this.xrpbPageHeader.SizeF = new System.Drawing.SizeF(211F, 22F);
            this.xrpbPageHeader.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new Gui.XRControl[] {
            this.xrlPageFooter,
            this.xrpbPageFooter});
            this.PageFooter.HeightF = 22F;
            this.PageFooter.Name = "PageFooter";
            // 
            // xrlPageFooter
            // 
            this.xrlPageFooter.LocationFloat = new DevExpress.Utils.PointFloat(3F, 3.000011F);
            this.xrlPageFooter.Name = "xrlPageFooter";
            this.xrlPageFooter.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlPageFooter.SizeF = new System.Drawing.SizeF(211F, 22F);
            this.xrlPageFooter.StylePriority.UseTextAlignment = false;
            this.xrlPageFooter.Text = "xrlPageFooter";
            this.xrlPageFooter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrpbPageFooter
            // 
            this.xrpbPageFooter.LocationFloat = new DevExpress.Utils.PointFloat(3F, 3F);
            this.xrpbPageFooter.Name = "xrpbPageFooter";
            this.xrpbPageFooter.SizeF = new System.Drawing.SizeF(353F, 22F);
            this.xrpbPageFooter.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // TotalReportFooter
            // 
            this.TotalReportFooter.Controls.AddRange(new Gui.XRControl[] {
            this.xrlReportFooter,
            this.xrpbReportFooter});
            this.TotalReportFooter.HeightF = 22F;
            this.TotalReportFooter.Name = "TotalReportFooter";
            // 
            // xrlReportFooter
            // 
            this.xrlReportFooter.LocationFloat = new DevExpress.Utils.PointFloat(2.999853F, 3.00001F);
            this.xrlReportFooter.Name = "xrlReportFooter";
            this.xrlReportFooter.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlReportFooter.SizeF = new System.Drawing.SizeF(211F, 22F);
            this.xrlReportFooter.StylePriority.UseTextAlignment = false;
            this.xrlReportFooter.Text = "xrlReportFooter";
            this.xrlReportFooter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrpbReportFooter
            // 
            this.xrpbReportFooter.LocationFloat = new DevExpress.Utils.PointFloat(3F, 3F);
            this.xrpbReportFooter.Name = "xrpbReportFooter";
            this.xrpbReportFooter.SizeF = new System.Drawing.SizeF(211F, 22F);
            this.xrpbReportFooter.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // DetailReport6
            // 
            this.DetailReport6.Bands.AddRange(new Gui.Band[] {
            this.Detail7});
            this.DetailReport6.DataMember = "Group1.LaytimeOpeSeaNoonReportDetailCollection.LaytimeOecInfo";
            this.DetailReport6.DataSource = this.LaytimeVM;
            this.DetailReport6.Level = 6;
            this.DetailReport6.Name = "DetailReport6";
            // 
            // Detail7
            // 
            this.Detail7.Controls.AddRange(new Gui.XRControl[] {
            this.xrLabel27,
            this.xrLabel33});
            this.Detail7.HeightF = 66F;
            this.Detail7.Name = "Detail7";
            // 
            // xrLabel27
            // 
            this.xrLabel27.CanGrow = false;
            this.xrLabel27.Font = new Tex.DXFont("MS UI Gothic", 9F, Tex.DXFontStyle.Bold);
            this.xrLabel27.LocationFloat = new DevExpress.Utils.PointFloat(354F, 3F);
            this.xrLabel27.Name = "xrLabel27";
            this.xrLabel27.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel27.SizeF = new System.Drawing.SizeF(361F, 2F);
            this.xrLabel27.StylePriority.UseBorders = false;
            this.xrLabel27.StylePriority.UseFont = false;
            this.xrLabel27.StylePriority.UsePadding = false;
            this.xrLabel27.StylePriority.UseTextAlignment = false;
            this.xrLabel27.Text = "ADDITIONAL OPERATION";
            this.xrLabel27.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel27.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            // 
            // xrLabel33
            // 
            this.xrLabel33.CanGrow = false;
            this.xrLabel33.Font = new Tex.DXFont("MS UI Gothic", 11.25F);
            this.xrLabel33.LocationFloat = new DevExpress.Utils.PointFloat(374F, 5F);
            this.xrLabel33.Name = "xrLabel33";
            this.xrLabel33.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel33.SizeF = new System.Drawing.SizeF(376F, 39F);
            this.xrLabel33.StylePriority.UseFont = false;
            this.xrLabel33.StylePriority.UsePadding = false;
            this.xrLabel33.StylePriority.UseTextAlignment = false;
            this.xrLabel33.Text = "xrLabel33";
            this.xrLabel33.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel33.TextTrimming = System.Drawing.StringTrimming.None;
            // 
            // pRemark
            // 
            this.pRemark.Description = "Parameter";
            this.pRemark.Name = "pRemark";
            this.pRemark.Type = typeof(bool);
            this.pRemark.ValueInfo = "True";
            this.pRemark.Visible = false;
            // 
            // LaytimeOperationGroupReport
            // 
            this.Bands.AddRange(new Gui.Band[] {
            this.TopMargin,
            this.BottomMargin,
            this.Detail,
            this.DetailReport,
            this.DetailReport1,
            this.DetailReport2,
            this.DetailReport3,
            this.DetailReport4,
            this.DetailReport5,
            this.TotalReportHeader,
            this.PageHeader,
            this.PageFooter,
            this.TotalReportFooter,
            this.DetailReport6});
            this.ComponentStorage.AddRange(new System.ComponentModel.IComponent[] {
            this.LaytimeVM});
            this.DataSource = this.LaytimeVM;
            this.Font = new Tex.DXFont("MS UI Gothic", 9.75F);
            this.Margins = new System.Drawing.Printing.Margins(0, 0, 275, 275);
            this.PageHeight = 827;
            this.PageWidth = 1169;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.Parameters.AddRange(new DXdemo.Parameter[] {
            this.pDecimalPlace,
            this.pRemark});
            this.StyleSheet.AddRange(new Gui.XRControlStyle[] {
            this.HeaderStyle,
            this.OddStyle});
            this.Version = "22.1";
            ((System.ComponentModel.ISupportInitialize)(this.LaytimeVM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
    }
}
