namespace Jaldevo.Tramper.Report.Statistics {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using DevExpress.XtraReports.UI;

    partial class StatisticsReport {

        private IContainer components;

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナーで生成されたコード

        /// <summary> 
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraReports.Parameters.StaticListLookUpSettings staticListLookUpSettings2 = new DevExpress.XtraReports.Parameters.StaticListLookUpSettings();
            DevExpress.XtraReports.Parameters.StaticListLookUpSettings staticListLookUpSettings1 = new DevExpress.XtraReports.Parameters.StaticListLookUpSettings();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StatisticsReport));
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.Title = new DevExpress.XtraReports.UI.DetailBand();
            this.lbTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.xrTable3 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow13 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell74 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell68 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell69 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell70 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell10 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow54 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell75 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell71 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell72 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell73 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell25 = new DevExpress.XtraReports.UI.XRTableCell();
            this.Table = new DevExpress.XtraReports.UI.DetailReportBand();
            this.TableRows = new DevExpress.XtraReports.UI.DetailBand();
            this.ItemsTable = new DevExpress.XtraReports.UI.XRTable();
            this.ItemsTableRow = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell40 = new DevExpress.XtraReports.UI.XRTableCell();
            this.TableHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.HeaderTable = new DevExpress.XtraReports.UI.XRTable();
            this.HeaderTableRow = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell38 = new DevExpress.XtraReports.UI.XRTableCell();
            this.PeriodHeader = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.PeriodTable = new DevExpress.XtraReports.UI.XRTable();
            this.PeriodRow = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell18 = new DevExpress.XtraReports.UI.XRTableCell();
            this.FolderHeader = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.FolderTable = new DevExpress.XtraReports.UI.XRTable();
            this.FolderRow = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.TableFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.xrLastLine = new DevExpress.XtraReports.UI.XRLine();
            this.TotalTable = new DevExpress.XtraReports.UI.XRTable();
            this.TotalTableRow = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.TableViewDataSource = new System.Windows.Forms.BindingSource(this.components);
            this.pDepartment = new DevExpress.XtraReports.Parameters.Parameter();
            this.pName = new DevExpress.XtraReports.Parameters.Parameter();
            this.pApproval0 = new DevExpress.XtraReports.Parameters.Parameter();
            this.pApproval1 = new DevExpress.XtraReports.Parameters.Parameter();
            this.pApproval2 = new DevExpress.XtraReports.Parameters.Parameter();
            this.pApproval3 = new DevExpress.XtraReports.Parameters.Parameter();
            this.pChartPositionIsTop = new DevExpress.XtraReports.Parameters.Parameter();
            this.pReportType = new DevExpress.XtraReports.Parameters.Parameter();
            this.Chart = new DevExpress.XtraReports.UI.DetailReportBand();
            this.ChartDetail = new DevExpress.XtraReports.UI.DetailBand();
            this.tbChart = new DevExpress.XtraReports.UI.XRTable();
            this.trChart = new DevExpress.XtraReports.UI.XRTableRow();
            this.tcChart = new DevExpress.XtraReports.UI.XRTableCell();
            this.Chart1 = new DevExpress.XtraReports.UI.DetailReportBand();
            this.Chart1Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.Chart1Image = new DevExpress.XtraReports.UI.XRPictureBox();
            this.Chart2 = new DevExpress.XtraReports.UI.DetailReportBand();
            this.Chart2Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.Chart2Image = new DevExpress.XtraReports.UI.XRPictureBox();
            this.Chart3 = new DevExpress.XtraReports.UI.DetailReportBand();
            this.Chart3Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.Chart3Image = new DevExpress.XtraReports.UI.XRPictureBox();
            this.pSpace1 = new DevExpress.XtraReports.Parameters.Parameter();
            this.pSpace2 = new DevExpress.XtraReports.Parameters.Parameter();
            this.SearchOptionSource = new DevExpress.DataAccess.ObjectBinding.ObjectDataSource(this.components);
            this.Info = new DevExpress.XtraReports.UI.DetailReportBand();
            this.InfoDetail = new DevExpress.XtraReports.UI.DetailBand();
            this.tbInfo = new DevExpress.XtraReports.UI.XRTable();
            this.trDepartment = new DevExpress.XtraReports.UI.XRTableRow();
            this.tcDepartmentTitle = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcDepartmentValue = new DevExpress.XtraReports.UI.XRTableCell();
            this.trName = new DevExpress.XtraReports.UI.XRTableRow();
            this.tcNameTitle = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcNameValue = new DevExpress.XtraReports.UI.XRTableCell();
            this.trBaseDate = new DevExpress.XtraReports.UI.XRTableRow();
            this.tcBaseDateTitle = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcBaseDateValue = new DevExpress.XtraReports.UI.XRTableCell();
            this.trStatus = new DevExpress.XtraReports.UI.XRTableRow();
            this.tcStatusTitle = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcStatusValue = new DevExpress.XtraReports.UI.XRTableCell();
            this.trDateRange = new DevExpress.XtraReports.UI.XRTableRow();
            this.tcDateRangeTitle = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcDateRangeFrom = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcDateRangeValue = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcDateRangeTo = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcDateRangeEmpty = new DevExpress.XtraReports.UI.XRTableCell();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemsTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HeaderTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PeriodTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FolderTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TotalTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TableViewDataSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbChart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SearchOptionSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 0F;
            this.TopMargin.Name = "TopMargin";
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 0F;
            this.BottomMargin.Name = "BottomMargin";
            // 
            // Title
            // 
            this.Title.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lbTitle});
            this.Title.HeightF = 0F;
            this.Title.Name = "Title";
            // 
            // lbTitle
            // 
            this.lbTitle.Font = new DevExpress.Drawing.DXFont("ＭＳ Ｐゴシック", 10F, DevExpress.Drawing.DXFontStyle.Bold | DevExpress.Drawing.DXFontStyle.Underline);
            this.lbTitle.LocationFloat = new DevExpress.Utils.PointFloat(12F, 12F);
            this.lbTitle.Multiline = true;
            this.lbTitle.Name = "lbTitle";
            this.lbTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbTitle.SizeF = new System.Drawing.SizeF(800F, 19.55F);
            this.lbTitle.StylePriority.UseFont = false;
            this.lbTitle.StylePriority.UseTextAlignment = false;
            this.lbTitle.Text = "停泊時間レポート";
            this.lbTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrPageInfo1
            // 
            this.xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(1557F, 12F);
            this.xrPageInfo1.Name = "xrPageInfo1";
            this.xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo1.PageInfo = DevExpress.XtraPrinting.PageInfo.NumberOfTotal;
            this.xrPageInfo1.SizeF = new System.Drawing.SizeF(411.5F, 24F);
            this.xrPageInfo1.StylePriority.UseTextAlignment = false;
            this.xrPageInfo1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xrPageInfo1.TextFormatString = "全 {1} ページ中 {0} ページ目";
            // 
            // xrTable3
            // 
            this.xrTable3.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable3.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "SearchOption.ReportHeaderText1")});
            this.xrTable3.LocationFloat = new DevExpress.Utils.PointFloat(1169.5F, 12F);
            this.xrTable3.Name = "xrTable3";
            this.xrTable3.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.xrTable3.ProcessHiddenCellContent = DevExpress.XtraReports.UI.ProcessHiddenCellMode.DecreaseTableWidth;
            this.xrTable3.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow13,
            this.xrTableRow54});
            this.xrTable3.SizeF = new System.Drawing.SizeF(387F, 17F);
            this.xrTable3.StylePriority.UseBorders = false;
            this.xrTable3.StylePriority.UsePadding = false;
            // 
            // xrTableRow13
            // 
            this.xrTableRow13.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell74,
            this.xrTableCell68,
            this.xrTableCell69,
            this.xrTableCell70,
            this.xrTableCell10});
            this.xrTableRow13.Font = new DevExpress.Drawing.DXFont("ＭＳ Ｐゴシック", 10F);
            this.xrTableRow13.Name = "xrTableRow13";
            this.xrTableRow13.StylePriority.UseFont = false;
            this.xrTableRow13.Weight = 10.393700787401574D;
            // 
            // xrTableCell74
            // 
            this.xrTableCell74.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell74.CanGrow = false;
            this.xrTableCell74.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "SearchOption.ReportHeaderText1"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "SearchOption.SpecialOption.IsShowReportHeader"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "BackColor", "SearchOption.SpecialOption.BackColor")});
            this.xrTableCell74.Name = "xrTableCell74";
            this.xrTableCell74.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell74.StylePriority.UseBorders = false;
            this.xrTableCell74.StylePriority.UseTextAlignment = false;
            this.xrTableCell74.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell74.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell74.Weight = 1.1874270044580974D;
            // 
            // xrTableCell68
            // 
            this.xrTableCell68.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell68.CanGrow = false;
            this.xrTableCell68.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "SearchOption.ReportHeaderText2"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "SearchOption.SpecialOption.IsShowReportHeader")});
            this.xrTableCell68.Name = "xrTableCell68";
            this.xrTableCell68.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell68.StylePriority.UseBorders = false;
            this.xrTableCell68.StylePriority.UseTextAlignment = false;
            this.xrTableCell68.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell68.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell68.Weight = 0.57195874229678508D;
            // 
            // xrTableCell69
            // 
            this.xrTableCell69.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell69.CanGrow = false;
            this.xrTableCell69.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "SearchOption.ReportHeaderText3"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "SearchOption.SpecialOption.IsShowReportHeader"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "BackColor", "SearchOption.SpecialOption.BackColor")});
            this.xrTableCell69.Name = "xrTableCell69";
            this.xrTableCell69.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell69.StylePriority.UseBorders = false;
            this.xrTableCell69.StylePriority.UseTextAlignment = false;
            this.xrTableCell69.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell69.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell69.Weight = 0.5480193796729189D;
            // 
            // xrTableCell70
            // 
            this.xrTableCell70.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell70.CanGrow = false;
            this.xrTableCell70.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "SearchOption.ReportHeaderText4"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "SearchOption.SpecialOption.IsShowReportHeader"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "BackColor", "SearchOption.SpecialOption.BackColor")});
            this.xrTableCell70.Name = "xrTableCell70";
            this.xrTableCell70.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell70.StylePriority.UseBorders = false;
            this.xrTableCell70.StylePriority.UseTextAlignment = false;
            this.xrTableCell70.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell70.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell70.Weight = 0.52908514483248931D;
            // 
            // xrTableCell10
            // 
            this.xrTableCell10.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell10.Multiline = true;
            this.xrTableCell10.Name = "xrTableCell10";
            this.xrTableCell10.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell10.StylePriority.UseBorders = false;
            this.xrTableCell10.StylePriority.UseTextAlignment = false;
            this.xrTableCell10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell10.Weight = 2.50548621511792D;
            // 
            // xrTableRow54
            // 
            this.xrTableRow54.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell75,
            this.xrTableCell71,
            this.xrTableCell72,
            this.xrTableCell73,
            this.xrTableCell25});
            this.xrTableRow54.Name = "xrTableRow54";
            this.xrTableRow54.Weight = 0.89415260803279385D;
            // 
            // xrTableCell75
            // 
            this.xrTableCell75.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell75.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "SearchOption.SpecialOption.IsShowReportHeader"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "BackColor", "SearchOption.SpecialOption.BackColor")});
            this.xrTableCell75.Multiline = true;
            this.xrTableCell75.Name = "xrTableCell75";
            this.xrTableCell75.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell75.StylePriority.UseBorders = false;
            this.xrTableCell75.Weight = 0.5719587422967851D;
            // 
            // xrTableCell71
            // 
            this.xrTableCell71.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell71.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "SearchOption.SpecialOption.IsShowReportHeader")});
            this.xrTableCell71.Multiline = true;
            this.xrTableCell71.Name = "xrTableCell71";
            this.xrTableCell71.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell71.StylePriority.UseBorders = false;
            this.xrTableCell71.Weight = 0.5480193901246103D;
            // 
            // xrTableCell72
            // 
            this.xrTableCell72.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell72.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "SearchOption.SpecialOption.IsShowReportHeader"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "BackColor", "SearchOption.SpecialOption.BackColor")});
            this.xrTableCell72.Multiline = true;
            this.xrTableCell72.Name = "xrTableCell72";
            this.xrTableCell72.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell72.StylePriority.UseBorders = false;
            this.xrTableCell72.Weight = 0.52908513793539951D;
            // 
            // xrTableCell73
            // 
            this.xrTableCell73.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell73.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "SearchOption.SpecialOption.IsShowReportHeader"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "BackColor", "SearchOption.SpecialOption.BackColor")});
            this.xrTableCell73.Multiline = true;
            this.xrTableCell73.Name = "xrTableCell73";
            this.xrTableCell73.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell73.StylePriority.UseBorders = false;
            this.xrTableCell73.Weight = 0.49731967866595528D;
            // 
            // xrTableCell25
            // 
            this.xrTableCell25.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell25.Multiline = true;
            this.xrTableCell25.Name = "xrTableCell25";
            this.xrTableCell25.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell25.StylePriority.UseBorders = false;
            this.xrTableCell25.Weight = 2.50548621511792D;
            // 
            // Table
            // 
            this.Table.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.TableRows,
            this.TableHeader,
            this.PeriodHeader,
            this.FolderHeader,
            this.TableFooter});
            this.Table.DataMember = "TableViewDataSource.Items";
            this.Table.DataSource = this.TableViewDataSource;
            this.Table.Level = 2;
            this.Table.Name = "Table";
            // 
            // TableRows
            // 
            this.TableRows.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.ItemsTable});
            this.TableRows.HeightF = 133.066162109375F;
            this.TableRows.Name = "TableRows";
            // 
            // ItemsTable
            // 
            this.ItemsTable.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.ItemsTable.LocationFloat = new DevExpress.Utils.PointFloat(12F, 12F);
            this.ItemsTable.Name = "ItemsTable";
            this.ItemsTable.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 100F);
            this.ItemsTable.ProcessHiddenCellContent = DevExpress.XtraReports.UI.ProcessHiddenCellMode.StretchPreviousCell;
            this.ItemsTable.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.ItemsTableRow});
            this.ItemsTable.SizeF = new System.Drawing.SizeF(1560.5F, 133F);
            this.ItemsTable.StylePriority.UseBorders = false;
            this.ItemsTable.StylePriority.UsePadding = false;
            // 
            // ItemsTableRow
            // 
            this.ItemsTableRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell40});
            this.ItemsTableRow.Name = "ItemsTableRow";
            this.ItemsTableRow.Weight = 0.99999992634604222D;
            this.ItemsTableRow.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.ItemsTableRow_BeforePrint);
            // 
            // xrTableCell40
            // 
            this.xrTableCell40.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell40.Multiline = true;
            this.xrTableCell40.Name = "xrTableCell40";
            this.xrTableCell40.StylePriority.UseBorders = false;
            this.xrTableCell40.Text = "xrTableCell40";
            this.xrTableCell40.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell40.Weight = 0.99999992634604222D;
            this.xrTableCell40.WordWrap = false;
            // 
            // TableHeader
            // 
            this.TableHeader.BackColor = System.Drawing.Color.White;
            this.TableHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.HeaderTable});
            this.TableHeader.HeightF = 14F;
            this.TableHeader.Name = "TableHeader";
            this.TableHeader.StylePriority.UseBackColor = false;
            // 
            // HeaderTable
            // 
            this.HeaderTable.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
            this.HeaderTable.Font = new DevExpress.Drawing.DXFont("ＭＳ Ｐゴシック", 10F, DevExpress.Drawing.DXFontStyle.Bold);
            this.HeaderTable.LocationFloat = new DevExpress.Utils.PointFloat(12F, 335.449951F);
            this.HeaderTable.Name = "HeaderTable";
            this.HeaderTable.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 254F);
            this.HeaderTable.ProcessHiddenCellContent = DevExpress.XtraReports.UI.ProcessHiddenCellMode.StretchPreviousCell;
            this.HeaderTable.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.HeaderTableRow});
            this.HeaderTable.SizeF = new System.Drawing.SizeF(1560.5F, 1F);
            this.HeaderTable.StylePriority.UseBorders = false;
            this.HeaderTable.StylePriority.UseFont = false;
            this.HeaderTable.StylePriority.UseTextAlignment = false;
            this.HeaderTable.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // HeaderTableRow
            // 
            this.HeaderTableRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell38});
            this.HeaderTableRow.Name = "HeaderTableRow";
            this.HeaderTableRow.Weight = 1.9999999847701312D;
            // 
            // xrTableCell38
            // 
            this.xrTableCell38.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell38.Font = new DevExpress.Drawing.DXFont("ＭＳ Ｐゴシック", 10F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrTableCell38.Multiline = true;
            this.xrTableCell38.Name = "xrTableCell38";
            this.xrTableCell38.StylePriority.UseBorders = false;
            this.xrTableCell38.StylePriority.UseFont = false;
            this.xrTableCell38.Text = "xrTableCell38";
            this.xrTableCell38.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell38.Weight = 0.99999992634604222D;
            this.xrTableCell38.WordWrap = false;
            // 
            // PeriodHeader
            // 
            this.PeriodHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.PeriodTable});
            this.PeriodHeader.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("FiscalPeriod", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.PeriodHeader.HeightF = 133.066147486368F;
            this.PeriodHeader.Name = "PeriodHeader";
            // 
            // PeriodTable
            // 
            this.PeriodTable.BackColor = System.Drawing.Color.WhiteSmoke;
            this.PeriodTable.LocationFloat = new DevExpress.Utils.PointFloat(12F, 12F);
            this.PeriodTable.Name = "PeriodTable";
            this.PeriodTable.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 254F);
            this.PeriodTable.ProcessHiddenCellContent = DevExpress.XtraReports.UI.ProcessHiddenCellMode.StretchPreviousCell;
            this.PeriodTable.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.PeriodRow});
            this.PeriodTable.SizeF = new System.Drawing.SizeF(1560.5F, 133F);
            this.PeriodTable.StylePriority.UseBackColor = false;
            // 
            // PeriodRow
            // 
            this.PeriodRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell18});
            this.PeriodRow.Name = "PeriodRow";
            this.PeriodRow.Weight = 0.99999992142242291D;
            this.PeriodRow.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.PeriodRow_BeforePrint);
            // 
            // xrTableCell18
            // 
            this.xrTableCell18.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.xrTableCell18.Multiline = true;
            this.xrTableCell18.Name = "xrTableCell18";
            this.xrTableCell18.StylePriority.UseBorders = false;
            this.xrTableCell18.Text = "xrTableCell18";
            this.xrTableCell18.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell18.Weight = 0.99999992142242291D;
            this.xrTableCell18.WordWrap = false;
            // 
            // FolderHeader
            // 
            this.FolderHeader.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.FolderHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.FolderTable});
            this.FolderHeader.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("Folder", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.FolderHeader.HeightF = 133.066162109375F;
            this.FolderHeader.Level = 1;
            this.FolderHeader.Name = "FolderHeader";
            this.FolderHeader.StylePriority.UseBorders = false;
            // 
            // FolderTable
            // 
            this.FolderTable.BackColor = System.Drawing.Color.WhiteSmoke;
            this.FolderTable.LocationFloat = new DevExpress.Utils.PointFloat(12F, 12F);
            this.FolderTable.Name = "FolderTable";
            this.FolderTable.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 254F);
            this.FolderTable.ProcessHiddenCellContent = DevExpress.XtraReports.UI.ProcessHiddenCellMode.StretchPreviousCell;
            this.FolderTable.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.FolderRow});
            this.FolderTable.SizeF = new System.Drawing.SizeF(1560.5F, 133F);
            this.FolderTable.StylePriority.UseBackColor = false;
            // 
            // FolderRow
            // 
            this.FolderRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell4});
            this.FolderRow.Name = "FolderRow";
            this.FolderRow.Weight = 0.99999992143092168D;
            // 
            // xrTableCell4
            // 
            this.xrTableCell4.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell4.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell4.Multiline = true;
            this.xrTableCell4.Name = "xrTableCell4";
            this.xrTableCell4.StylePriority.UseBackColor = false;
            this.xrTableCell4.StylePriority.UseBorders = false;
            this.xrTableCell4.Text = "xrTableCell4";
            this.xrTableCell4.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell4.Weight = 0.99999992143092168D;
            this.xrTableCell4.WordWrap = false;
            // 
            // TableFooter
            // 
            this.TableFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLastLine,
            this.TotalTable});
            this.TableFooter.HeightF = 304F;
            this.TableFooter.Name = "TableFooter";
            // 
            // xrLastLine
            // 
            this.xrLastLine.Anchors = DevExpress.XtraReports.UI.VerticalAnchorStyles.Top;
            this.xrLastLine.LocationFloat = new DevExpress.Utils.PointFloat(12F, 276F);
            this.xrLastLine.Name = "xrLastLine";
            this.xrLastLine.SizeF = new System.Drawing.SizeF(1560.5F, 23F);
            this.xrLastLine.Visible = false;
            // 
            // TotalTable
            // 
            this.TotalTable.BackColor = System.Drawing.Color.White;
            this.TotalTable.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.TotalTable.Font = new DevExpress.Drawing.DXFont("ＭＳ Ｐゴシック", 10F, DevExpress.Drawing.DXFontStyle.Bold);
            this.TotalTable.LocationFloat = new DevExpress.Utils.PointFloat(12F, 12F);
            this.TotalTable.Name = "TotalTable";
            this.TotalTable.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 254F);
            this.TotalTable.ProcessHiddenCellContent = DevExpress.XtraReports.UI.ProcessHiddenCellMode.StretchPreviousCell;
            this.TotalTable.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.TotalTableRow});
            this.TotalTable.SizeF = new System.Drawing.SizeF(1560.5F, 132.999969482422F);
            this.TotalTable.StylePriority.UseBackColor = false;
            this.TotalTable.StylePriority.UseBorders = false;
            this.TotalTable.StylePriority.UseFont = false;
            // 
            // TotalTableRow
            // 
            this.TotalTableRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell3});
            this.TotalTableRow.Name = "TotalTableRow";
            this.TotalTableRow.Weight = 0.99999992171219695D;
            // 
            // xrTableCell3
            // 
            this.xrTableCell3.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.xrTableCell3.Multiline = true;
            this.xrTableCell3.Name = "xrTableCell3";
            this.xrTableCell3.StylePriority.UseBorders = false;
            this.xrTableCell3.Text = "xrTableCell3";
            this.xrTableCell3.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell3.Weight = 0.99999992171219695D;
            this.xrTableCell3.WordWrap = false;
            // 
            // TableViewDataSource
            // 
            this.TableViewDataSource.DataSource = typeof(Jaldevo.Tramper.ViewModel.Statistics.StatisticsTableViewData);
            // 
            // pDepartment
            // 
            this.pDepartment.AllowNull = true;
            this.pDepartment.Description = "Department";
            this.pDepartment.Name = "pDepartment";
            // 
            // pName
            // 
            this.pName.AllowNull = true;
            this.pName.Description = "Name";
            this.pName.Name = "pName";
            // 
            // pApproval0
            // 
            this.pApproval0.AllowNull = true;
            this.pApproval0.Description = "Approval0";
            this.pApproval0.Name = "pApproval0";
            // 
            // pApproval1
            // 
            this.pApproval1.AllowNull = true;
            this.pApproval1.Description = "Approval1";
            this.pApproval1.Name = "pApproval1";
            this.pApproval1.ValueInfo = "0";
            // 
            // pApproval2
            // 
            this.pApproval2.AllowNull = true;
            this.pApproval2.Description = "Approval2";
            this.pApproval2.Name = "pApproval2";
            this.pApproval2.ValueInfo = "0";
            // 
            // pApproval3
            // 
            this.pApproval3.AllowNull = true;
            this.pApproval3.Description = "Approval3";
            this.pApproval3.Name = "pApproval3";
            this.pApproval3.ValueInfo = "0";
            // 
            // pChartPositionIsTop
            // 
            this.pChartPositionIsTop.Description = "チャート位置";
            this.pChartPositionIsTop.Name = "pChartPositionIsTop";
            this.pChartPositionIsTop.Type = typeof(bool);
            this.pChartPositionIsTop.ValueInfo = "True";
            staticListLookUpSettings2.LookUpValues.Add(new DevExpress.XtraReports.Parameters.LookUpValue(true, "Top"));
            staticListLookUpSettings2.LookUpValues.Add(new DevExpress.XtraReports.Parameters.LookUpValue(false, "Bottom"));
            this.pChartPositionIsTop.ValueSourceSettings = staticListLookUpSettings2;
            // 
            // pReportType
            // 
            this.pReportType.Description = "帳票タイプ";
            this.pReportType.Name = "pReportType";
            this.pReportType.Type = typeof(int);
            this.pReportType.ValueInfo = "0";
            staticListLookUpSettings1.LookUpValues.Add(new DevExpress.XtraReports.Parameters.LookUpValue(0, "Table & Chart"));
            staticListLookUpSettings1.LookUpValues.Add(new DevExpress.XtraReports.Parameters.LookUpValue(1, "Table"));
            staticListLookUpSettings1.LookUpValues.Add(new DevExpress.XtraReports.Parameters.LookUpValue(2, "Chart"));
            this.pReportType.ValueSourceSettings = staticListLookUpSettings1;
            // 
            // Chart
            // 
            this.Chart.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.ChartDetail,
            this.Chart1,
            this.Chart2,
            this.Chart3});
            this.Chart.Level = 1;
            this.Chart.Name = "Chart";
            // 
            // ChartDetail
            // 
            this.ChartDetail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tbChart});
            this.ChartDetail.HeightF = 140F;
            this.ChartDetail.Name = "ChartDetail";
            // 
            // tbChart
            // 
            this.tbChart.LocationFloat = new DevExpress.Utils.PointFloat(12F, 536F);
            this.tbChart.Name = "tbChart";
            this.tbChart.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 254F);
            this.tbChart.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.trChart});
            this.tbChart.SizeF = new System.Drawing.SizeF(5F, 22F);
            // 
            // trChart
            // 
            this.trChart.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.tcChart});
            this.trChart.Name = "trChart";
            this.trChart.Weight = 1.5928353761824059D;
            // 
            // tcChart
            // 
            this.tcChart.Multiline = true;
            this.tcChart.Name = "tcChart";
            this.tcChart.Weight = 2.5054784014103513D;
            // 
            // Chart1
            // 
            this.Chart1.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Chart1Detail});
            this.Chart1.Level = 0;
            this.Chart1.Name = "Chart1";
            // 
            // Chart1Detail
            // 
            this.Chart1Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.Chart1Image});
            this.Chart1Detail.HeightF = 25F;
            this.Chart1Detail.Name = "Chart1Detail";
            // 
            // Chart1Image
            // 
            this.Chart1Image.ImageSource = new DevExpress.XtraPrinting.Drawing.ImageSource("img", resources.GetString("Chart1Image.Image"));
            this.Chart1Image.LocationFloat = new DevExpress.Utils.PointFloat(12F, 12F);
            this.Chart1Image.Name = "Chart1Image";
            this.Chart1Image.SizeF = new System.Drawing.SizeF(25F, 25F);
            this.Chart1Image.Sizing = DevExpress.XtraPrinting.ImageSizeMode.AutoSize;
            // 
            // Chart2
            // 
            this.Chart2.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Chart2Detail});
            this.Chart2.Level = 1;
            this.Chart2.Name = "Chart2";
            // 
            // Chart2Detail
            // 
            this.Chart2Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.Chart2Image});
            this.Chart2Detail.HeightF = 25F;
            this.Chart2Detail.Name = "Chart2Detail";
            // 
            // Chart2Image
            // 
            this.Chart2Image.ImageSource = new DevExpress.XtraPrinting.Drawing.ImageSource("img", resources.GetString("Chart2Image.Image"));
            this.Chart2Image.LocationFloat = new DevExpress.Utils.PointFloat(12F, 12F);
            this.Chart2Image.Name = "Chart2Image";
            this.Chart2Image.SizeF = new System.Drawing.SizeF(25F, 25F);
            this.Chart2Image.Sizing = DevExpress.XtraPrinting.ImageSizeMode.AutoSize;
            // 
            // Chart3
            // 
            this.Chart3.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Chart3Detail});
            this.Chart3.Level = 2;
            this.Chart3.Name = "Chart3";
            // 
            // Chart3Detail
            // 
            this.Chart3Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.Chart3Image});
            this.Chart3Detail.HeightF = 25F;
            this.Chart3Detail.Name = "Chart3Detail";
            // 
            // Chart3Image
            // 
            this.Chart3Image.ImageSource = new DevExpress.XtraPrinting.Drawing.ImageSource("img", resources.GetString("Chart3Image.Image"));
            this.Chart3Image.LocationFloat = new DevExpress.Utils.PointFloat(12F, 12F);
            this.Chart3Image.Name = "Chart3Image";
            this.Chart3Image.SizeF = new System.Drawing.SizeF(25F, 25F);
            this.Chart3Image.Sizing = DevExpress.XtraPrinting.ImageSizeMode.AutoSize;
            // 
            // pSpace1
            // 
            this.pSpace1.AllowNull = true;
            this.pSpace1.Description = "[スペース]";
            this.pSpace1.Name = "pSpace1";
            this.pSpace1.ValueInfo = "";
            // 
            // pSpace2
            // 
            this.pSpace2.AllowNull = true;
            this.pSpace2.Description = "[スペース]";
            this.pSpace2.Name = "pSpace2";
            this.pSpace2.ValueInfo = "";
            // 
            // SearchOptionSource
            // 
            this.SearchOptionSource.DataSource = typeof(Jaldevo.Tramper.Types.Search.Statistics.StatisticsSearchOption);
            this.SearchOptionSource.Name = "SearchOptionSource";
            // 
            // Info
            // 
            this.Info.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.InfoDetail,
            this.ReportHeader});
            this.Info.Level = 0;
            this.Info.Name = "Info";
            // 
            // InfoDetail
            // 
            this.InfoDetail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tbInfo,
            this.xrTable3});
            this.InfoDetail.Name = "InfoDetail";
            // 
            // tbInfo
            // 
            this.tbInfo.LocationFloat = new DevExpress.Utils.PointFloat(12F, 12F);
            this.tbInfo.Name = "tbInfo";
            this.tbInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 254F);
            this.tbInfo.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.trDepartment,
            this.trName,
            this.trBaseDate,
            this.trStatus,
            this.trDateRange});
            this.tbInfo.SizeF = new System.Drawing.SizeF(311F, 4F);
            // 
            // trDepartment
            // 
            this.trDepartment.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.tcDepartmentTitle,
            this.tcDepartmentValue});
            this.trDepartment.Name = "trDepartment";
            this.trDepartment.Weight = 20D;
            // 
            // tcDepartmentTitle
            // 
            this.tcDepartmentTitle.Font = new DevExpress.Drawing.DXFont("ＭＳ Ｐゴシック", 6.89999866f, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
                        new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.tcDepartmentTitle.Multiline = true;
            this.tcDepartmentTitle.Name = "tcDepartmentTitle";
            this.tcDepartmentTitle.StylePriority.UseFont = false;
            this.tcDepartmentTitle.Text = "Department";
            this.tcDepartmentTitle.Weight = 0.5D;
            // 
            // tcDepartmentValue
            // 
            this.tcDepartmentValue.CanGrow = false;
            this.tcDepartmentValue.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "?pDepartment")});
            this.tcDepartmentValue.Font = new DevExpress.Drawing.DXFont("ＭＳ Ｐゴシック", 6.89999866f);
            this.tcDepartmentValue.Name = "tcDepartmentValue";
            this.tcDepartmentValue.StylePriority.UseFont = false;
            this.tcDepartmentValue.Weight = 0.50000000000000011D;
            // 
            // trName
            // 
            this.trName.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.tcNameTitle,
            this.tcNameValue});
            this.trName.Name = "trName";
            this.trName.Weight = 20D;
            // 
            // tcNameTitle
            // 
            this.tcNameTitle.Font = new DevExpress.Drawing.DXFont("ＭＳ Ｐゴシック", 6.89999866f, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
                        new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.tcNameTitle.Multiline = true;
            this.tcNameTitle.Name = "tcNameTitle";
            this.tcNameTitle.StylePriority.UseFont = false;
            this.tcNameTitle.Text = "Name";
            this.tcNameTitle.Weight = 0.5D;
            // 
            // tcNameValue
            // 
            this.tcNameValue.CanGrow = false;
            this.tcNameValue.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "?pName")});
            this.tcNameValue.Font = new DevExpress.Drawing.DXFont("ＭＳ Ｐゴシック", 6.89999866f);
            this.tcNameValue.Name = "tcNameValue";
            this.tcNameValue.StylePriority.UseFont = false;
            this.tcNameValue.Weight = 0.50000000000000011D;
            // 
            // trBaseDate
            // 
            this.trBaseDate.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.tcBaseDateTitle,
            this.tcBaseDateValue});
            this.trBaseDate.Name = "trBaseDate";
            this.trBaseDate.Weight = 20D;
            // 
            // tcBaseDateTitle
            // 
            this.tcBaseDateTitle.Font = new DevExpress.Drawing.DXFont("ＭＳ Ｐゴシック", 6.89999866f, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
                        new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.tcBaseDateTitle.Multiline = true;
            this.tcBaseDateTitle.Name = "tcBaseDateTitle";
            this.tcBaseDateTitle.StylePriority.UseFont = false;
            this.tcBaseDateTitle.Text = "BaseDate";
            this.tcBaseDateTitle.Weight = 0.5D;
            // 
            // tcBaseDateValue
            // 
            this.tcBaseDateValue.CanGrow = false;
            this.tcBaseDateValue.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "SearchOption.BaseDate")});
            this.tcBaseDateValue.Font = new DevExpress.Drawing.DXFont("ＭＳ Ｐゴシック", 6.89999866f);
            this.tcBaseDateValue.Name = "tcBaseDateValue";
            this.tcBaseDateValue.StylePriority.UseFont = false;
            this.tcBaseDateValue.Weight = 0.50000000000000011D;
            // 
            // trStatus
            // 
            this.trStatus.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.tcStatusTitle,
            this.tcStatusValue});
            this.trStatus.Name = "trStatus";
            this.trStatus.Weight = 20D;
            // 
            // tcStatusTitle
            // 
            this.tcStatusTitle.Font = new DevExpress.Drawing.DXFont("ＭＳ Ｐゴシック", 6.89999866f, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
                        new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.tcStatusTitle.Multiline = true;
            this.tcStatusTitle.Name = "tcStatusTitle";
            this.tcStatusTitle.StylePriority.UseFont = false;
            this.tcStatusTitle.Text = "Status";
            this.tcStatusTitle.Weight = 0.5D;
            // 
            // tcStatusValue
            // 
            this.tcStatusValue.Font = new DevExpress.Drawing.DXFont("ＭＳ Ｐゴシック", 6.89999866f);
            this.tcStatusValue.Multiline = true;
            this.tcStatusValue.Name = "tcStatusValue";
            this.tcStatusValue.StylePriority.UseFont = false;
            this.tcStatusValue.Weight = 0.50000000000000011D;
            this.tcStatusValue.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.TcStatusValue_BeforePrint);
            // 
            // trDateRange
            // 
            this.trDateRange.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.tcDateRangeTitle,
            this.tcDateRangeFrom,
            this.tcDateRangeValue,
            this.tcDateRangeTo,
            this.tcDateRangeEmpty});
            this.trDateRange.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "SearchOption.SpecialOption.DateRangeVisible")});
            this.trDateRange.Name = "trDateRange";
            this.trDateRange.Weight = 20D;
            // 
            // tcDateRangeTitle
            // 
            this.tcDateRangeTitle.Font = new DevExpress.Drawing.DXFont("ＭＳ Ｐゴシック", 6.89999866f, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
                        new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.tcDateRangeTitle.Multiline = true;
            this.tcDateRangeTitle.Name = "tcDateRangeTitle";
            this.tcDateRangeTitle.StylePriority.UseFont = false;
            this.tcDateRangeTitle.Text = "DateRange";
            this.tcDateRangeTitle.Weight = 0.5D;
            // 
            // tcDateRangeFrom
            // 
            this.tcDateRangeFrom.CanGrow = false;
            this.tcDateRangeFrom.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "SearchOption.FromDate")});
            this.tcDateRangeFrom.Font = new DevExpress.Drawing.DXFont("ＭＳ Ｐゴシック", 6.89999866f);
            this.tcDateRangeFrom.Name = "tcDateRangeFrom";
            this.tcDateRangeFrom.StylePriority.UseFont = false;
            this.tcDateRangeFrom.Weight = 0.25D;
            this.tcDateRangeFrom.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.RangeDateCell_BeforePrint);
            // 
            // tcDateRangeValue
            // 
            this.tcDateRangeValue.Font = new DevExpress.Drawing.DXFont("ＭＳ Ｐゴシック", 6.89999866f);
            this.tcDateRangeValue.Multiline = true;
            this.tcDateRangeValue.Name = "tcDateRangeValue";
            this.tcDateRangeValue.StylePriority.UseFont = false;
            this.tcDateRangeValue.StylePriority.UseTextAlignment = false;
            this.tcDateRangeValue.Text = "tcDateRangeValue";
            this.tcDateRangeValue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.tcDateRangeValue.Weight = 0.03125D;
            // 
            // tcDateRangeTo
            // 
            this.tcDateRangeTo.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "SearchOption.ToDate")});
            this.tcDateRangeTo.Font = new DevExpress.Drawing.DXFont("ＭＳ Ｐゴシック", 6.89999866f);
            this.tcDateRangeTo.Multiline = true;
            this.tcDateRangeTo.Name = "tcDateRangeTo";
            this.tcDateRangeTo.StylePriority.UseFont = false;
            this.tcDateRangeTo.Weight = 0.25D;
            this.tcDateRangeTo.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.RangeDateCell_BeforePrint);
            // 
            // tcDateRangeEmpty
            // 
            this.tcDateRangeEmpty.Font = new DevExpress.Drawing.DXFont("ＭＳ Ｐゴシック", 6.89999866f);
            this.tcDateRangeEmpty.Multiline = true;
            this.tcDateRangeEmpty.Name = "tcDateRangeEmpty";
            this.tcDateRangeEmpty.StylePriority.UseFont = false;
            this.tcDateRangeEmpty.Weight = 1.9062500000000002D;
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPageInfo1});
            this.ReportHeader.HeightF = 50F;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // StatisticsReport
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.TopMargin,
            this.BottomMargin,
            this.Title,
            this.Table,
            this.Chart,
            this.Info});
            this.ComponentStorage.AddRange(new System.ComponentModel.IComponent[] {
            this.TableViewDataSource,
            this.SearchOptionSource});
            this.DataSource = this.SearchOptionSource;
            this.Font = new DevExpress.Drawing.DXFont("ＭＳ Ｐゴシック", 10F);
            this.Landscape = true;
            this.Margins = new DevExpress.Drawing.DXMargins(12F, 0F, 0F, 0F);
            this.PageHeight = 1654;
            this.PageWidth = 2339;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            this.pReportType,
            this.pChartPositionIsTop,
            this.pSpace1,
            this.pDepartment,
            this.pName,
            this.pSpace2,
            this.pApproval0,
            this.pApproval1,
            this.pApproval2,
            this.pApproval3});
            this.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.Version = "22.2";
            this.ParametersRequestSubmit += new System.EventHandler<DevExpress.XtraReports.Parameters.ParametersRequestEventArgs>(this.StatisticsReport_ParametersRequestSubmit);
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemsTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HeaderTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PeriodTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FolderTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TotalTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TableViewDataSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbChart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SearchOptionSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        #endregion


        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private DetailBand Title;
        private DetailReportBand Table;
        private DetailBand TableRows;
        private System.Windows.Forms.BindingSource TableViewDataSource;
        private ReportHeaderBand TableHeader;
        private GroupHeaderBand PeriodHeader;
        private XRTable PeriodTable;
        private XRTableRow PeriodRow;
        private XRTableCell xrTableCell18;
        private GroupHeaderBand FolderHeader;
        private XRTable FolderTable;
        private XRTableRow FolderRow;
        private XRTableCell xrTableCell4;
        private XRTable HeaderTable;
        private XRTableRow HeaderTableRow;
        private XRTable ItemsTable;
        private XRTableRow ItemsTableRow;
        private XRTableCell xrTableCell40;
        private XRTableCell xrTableCell38;
        private XRTable TotalTable;
        private XRTableRow TotalTableRow;
        private XRTableCell xrTableCell3;
        private XRLabel lbTitle;
        private XRPageInfo xrPageInfo1;
        private XRTable xrTable3;
        private XRTableRow xrTableRow13;
        private XRTableCell xrTableCell74;
        private XRTableCell xrTableCell68;
        private XRTableCell xrTableCell69;
        private XRTableCell xrTableCell70;
        private XRTableCell xrTableCell10;
        private XRTableRow xrTableRow54;
        private XRTableCell xrTableCell75;
        private XRTableCell xrTableCell71;
        private XRTableCell xrTableCell72;
        private XRTableCell xrTableCell73;
        private XRTableCell xrTableCell25;
        private DevExpress.XtraReports.Parameters.Parameter pDepartment;
        private DevExpress.XtraReports.Parameters.Parameter pName;
        private DevExpress.XtraReports.Parameters.Parameter pApproval0;
        private DevExpress.XtraReports.Parameters.Parameter pApproval1;
        private DevExpress.XtraReports.Parameters.Parameter pApproval2;
        private DevExpress.XtraReports.Parameters.Parameter pApproval3;
        private DevExpress.XtraReports.Parameters.Parameter pChartPositionIsTop;
        private DevExpress.XtraReports.Parameters.Parameter pReportType;
        private DetailReportBand Chart;
        private DetailBand ChartDetail;
        private XRPictureBox Chart1Image;
        private XRPictureBox Chart2Image;
        private DetailReportBand Chart1;
        private DetailBand Chart1Detail;
        private DevExpress.XtraReports.Parameters.Parameter pSpace1;
        private DevExpress.XtraReports.Parameters.Parameter pSpace2;
        private DevExpress.DataAccess.ObjectBinding.ObjectDataSource SearchOptionSource;
        private DetailReportBand Chart2;
        private DetailBand Chart2Detail;
        private DetailReportBand Chart3;
        private DetailBand Chart3Detail;
        private XRPictureBox Chart3Image;
        private DetailReportBand Info;
        private DetailBand InfoDetail;
        private XRTable tbInfo;
        private XRTableRow trDepartment;
        private XRTableCell tcDepartmentTitle;
        private XRTableCell tcDepartmentValue;
        private XRTableRow trName;
        private XRTableCell tcNameTitle;
        private XRTableCell tcNameValue;
        private XRTableRow trBaseDate;
        private XRTableCell tcBaseDateTitle;
        private XRTableCell tcBaseDateValue;
        private XRTableRow trStatus;
        private XRTableCell tcStatusTitle;
        private XRTableCell tcStatusValue;
        private ReportHeaderBand ReportHeader;
        private XRTableRow trDateRange;
        private XRTableCell tcDateRangeTitle;
        private XRTableCell tcDateRangeFrom;
        private XRTableCell tcDateRangeValue;
        private XRTableCell tcDateRangeTo;
        private XRTableCell tcDateRangeEmpty;
        private ReportFooterBand TableFooter;
        private XRTable tbChart;
        private XRTableRow trChart;
        private XRTableCell tcChart;
        private XRLine xrLastLine;
    }
}
