namespace Jaldevo.Tramper.Report.Operation {
    /// <summary>
    /// TimeCharter Equivalent 분석
    /// </summary>
    public partial class TimeCharterComparisonReport : DevExpress.XtraReports.UI.XtraReport, Jaldevo.App.Report.IReport {
        /// <summary>
        /// Designer 문서화 지원에 필요한 메서드입니다.
        /// </summary>
        private void InitializeComponentPart4() {
            // 
            // xrTableCell315
            // 
            this.xrTableCell315.TextTrimming = ((System.Drawing.StringTrimming)(System.Drawing.StringTrimming.EllipsisCharacter));
            this.xrTableCell315.Weight = 0.19D;
            // 
            // xrTableCell316
            // 
            this.xrTableCell316.Name = "xrTableCell316";
            this.xrTableCell316.StylePriority.UseTextAlignment = false;
            this.xrTableCell316.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell316.TextTrimming = ((System.Drawing.StringTrimming)(System.Drawing.StringTrimming.EllipsisCharacter));
            this.xrTableCell316.Weight = 0.27D;
            // 
            // xrTableCell317
            // 
            this.xrTableCell317.Name = "xrTableCell317";
            this.xrTableCell317.StylePriority.UseTextAlignment = false;
            this.xrTableCell317.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell317.TextTrimming = ((System.Drawing.StringTrimming)(System.Drawing.StringTrimming.EllipsisCharacter));
            this.xrTableCell317.Weight = 0.28D;
            // 
            // CharterBaseRow
            // 
            this.CharterBaseRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell318,
            this.xrTableCell319,
            this.xrTableCell320,
            this.xrTableCell321,
            this.xrTableCell322,
            this.xrTableCell323,
            this.xrTableCell324,
            this.xrTableCell325,
            this.xrTableCell326});
            this.CharterBaseRow.Name = "CharterBaseRow";
            this.CharterBaseRow.Weight = 1.01D;
            // 
            // xrTableCell318
            // 
            this.xrTableCell318.Multiline = true;
            this.xrTableCell318.Name = "xrTableCell318";
            this.xrTableCell318.Weight = 0.29D;
            // 
            // xrTableCell319
            // 
            this.xrTableCell319.Multiline = true;
            this.xrTableCell319.Name = "xrTableCell319";
            this.xrTableCell319.Weight = 0.51D;
            // 
            // xrTableCell320
            // 
            this.xrTableCell320.Multiline = true;
            this.xrTableCell320.Name = "xrTableCell320";
            this.xrTableCell320.Weight = 0.29D;
            // 
            // xrTableCell321
            // 
            this.xrTableCell321.Multiline = true;
            this.xrTableCell321.Name = "xrTableCell321";
            this.xrTableCell321.Weight = 0.55D;
            // 
            // xrTableCell322
            // 
            this.xrTableCell322.Name = "xrTableCell322";
            this.xrTableCell322.StylePriority.UseTextAlignment = false;
            this.xrTableCell322.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell322.TextTrimming = ((System.Drawing.StringTrimming)(System.Drawing.StringTrimming.EllipsisCharacter));
            this.xrTableCell322.Weight = 0.19D;
            this.xrTableCell322.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.CurrencyDataCell_BeforePrint);
            // 
            // xrTableCell323
            // 
            this.xrTableCell323.Name = "xrTableCell323";
            this.xrTableCell323.StylePriority.UseTextAlignment = false;
            this.xrTableCell323.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell323.TextTrimming = ((System.Drawing.StringTrimming)(System.Drawing.StringTrimming.EllipsisCharacter));
            this.xrTableCell323.Weight = 0.19D;
            this.xrTableCell323.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.CurrencyDataCell_BeforePrint);
            // 
            // xrTableCell324
            // 
            this.xrTableCell324.Name = "xrTableCell324";
            this.xrTableCell324.StylePriority.UseTextAlignment = false;
            this.xrTableCell324.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell324.TextTrimming = ((System.Drawing.StringTrimming)(System.Drawing.StringTrimming.EllipsisCharacter));
            this.xrTableCell324.Weight = 0.19D;
            this.xrTableCell324.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.CurrencyDataCell_BeforePrint);
            // 
            // xrTableCell325
            // 
            this.xrTableCell325.Name = "xrTableCell325";
            this.xrTableCell325.StylePriority.UseTextAlignment = false;
            this.xrTableCell325.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell325.TextTrimming = ((System.Drawing.StringTrimming)(System.Drawing.StringTrimming.EllipsisCharacter));
            this.xrTableCell325.Weight = 0.27D;
            this.xrTableCell325.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.CurrencyDataDiffCell_BeforePrint);
            // 
            // xrTableCell326
            // 
            this.xrTableCell326.Name = "xrTableCell326";
            this.xrTableCell326.StylePriority.UseTextAlignment = false;
            this.xrTableCell326.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell326.TextTrimming = ((System.Drawing.StringTrimming)(System.Drawing.StringTrimming.EllipsisCharacter));
            this.xrTableCell326.Weight = 0.28D;
            this.xrTableCell326.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.CurrencyDataRateCell_BeforePrint);
            // 
            // xrTableRow50
            // 
            this.xrTableRow50.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell327,
            this.xrTableCell328,
            this.xrTableCell329,
            this.xrTableCell330,
            this.xrTableCell331,
            this.xrTableCell332,
            this.xrTableCell333,
            this.xrTableCell334,
            this.xrTableCell335});
            this.xrTableRow50.Name = "xrTableRow50";
            this.xrTableRow50.Weight = 1.01D;
            // 
            // xrTableCell327
            // 
            this.xrTableCell327.Multiline = true;
            this.xrTableCell327.Name = "xrTableCell327";
            this.xrTableCell327.Weight = 0.29D;
            // 
            // xrTableCell328
            // 
            this.xrTableCell328.Multiline = true;
            this.xrTableCell328.Name = "xrTableCell328";
            this.xrTableCell328.Weight = 0.51D;
            // 
            // xrTableCell329
            // 
            this.xrTableCell329.Multiline = true;
            this.xrTableCell329.Name = "xrTableCell329";
            this.xrTableCell329.Weight = 0.29D;
            // 
            // xrTableCell330
            // 
            this.xrTableCell330.Multiline = true;
            this.xrTableCell330.Name = "xrTableCell330";
            this.xrTableCell330.Weight = 0.55D;
            // 
            // xrTableCell331
            // 
            this.xrTableCell331.Name = "xrTableCell331";
            this.xrTableCell331.StylePriority.UseTextAlignment = false;
            this.xrTableCell331.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell331.TextTrimming = ((System.Drawing.StringTrimming)(System.Drawing.StringTrimming.EllipsisCharacter));
            this.xrTableCell331.Weight = 0.19D;
            // 
            // xrTableCell332
            // 
            this.xrTableCell332.Name = "xrTableCell332";
            this.xrTableCell332.StylePriority.UseTextAlignment = false;
            this.xrTableCell332.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell332.TextTrimming = ((System.Drawing.StringTrimming)(System.Drawing.StringTrimming.EllipsisCharacter));
            this.xrTableCell332.Weight = 0.19D;
            // 
            // xrTableCell333
            // 
            this.xrTableCell333.Name = "xrTableCell333";
            this.xrTableCell333.StylePriority.UseTextAlignment = false;
            this.xrTableCell333.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell333.TextTrimming = ((System.Drawing.StringTrimming)(System.Drawing.StringTrimming.EllipsisCharacter));
            this.xrTableCell333.Weight = 0.19D;
            // 
            // xrTableCell334
            // 
            this.xrTableCell334.Name = "xrTableCell334";
            this.xrTableCell334.StylePriority.UseTextAlignment = false;
            this.xrTableCell334.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell334.TextTrimming = ((System.Drawing.StringTrimming)(System.Drawing.StringTrimming.EllipsisCharacter));
            this.xrTableCell334.Weight = 0.27D;
            // 
            // xrTableCell335
            // 
            this.xrTableCell335.Name = "xrTableCell335";
            this.xrTableCell335.StylePriority.UseTextAlignment = false;
            this.xrTableCell335.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell335.TextTrimming = ((System.Drawing.StringTrimming)(System.Drawing.StringTrimming.EllipsisCharacter));
            this.xrTableCell335.Weight = 0.28D;
            // 
            // xrTableRow51
            // 
            this.xrTableRow51.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell184,
            this.xrTableCell195,
            this.xrTableCell204,
            this.xrTableCell213,
            this.xrTableCell222,
            this.xrTableCell231});
            this.xrTableRow51.Name = "xrTableRow51";
            this.xrTableRow51.Weight = 1.01D;
            // 
            // xrTableCell184
            // 
            this.xrTableCell184.Font = new DevExpress.Drawing.DXFont("Arial", 7.75F);
            this.xrTableCell184.Multiline = true;
            this.xrTableCell184.Name = "xrTableCell184";
            this.xrTableCell184.StylePriority.UseFont = false;
            this.xrTableCell184.StylePriority.UseTextAlignment = false;
            this.xrTableCell184.Text = "Best";
            this.xrTableCell184.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell184.Weight = 0.53D;
            // 
            // xrTableCell195
            // 
            this.xrTableCell195.Name = "xrTableCell195";
            this.xrTableCell195.StylePriority.UseTextAlignment = false;
            this.xrTableCell195.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell195.TextTrimming = ((System.Drawing.StringTrimming)(System.Drawing.StringTrimming.EllipsisCharacter));
            this.xrTableCell195.Weight = 0.19D;
            // 
            // xrTableCell204
            // 
            this.xrTableCell204.Name = "xrTableCell204";
            this.xrTableCell204.StylePriority.UseTextAlignment = false;
            this.xrTableCell204.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell204.TextTrimming = ((System.Drawing.StringTrimming)(System.Drawing.StringTrimming.EllipsisCharacter));
            this.xrTableCell204.Weight = 0.19D;
            // 
            // xrTableCell213
            // 
            this.xrTableCell213.Name = "xrTableCell213";
            this.xrTableCell213.StylePriority.UseTextAlignment = false;
            this.xrTableCell213.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell213.TextTrimming = ((System.Drawing.StringTrimming)(System.Drawing.StringTrimming.EllipsisCharacter));
            this.xrTableCell213.Weight = 0.19D;
            // 
            // xrTableCell222
            // 
            this.xrTableCell222.Name = "xrTableCell222";
            this.xrTableCell222.StylePriority.UseTextAlignment = false;
            this.xrTableCell222.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell222.TextTrimming = ((System.Drawing.StringTrimming)(System.Drawing.StringTrimming.EllipsisCharacter));
            this.xrTableCell222.Weight = 0.27D;
            // 
            // xrTableCell231
            // 
            this.xrTableCell231.Name = "xrTableCell231";
            this.xrTableCell231.StylePriority.UseTextAlignment = false;
            this.xrTableCell231.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell231.TextTrimming = ((System.Drawing.StringTrimming)(System.Drawing.StringTrimming.EllipsisCharacter));
            this.xrTableCell231.Weight = 0.28D;
            // 
            // ProfitRow
            // 
            this.ProfitRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell240,
            this.xrTableCell249,
            this.xrTableCell258,
            this.xrTableCell267,
            this.xrTableCell276,
            this.xrTableCell285,
            this.xrTableCell294,
            this.xrTableCell310,
            this.xrTableCell311});
            this.ProfitRow.Name = "ProfitRow";
            this.ProfitRow.Weight = 1.01D;
            // 
            // xrTableCell240
            // 
            this.xrTableCell240.Multiline = true;
            this.xrTableCell240.Name = "xrTableCell240";
            this.xrTableCell240.Weight = 0.29D;
            // 
            // xrTableCell249
            // 
            this.xrTableCell249.Multiline = true;
            this.xrTableCell249.Name = "xrTableCell249";
            this.xrTableCell249.Weight = 0.51D;
            // 
            // xrTableCell258
            // 
            this.xrTableCell258.Multiline = true;
            this.xrTableCell258.Name = "xrTableCell258";
            this.xrTableCell258.Weight = 0.29D;
            // 
            // xrTableCell267
            // 
            this.xrTableCell267.Multiline = true;
            this.xrTableCell267.Name = "xrTableCell267";
            this.xrTableCell267.Weight = 0.55D;
            // 
            // xrTableCell276
            // 
            this.xrTableCell276.Name = "xrTableCell276";
            this.xrTableCell276.StylePriority.UseTextAlignment = false;
            this.xrTableCell276.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell276.TextTrimming = ((System.Drawing.StringTrimming)(System.Drawing.StringTrimming.EllipsisCharacter));
            this.xrTableCell276.Weight = 0.19D;
            this.xrTableCell276.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.CurrencyDataCell_BeforePrint);
            // 
            // xrTableCell285
            // 
            this.xrTableCell285.Name = "xrTableCell285";
            this.xrTableCell285.StylePriority.UseTextAlignment = false;
            this.xrTableCell285.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell285.TextTrimming = ((System.Drawing.StringTrimming)(System.Drawing.StringTrimming.EllipsisCharacter));
            this.xrTableCell285.Weight = 0.19D;
            this.xrTableCell285.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.CurrencyDataCell_BeforePrint);
            // 
            // xrTableCell294
            // 
            this.xrTableCell294.Name = "xrTableCell294";
            this.xrTableCell294.StylePriority.UseTextAlignment = false;
            this.xrTableCell294.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell294.TextTrimming = ((System.Drawing.StringTrimming)(System.Drawing.StringTrimming.EllipsisCharacter));
            this.xrTableCell294.Weight = 0.19D;
            this.xrTableCell294.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.CurrencyDataCell_BeforePrint);
            // 
            // xrTableCell310
            // 
            this.xrTableCell310.Name = "xrTableCell310";
            this.xrTableCell310.StylePriority.UseTextAlignment = false;
            this.xrTableCell310.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell310.TextTrimming = ((System.Drawing.StringTrimming)(System.Drawing.StringTrimming.EllipsisCharacter));
            this.xrTableCell310.Weight = 0.27D;
            this.xrTableCell310.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.CurrencyDataDiffCell_BeforePrint);
            // 
            // xrTableCell311
            // 
            this.xrTableCell311.Name = "xrTableCell311";
            this.xrTableCell311.StylePriority.UseTextAlignment = false;
            this.xrTableCell311.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell311.TextTrimming = ((System.Drawing.StringTrimming)(System.Drawing.StringTrimming.EllipsisCharacter));
            this.xrTableCell311.Weight = 0.28D;
            this.xrTableCell311.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.CurrencyDataRateCell_BeforePrint);
            // 
            // TableHeader
            // 
            this.TableHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel10,
            this.xrTable8});
            this.TableHeader.HeightF = 472F;
            this.TableHeader.Name = "TableHeader";
            // 
            // xrLabel10
            // 
            this.xrLabel10.Font = new DevExpress.Drawing.DXFont("Arial", 12F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(354F, 372F);
            this.xrLabel10.Multiline = true;
            this.xrLabel10.Name = "xrLabel10";
            this.xrLabel10.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel10.SizeF = new System.Drawing.SizeF(382F, 90F);
            this.xrLabel10.StylePriority.UseFont = false;
            this.xrLabel10.Text = "■ TimeCharter Equivalent";
            // 
            // xrTable8
            // 
            this.xrTable8.LocationFloat = new DevExpress.Utils.PointFloat(3F, 383F);
            this.xrTable8.Name = "xrTable8";
            this.xrTable8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.xrTable8.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow17,
            this.xrTableRow18});
            this.xrTable8.SizeF = new System.Drawing.SizeF(211F, 84F);
            // 
            // xrTableRow17
            // 
            this.xrTableRow17.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell10,
            this.xrTableCell9,
            this.xrTableCell63,
            this.xrTableCell65});
            this.xrTableRow17.Name = "xrTableRow17";
            this.xrTableRow17.Weight = 1.44D;
            // 
            // xrTableCell10
            // 
            this.xrTableCell10.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell10.Multiline = true;
            this.xrTableCell10.Name = "xrTableCell10";
            this.xrTableCell10.RowSpan = 2;
            this.xrTableCell10.StylePriority.UseBorders = false;
            this.xrTableCell10.StylePriority.UseTextAlignment = false;
            this.xrTableCell10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell10.Weight = 1.25D;
            // 
            // xrTableCell9
            // 
            this.xrTableCell9.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell9.Multiline = true;
            this.xrTableCell9.Name = "xrTableCell9";
            this.xrTableCell9.StylePriority.UseBorders = false;
            this.xrTableCell9.StylePriority.UseTextAlignment = false;
            this.xrTableCell9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell9.Weight = 1.57D;
            // 
            // xrTableCell63
            // 
            this.xrTableCell63.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell63.Multiline = true;
            this.xrTableCell63.Name = "xrTableCell63";
            this.xrTableCell63.RowSpan = 2;
            this.xrTableCell63.StylePriority.UseBorders = false;
            this.xrTableCell63.StylePriority.UseTextAlignment = false;
            this.xrTableCell63.Text = "CPU";
            this.xrTableCell63.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell63.Weight = 1.58D;
            // 
            // xrTableCell65
            // 
            this.xrTableCell65.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell65.Multiline = true;
            this.xrTableCell65.Name = "xrTableCell65";
            this.xrTableCell65.RowSpan = 2;
            this.xrTableCell65.StylePriority.UseBorders = false;
            this.xrTableCell65.StylePriority.UseTextAlignment = false;
            this.xrTableCell65.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell65.Weight = 1.59D;
            // 
            // xrTableRow18
            // 
            this.xrTableRow18.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell11,
            this.SheetNameHeader0,
            this.SheetNameHeader1,
            this.SheetNameHeader2,
            this.xrTableCell64,
            this.xrTableCell66});
            this.xrTableRow18.Name = "xrTableRow18";
            this.xrTableRow18.Weight = 1.44D;
            // 
            // xrTableCell11
            // 
            this.xrTableCell11.Multiline = true;
            this.xrTableCell11.Name = "xrTableCell11";
            this.xrTableCell11.Weight = 1.25D;
            // 
            // SheetNameHeader0
            // 
            this.SheetNameHeader0.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.SheetNameHeader0.Multiline = true;
            this.SheetNameHeader0.Name = "SheetNameHeader0";
            this.SheetNameHeader0.StylePriority.UseBorders = false;
            this.SheetNameHeader0.StylePriority.UseTextAlignment = false;
            this.SheetNameHeader0.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.SheetNameHeader0.Weight = 1.57D;
            this.SheetNameHeader0.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.SheetNameHeader_BeforePrint);
            // 
            // SheetNameHeader1
            // 
            this.SheetNameHeader1.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.SheetNameHeader1.Multiline = true;
            this.SheetNameHeader1.Name = "SheetNameHeader1";
            this.SheetNameHeader1.StylePriority.UseBorders = false;
            this.SheetNameHeader1.StylePriority.UseTextAlignment = false;
            this.SheetNameHeader1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.SheetNameHeader1.Weight = 1.57D;
            this.SheetNameHeader1.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.SheetNameHeader_BeforePrint);
            // 
            // SheetNameHeader2
            // 
            this.SheetNameHeader2.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.SheetNameHeader2.Multiline = true;
            this.SheetNameHeader2.Name = "SheetNameHeader2";
            this.SheetNameHeader2.StylePriority.UseBorders = false;
            this.SheetNameHeader2.StylePriority.UseTextAlignment = false;
            this.SheetNameHeader2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.SheetNameHeader2.Weight = 1.57D;
            this.SheetNameHeader2.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.SheetNameHeader_BeforePrint);
            // 
            // xrTableCell64
            // 
            this.xrTableCell64.Multiline = true;
            this.xrTableCell64.Name = "xrTableCell64";
            this.xrTableCell64.Weight = 1.58D;
            // 
            // xrTableCell66
            // 
            this.xrTableCell66.Multiline = true;
            this.xrTableCell66.Name = "xrTableCell66";
            this.xrTableCell66.Weight = 1.59D;
            // 
            // srNormalMain
            // 
            this.srNormalMain.LocationFloat = new DevExpress.Utils.PointFloat(219F, 359F);
            this.srNormalMain.Name = "srNormalMain";
            this.srNormalMain.SizeF = new System.Drawing.SizeF(220F, 217F);
            // 
            // srEcaMain
            // 
            this.srEcaMain.LocationFloat = new DevExpress.Utils.PointFloat(219F, 812F);
            this.srEcaMain.Name = "srEcaMain";
            this.srEcaMain.SizeF = new System.Drawing.SizeF(220F, 217F);
            // 
            // srEcaSub
            // 
            this.srEcaSub.LocationFloat = new DevExpress.Utils.PointFloat(215F, 812F);
            this.srEcaSub.Name = "srEcaSub";
            this.srEcaSub.SizeF = new System.Drawing.SizeF(216F, 217F);
            // 
            // srNormalSub
            // 
            this.srNormalSub.LocationFloat = new DevExpress.Utils.PointFloat(215F, 359F);
            this.srNormalSub.Name = "srNormalSub";
            this.srNormalSub.SizeF = new System.Drawing.SizeF(216F, 217F);
            // 
            // TimeCharterComparisonReport
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.TopMargin,
            this.BottomMargin,
            this.VesselReportInfo,
            this.VesselParticular,
            this.BusinessType,
            this.SheetsList,
            this.Remark,
            this.Chart,
            this.Table});
            this.ComponentStorage.AddRange(new System.ComponentModel.IComponent[] {
            this.bsOPWorkBookVM,
            this.bsOPTimeCharterVM});
            this.DataSource = this.bsOPWorkBookVM;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.ParameterPanelLayoutItems.AddRange(new DevExpress.XtraReports.Parameters.ParameterPanelLayoutItem[] {
            new DevExpress.XtraReports.Parameters.ParameterLayoutItem(this.pDepartment, DevExpress.XtraReports.Parameters.Orientation.Horizontal),
            new DevExpress.XtraReports.Parameters.ParameterLayoutItem(this.pName, DevExpress.XtraReports.Parameters.Orientation.Horizontal),
            new DevExpress.XtraReports.Parameters.ParameterLayoutItem(this.pSpace, DevExpress.XtraReports.Parameters.Orientation.Horizontal),
            new DevExpress.XtraReports.Parameters.ParameterLayoutItem(this.pApproval0, DevExpress.XtraReports.Parameters.Orientation.Horizontal),
            new DevExpress.XtraReports.Parameters.ParameterLayoutItem(this.pApproval1, DevExpress.XtraReports.Parameters.Orientation.Horizontal),
            new DevExpress.XtraReports.Parameters.ParameterLayoutItem(this.pApproval2, DevExpress.XtraReports.Parameters.Orientation.Horizontal),
            new DevExpress.XtraReports.Parameters.ParameterLayoutItem(this.pApproval3, DevExpress.XtraReports.Parameters.Orientation.Horizontal),
            new DevExpress.XtraReports.Parameters.ParameterLayoutItem(this.pDecimalPlace, DevExpress.XtraReports.Parameters.Orientation.Horizontal),
            new DevExpress.XtraReports.Parameters.ParameterLayoutItem(this.pTimeType, DevExpress.XtraReports.Parameters.Orientation.Horizontal),
            new DevExpress.XtraReports.Parameters.ParameterLayoutItem(this.pTimeZone, DevExpress.XtraReports.Parameters.Orientation.Horizontal),
            new DevExpress.XtraReports.Parameters.ParameterLayoutItem(this.pSpace2, DevExpress.XtraReports.Parameters.Orientation.Horizontal),
            new DevExpress.XtraReports.Parameters.ParameterLayoutItem(this.pShowChart, DevExpress.XtraReports.Parameters.Orientation.Horizontal),
            new DevExpress.XtraReports.Parameters.ParameterLayoutItem(this.pShowTable, DevExpress.XtraReports.Parameters.Orientation.Horizontal),
            new DevExpress.XtraReports.Parameters.ParameterLayoutItem(this.pSpace3, DevExpress.XtraReports.Parameters.Orientation.Horizontal),
            new DevExpress.XtraReports.Parameters.ParameterLayoutItem(this.pRemark, DevExpress.XtraReports.Parameters.Orientation.Horizontal)});
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            this.pDepartment,
            this.pName,
            this.pSpace,
            this.pApproval0,
            this.pApproval1,
            this.pApproval2,
            this.pApproval3,
            this.pDecimalPlace,
            this.pTimeType,
            this.pTimeZone,
            this.pSpace2,
            this.pShowChart,
            this.pShowTable,
            this.pSpace3,
            this.pRemark});
            this.StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] {
            this.HeaderStyle});
            this.ParametersRequestSubmit += new System.EventHandler<DevExpress.XtraReports.Parameters.ParametersRequestEventArgs>(this.TimeCharterComparisonReport_ParametersRequestSubmit);
            this.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.TimeCharterComparisonReport_BeforePrint);
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtVesselInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsOPTimeCharterVM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsOPWorkBookVM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
