/*
 * Builds a landscape A4 DevExpress report from a list of vessel performance items: a title band,
 * then a performance table and an allowance table, both bound to the same list. The constructor
 * lays out the controls, binds the list to both detail report bands and writes two summed figures
 * into the allowance footer. Detail report Level 0 (performance) prints before Level 1
 * (allowance). Column widths are designer weights that add up to 1119, the page width of 1169
 * minus the 25-unit left and right margins.
 */
#pragma warning disable 1591

using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraReports.UI;
using Jaldevo.Tramper.Types.Ets;
using Jaldevo.Tramper.Types.Vessel;
using Jaldevo.Tramper.ViewModel.Statistics;

public partial class StatisticsPerformanceReport : DevExpress.XtraReports.UI.XtraReport {

    /// <summary>
    /// The list is used twice: as the row source for both detail tables and as the input to the
    /// footer totals.
    /// </summary>
    public StatisticsPerformanceReport(IList<StatisticsVesselPerformanceViewItem> items) {
        // This must run first, because every band and cell field is null until it is created here,
        // and the next lines would throw NullReferenceException.
        this.InitializeComponent();
        // Both detail bands share this one list instance, so each table prints one row per item,
        // in list order.
        this.detailReportPerformance.DataSource = items;
        this.detailReportAllowance.DataSource = items;
        // The totals are computed once, here; changing the list after construction does not update
        // the footer cells.
        this.SetAllowanceTotals(items);
    }

    /// <summary>
    /// Writes into the hidden parameter1 the current local time as yyyy/MM/dd HH:mm:ss, followed by
    /// the conditions joined with a full-width slash.
    /// </summary>
    private void AddReportParameter() {

        var conditionList = new List<string>();

        var filterString = string.Join("／", conditionList);
        this.parameter1.Value = $"出力日：{DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss")} ／ {filterString}";
    }

    private void SetAllowanceTotals(IList<StatisticsVesselPerformanceViewItem> items) {
        // Every item and its VesselPerformanceItem must be non-null, or this projection throws
        // NullReferenceException.
        var vesselPerformanceItemList = items.Select(x => x.VesselPerformanceItem).ToList();
        // Folds each vessel's allowance item into a single combined item with the Sum extension
        // over that item type; its two totals feed the footer.
        var euEtsAllowanceItem = vesselPerformanceItemList.Select(x => x.EuEtsAllowanceItem).Sum();
        // The fuel energy total goes into the first footer row and the CO2 total into the second,
        // matching their caption cells.
        this.SetCellValue(this.totalFuelEnergyValueCell, euEtsAllowanceItem.TotalFuelEnergyMj);
        this.SetCellValue(this.totalEmissionsValueCell, euEtsAllowanceItem.TotalTotalCO2Tonnes);
    }

    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    /// <param name='disposing'>
    /// true if managed resources should be disposed; otherwise, false.
    /// </param>
    protected override void Dispose(bool disposing) {
        // Designer-owned components are released only on an explicit Dispose, not from a
        // finalizer; the null check covers a report built without a container.
        if (disposing && (this.components != null)) {
            this.components.Dispose();
        }
        // The base call runs in both cases, so the XtraReport bands and controls are always
        // released.
        base.Dispose(disposing);
    }

    #region Designer generated code

    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent() {
        this.topMarginBand1 = new DevExpress.XtraReports.UI.TopMarginBand();
        this.bottomMarginBand1 = new DevExpress.XtraReports.UI.BottomMarginBand();
        this.Detail = new DevExpress.XtraReports.UI.DetailBand();
        this.xrReportTitle = new DevExpress.XtraReports.UI.XRLabel();
        this.detailReportPerformance = new DevExpress.XtraReports.UI.DetailReportBand();
        this.detailBandPerformance = new DevExpress.XtraReports.UI.DetailBand();
        this.xrTablePerformanceDetail = new DevExpress.XtraReports.UI.XRTable();
        this.performanceDetailRow = new DevExpress.XtraReports.UI.XRTableRow();
        this.performanceDetailCell1 = new DevExpress.XtraReports.UI.XRTableCell();
        this.performanceDetailCell2 = new DevExpress.XtraReports.UI.XRTableCell();
        this.performanceDetailCell3 = new DevExpress.XtraReports.UI.XRTableCell();
        this.performanceDetailCell4 = new DevExpress.XtraReports.UI.XRTableCell();
        this.performanceDetailCell5 = new DevExpress.XtraReports.UI.XRTableCell();
        this.performanceDetailCell6 = new DevExpress.XtraReports.UI.XRTableCell();
        this.performanceDetailCell7 = new DevExpress.XtraReports.UI.XRTableCell();
        this.performanceDetailCell8 = new DevExpress.XtraReports.UI.XRTableCell();
        this.performanceDetailCell9 = new DevExpress.XtraReports.UI.XRTableCell();
        this.performanceDetailCell10 = new DevExpress.XtraReports.UI.XRTableCell();
        this.performanceDetailCell11 = new DevExpress.XtraReports.UI.XRTableCell();
        this.performanceDetailCell12 = new DevExpress.XtraReports.UI.XRTableCell();
        this.reportHeaderBandPerformance = new DevExpress.XtraReports.UI.ReportHeaderBand();
        this.xrTablePerformanceHeader = new DevExpress.XtraReports.UI.XRTable();
        this.performanceHeaderRow1 = new DevExpress.XtraReports.UI.XRTableRow();
        this.performanceHeaderCell1 = new DevExpress.XtraReports.UI.XRTableCell();
        this.performanceHeaderCell2 = new DevExpress.XtraReports.UI.XRTableCell();
        this.performanceHeaderCell3 = new DevExpress.XtraReports.UI.XRTableCell();
        this.performanceHeaderCell4 = new DevExpress.XtraReports.UI.XRTableCell();
        this.performanceHeaderCell5 = new DevExpress.XtraReports.UI.XRTableCell();
        this.performanceHeaderCell6 = new DevExpress.XtraReports.UI.XRTableCell();
        this.performanceHeaderCell7 = new DevExpress.XtraReports.UI.XRTableCell();
        this.performanceHeaderRow2 = new DevExpress.XtraReports.UI.XRTableRow();
        this.performanceSubHeaderCell1 = new DevExpress.XtraReports.UI.XRTableCell();
        this.performanceSubHeaderCell2 = new DevExpress.XtraReports.UI.XRTableCell();
        this.performanceSubHeaderCell3 = new DevExpress.XtraReports.UI.XRTableCell();
        this.performanceSubHeaderCell4 = new DevExpress.XtraReports.UI.XRTableCell();
        this.performanceSubHeaderCell5 = new DevExpress.XtraReports.UI.XRTableCell();
        this.performanceSubHeaderCell6 = new DevExpress.XtraReports.UI.XRTableCell();
        this.performanceSubHeaderCell7 = new DevExpress.XtraReports.UI.XRTableCell();
        this.performanceSubHeaderCell8 = new DevExpress.XtraReports.UI.XRTableCell();
        this.performanceSubHeaderCell9 = new DevExpress.XtraReports.UI.XRTableCell();
        this.performanceSubHeaderCell10 = new DevExpress.XtraReports.UI.XRTableCell();
        this.performanceSubHeaderCell11 = new DevExpress.XtraReports.UI.XRTableCell();
        this.performanceSubHeaderCell12 = new DevExpress.XtraReports.UI.XRTableCell();
        this.xrVesselTitle = new DevExpress.XtraReports.UI.XRLabel();
        this.detailReportAllowance = new DevExpress.XtraReports.UI.DetailReportBand();
        this.detailBandAllowance = new DevExpress.XtraReports.UI.DetailBand();
        this.xrTableAllowanceDetail = new DevExpress.XtraReports.UI.XRTable();
        this.allowanceDetailRow = new DevExpress.XtraReports.UI.XRTableRow();
        this.allowanceDetailCell1 = new DevExpress.XtraReports.UI.XRTableCell();
        this.allowanceDetailCell2 = new DevExpress.XtraReports.UI.XRTableCell();
        this.allowanceDetailCell3 = new DevExpress.XtraReports.UI.XRTableCell();
        this.allowanceDetailCell4 = new DevExpress.XtraReports.UI.XRTableCell();
        this.allowanceDetailCell5 = new DevExpress.XtraReports.UI.XRTableCell();
        this.allowanceDetailCell6 = new DevExpress.XtraReports.UI.XRTableCell();
        this.allowanceDetailCell7 = new DevExpress.XtraReports.UI.XRTableCell();
        this.allowanceDetailCell8 = new DevExpress.XtraReports.UI.XRTableCell();
        this.allowanceDetailCell9 = new DevExpress.XtraReports.UI.XRTableCell();
        this.reportHeaderBandAllowance = new DevExpress.XtraReports.UI.ReportHeaderBand();
        this.xrTableAllowanceHeader = new DevExpress.XtraReports.UI.XRTable();
        this.allowanceHeaderRow1 = new DevExpress.XtraReports.UI.XRTableRow();
        this.allowanceHeaderCell1 = new DevExpress.XtraReports.UI.XRTableCell();
        this.allowanceHeaderCell2 = new DevExpress.XtraReports.UI.XRTableCell();
        this.allowanceHeaderCell3 = new DevExpress.XtraReports.UI.XRTableCell();
        this.allowanceHeaderCell4 = new DevExpress.XtraReports.UI.XRTableCell();
        this.allowanceHeaderRow2 = new DevExpress.XtraReports.UI.XRTableRow();
        this.allowanceSubHeaderCell1 = new DevExpress.XtraReports.UI.XRTableCell();
        this.allowanceSubHeaderCell2 = new DevExpress.XtraReports.UI.XRTableCell();
        this.allowanceSubHeaderCell3 = new DevExpress.XtraReports.UI.XRTableCell();
        this.allowanceSubHeaderCell4 = new DevExpress.XtraReports.UI.XRTableCell();
        this.allowanceSubHeaderCell5 = new DevExpress.XtraReports.UI.XRTableCell();
        this.allowanceSubHeaderCell6 = new DevExpress.XtraReports.UI.XRTableCell();
        this.allowanceSubHeaderCell7 = new DevExpress.XtraReports.UI.XRTableCell();
        this.allowanceSubHeaderCell8 = new DevExpress.XtraReports.UI.XRTableCell();
        this.allowanceSubHeaderCell9 = new DevExpress.XtraReports.UI.XRTableCell();
        this.xrAllowanceTitle = new DevExpress.XtraReports.UI.XRLabel();
        this.reportFooterBandAllowance = new DevExpress.XtraReports.UI.ReportFooterBand();
        this.xrTableAllowanceTotal = new DevExpress.XtraReports.UI.XRTable();
        this.allowanceTotalRow1 = new DevExpress.XtraReports.UI.XRTableRow();
        this.totalAllowanceCaptionCell = new DevExpress.XtraReports.UI.XRTableCell();
        this.totalFuelEnergyCaptionCell = new DevExpress.XtraReports.UI.XRTableCell();
        this.totalFuelEnergyValueCell = new DevExpress.XtraReports.UI.XRTableCell();
        this.allowanceTotalRow2 = new DevExpress.XtraReports.UI.XRTableRow();
        this.totalBlankCell = new DevExpress.XtraReports.UI.XRTableCell();
        this.totalEmissionsCaptionCell = new DevExpress.XtraReports.UI.XRTableCell();
        this.totalEmissionsValueCell = new DevExpress.XtraReports.UI.XRTableCell();
        this.parameter1 = new DevExpress.XtraReports.Parameters.Parameter();
        this.reportFooterBandPerformance = new DevExpress.XtraReports.UI.ReportFooterBand();
        this.xrLinePerformance = new DevExpress.XtraReports.UI.XRLine();
        this.xrLineAllowance = new DevExpress.XtraReports.UI.XRLine();
        this.NormalContentStyle = new DevExpress.XtraReports.UI.XRControlStyle();
        ((System.ComponentModel.ISupportInitialize)(this.xrTablePerformanceDetail)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.xrTablePerformanceHeader)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.xrTableAllowanceDetail)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.xrTableAllowanceHeader)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.xrTableAllowanceTotal)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
        // 
        // topMarginBand1
        // 
        this.topMarginBand1.HeightF = 25F;
        this.topMarginBand1.Name = "topMarginBand1";
        // 
        // bottomMarginBand1
        // 
        this.bottomMarginBand1.HeightF = 25F;
        this.bottomMarginBand1.Name = "bottomMarginBand1";
        // 
        // Detail
        // 
        this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
        this.xrReportTitle});
        this.Detail.HeightF = 30F;
        this.Detail.Name = "Detail";
        // 
        // xrReportTitle
        // 
        this.xrReportTitle.Font = new DevExpress.Drawing.DXFont("Tahoma", 14F, DevExpress.Drawing.DXFontStyle.Bold | DevExpress.Drawing.DXFontStyle.Underline);
        this.xrReportTitle.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
        this.xrReportTitle.Multiline = true;
        this.xrReportTitle.Name = "xrReportTitle";
        this.xrReportTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.xrReportTitle.SizeF = new System.Drawing.SizeF(1119F, 25F);
        this.xrReportTitle.StylePriority.UseFont = false;
        this.xrReportTitle.StylePriority.UseTextAlignment = false;
        this.xrReportTitle.Text = "xrReportTitle";
        this.xrReportTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
        // 
        // detailReportPerformance
        // 
        this.detailReportPerformance.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
        this.detailBandPerformance,
        this.reportHeaderBandPerformance,
        this.reportFooterBandPerformance});
        this.detailReportPerformance.Level = 0;
        this.detailReportPerformance.Name = "detailReportPerformance";
        // 
        // detailBandPerformance
        // 
        this.detailBandPerformance.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
        this.xrTablePerformanceDetail});
        this.detailBandPerformance.HeightF = 20F;
        this.detailBandPerformance.Name = "detailBandPerformance";
        // 
        // xrTablePerformanceDetail
        // 
        this.xrTablePerformanceDetail.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
        this.xrTablePerformanceDetail.Name = "xrTablePerformanceDetail";
        this.xrTablePerformanceDetail.OddStyleName = "NormalContentStyle";
        this.xrTablePerformanceDetail.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
        this.performanceDetailRow});
        this.xrTablePerformanceDetail.SizeF = new System.Drawing.SizeF(1119F, 20F);
        // 
        // performanceDetailRow
        // 
        this.performanceDetailRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
        this.performanceDetailCell1,
        this.performanceDetailCell2,
        this.performanceDetailCell3,
        this.performanceDetailCell4,
        this.performanceDetailCell5,
        this.performanceDetailCell6,
        this.performanceDetailCell7,
        this.performanceDetailCell8,
        this.performanceDetailCell9,
        this.performanceDetailCell10,
        this.performanceDetailCell11,
        this.performanceDetailCell12});
        this.performanceDetailRow.Font = new DevExpress.Drawing.DXFont("Tahoma", 8F);
        this.performanceDetailRow.Name = "performanceDetailRow";
        this.performanceDetailRow.StylePriority.UseFont = false;
        this.performanceDetailRow.Weight = 1D;
        // 
        // performanceDetailCell1
        // 
        this.performanceDetailCell1.CanGrow = false;
        this.performanceDetailCell1.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
        new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "")});
        this.performanceDetailCell1.Multiline = true;
        this.performanceDetailCell1.Name = "performanceDetailCell1";
        this.performanceDetailCell1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.performanceDetailCell1.StylePriority.UseTextAlignment = false;
        this.performanceDetailCell1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        this.performanceDetailCell1.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.performanceDetailCell1.Weight = 150D;
        // 
        // performanceDetailCell2
        // 
        this.performanceDetailCell2.CanGrow = false;
        this.performanceDetailCell2.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
        new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "")});
        this.performanceDetailCell2.Multiline = true;
        this.performanceDetailCell2.Name = "performanceDetailCell2";
        this.performanceDetailCell2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.performanceDetailCell2.StylePriority.UseTextAlignment = false;
        this.performanceDetailCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
        this.performanceDetailCell2.TextFormatString = "";
        this.performanceDetailCell2.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.performanceDetailCell2.Weight = 95D;
        // 
        // performanceDetailCell3
        // 
        this.performanceDetailCell3.CanGrow = false;
        this.performanceDetailCell3.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
        new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "")});
        this.performanceDetailCell3.Name = "performanceDetailCell3";
        this.performanceDetailCell3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.performanceDetailCell3.StylePriority.UseTextAlignment = false;
        this.performanceDetailCell3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
        this.performanceDetailCell3.TextFormatString = "";
        this.performanceDetailCell3.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.performanceDetailCell3.Weight = 85D;
        // 
        // performanceDetailCell4
        // 
        this.performanceDetailCell4.CanGrow = false;
        this.performanceDetailCell4.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
        new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "")});
        this.performanceDetailCell4.Name = "performanceDetailCell4";
        this.performanceDetailCell4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.performanceDetailCell4.StylePriority.UseTextAlignment = false;
        this.performanceDetailCell4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
        this.performanceDetailCell4.TextFormatString = "";
        this.performanceDetailCell4.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.performanceDetailCell4.Weight = 85D;
        // 
        // performanceDetailCell5
        // 
        this.performanceDetailCell5.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
        new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "")});
        this.performanceDetailCell5.Multiline = true;
        this.performanceDetailCell5.Name = "performanceDetailCell5";
        this.performanceDetailCell5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.performanceDetailCell5.StylePriority.UseTextAlignment = false;
        this.performanceDetailCell5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
        this.performanceDetailCell5.TextFormatString = "";
        this.performanceDetailCell5.Weight = 85D;
        // 
        // performanceDetailCell6
        // 
        this.performanceDetailCell6.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
        new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "")});
        this.performanceDetailCell6.Multiline = true;
        this.performanceDetailCell6.Name = "performanceDetailCell6";
        this.performanceDetailCell6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.performanceDetailCell6.StylePriority.UseTextAlignment = false;
        this.performanceDetailCell6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
        this.performanceDetailCell6.TextFormatString = "";
        this.performanceDetailCell6.Weight = 90D;
        // 
        // performanceDetailCell7
        // 
        this.performanceDetailCell7.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
        new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "")});
        this.performanceDetailCell7.Multiline = true;
        this.performanceDetailCell7.Name = "performanceDetailCell7";
        this.performanceDetailCell7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.performanceDetailCell7.StylePriority.UseTextAlignment = false;
        this.performanceDetailCell7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
        this.performanceDetailCell7.TextFormatString = "";
        this.performanceDetailCell7.Weight = 90D;
        // 
        // performanceDetailCell8
        // 
        this.performanceDetailCell8.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
        new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "")});
        this.performanceDetailCell8.Multiline = true;
        this.performanceDetailCell8.Name = "performanceDetailCell8";
        this.performanceDetailCell8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.performanceDetailCell8.StylePriority.UseTextAlignment = false;
        this.performanceDetailCell8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
        this.performanceDetailCell8.TextFormatString = "";
        this.performanceDetailCell8.Weight = 87.8D;
        // 
        // performanceDetailCell9
        // 
        this.performanceDetailCell9.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
        new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "")});
        this.performanceDetailCell9.Multiline = true;
        this.performanceDetailCell9.Name = "performanceDetailCell9";
        this.performanceDetailCell9.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.performanceDetailCell9.StylePriority.UseTextAlignment = false;
        this.performanceDetailCell9.Text = "performanceDetailCell9";
        this.performanceDetailCell9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
        this.performanceDetailCell9.TextFormatString = "";
        this.performanceDetailCell9.Weight = 87.8D;
        // 
        // performanceDetailCell10
        // 
        this.performanceDetailCell10.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
        new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "")});
        this.performanceDetailCell10.Multiline = true;
        this.performanceDetailCell10.Name = "performanceDetailCell10";
        this.performanceDetailCell10.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.performanceDetailCell10.StylePriority.UseTextAlignment = false;
        this.performanceDetailCell10.Text = "performanceDetailCell10";
        this.performanceDetailCell10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
        this.performanceDetailCell10.TextFormatString = "";
        this.performanceDetailCell10.Weight = 87.8D;
        // 
        // performanceDetailCell11
        // 
        this.performanceDetailCell11.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
        new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "")});
        this.performanceDetailCell11.Multiline = true;
        this.performanceDetailCell11.Name = "performanceDetailCell11";
        this.performanceDetailCell11.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.performanceDetailCell11.StylePriority.UseTextAlignment = false;
        this.performanceDetailCell11.Text = "performanceDetailCell11";
        this.performanceDetailCell11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
        this.performanceDetailCell11.TextFormatString = "";
        this.performanceDetailCell11.Weight = 87.8D;
        // 
        // performanceDetailCell12
        // 
        this.performanceDetailCell12.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
        new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "")});
        this.performanceDetailCell12.Multiline = true;
        this.performanceDetailCell12.Name = "performanceDetailCell12";
        this.performanceDetailCell12.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.performanceDetailCell12.StylePriority.UseTextAlignment = false;
        this.performanceDetailCell12.Text = "performanceDetailCell12";
        this.performanceDetailCell12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
        this.performanceDetailCell12.TextFormatString = "";
        this.performanceDetailCell12.Weight = 87.8D;
        // 
        // reportHeaderBandPerformance
        // 
        this.reportHeaderBandPerformance.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
        this.xrTablePerformanceHeader,
        this.xrVesselTitle});
        this.reportHeaderBandPerformance.HeightF = 88F;
        this.reportHeaderBandPerformance.Name = "reportHeaderBandPerformance";
        // 
        // xrTablePerformanceHeader
        // 
        this.xrTablePerformanceHeader.BackColor = System.Drawing.Color.Gainsboro;
        this.xrTablePerformanceHeader.Font = new DevExpress.Drawing.DXFont("Tahoma", 9F);
        this.xrTablePerformanceHeader.LocationFloat = new DevExpress.Utils.PointFloat(0F, 33F);
        this.xrTablePerformanceHeader.Name = "xrTablePerformanceHeader";
        this.xrTablePerformanceHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
        this.xrTablePerformanceHeader.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
        this.performanceHeaderRow1,
        this.performanceHeaderRow2});
        this.xrTablePerformanceHeader.SizeF = new System.Drawing.SizeF(1118.999F, 50F);
        this.xrTablePerformanceHeader.StylePriority.UseBackColor = false;
        this.xrTablePerformanceHeader.StylePriority.UseFont = false;
        this.xrTablePerformanceHeader.StylePriority.UseTextAlignment = false;
        this.xrTablePerformanceHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
        // 
        // performanceHeaderRow1
        // 
        this.performanceHeaderRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
        this.performanceHeaderCell1,
        this.performanceHeaderCell2,
        this.performanceHeaderCell3,
        this.performanceHeaderCell4,
        this.performanceHeaderCell5,
        this.performanceHeaderCell6,
        this.performanceHeaderCell7});
        this.performanceHeaderRow1.Name = "performanceHeaderRow1";
        this.performanceHeaderRow1.Weight = 1D;
        // 
        // performanceHeaderCell1
        // 
        this.performanceHeaderCell1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
        this.performanceHeaderCell1.Multiline = true;
        this.performanceHeaderCell1.Name = "performanceHeaderCell1";
        this.performanceHeaderCell1.RowSpan = 2;
        this.performanceHeaderCell1.StylePriority.UseBorders = false;
        this.performanceHeaderCell1.Text = "";
        this.performanceHeaderCell1.Weight = 150D;
        // 
        // performanceHeaderCell2
        // 
        this.performanceHeaderCell2.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Bottom)));
        this.performanceHeaderCell2.Multiline = true;
        this.performanceHeaderCell2.Name = "performanceHeaderCell2";
        this.performanceHeaderCell2.RowSpan = 2;
        this.performanceHeaderCell2.StylePriority.UseBorders = false;
        this.performanceHeaderCell2.Text = "";
        this.performanceHeaderCell2.Weight = 95D;
        // 
        // performanceHeaderCell3
        // 
        this.performanceHeaderCell3.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Bottom)));
        this.performanceHeaderCell3.Multiline = true;
        this.performanceHeaderCell3.Name = "performanceHeaderCell3";
        this.performanceHeaderCell3.RowSpan = 2;
        this.performanceHeaderCell3.StylePriority.UseBorders = false;
        this.performanceHeaderCell3.Text = "";
        this.performanceHeaderCell3.Weight = 85D;
        // 
        // performanceHeaderCell4
        // 
        this.performanceHeaderCell4.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Bottom)));
        this.performanceHeaderCell4.Multiline = true;
        this.performanceHeaderCell4.Name = "performanceHeaderCell4";
        this.performanceHeaderCell4.RowSpan = 2;
        this.performanceHeaderCell4.StylePriority.UseBorders = false;
        this.performanceHeaderCell4.Text = "";
        this.performanceHeaderCell4.Weight = 85D;
        // 
        // performanceHeaderCell5
        // 
        this.performanceHeaderCell5.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Bottom)));
        this.performanceHeaderCell5.Multiline = true;
        this.performanceHeaderCell5.Name = "performanceHeaderCell5";
        this.performanceHeaderCell5.RowSpan = 2;
        this.performanceHeaderCell5.StylePriority.UseBorders = false;
        this.performanceHeaderCell5.Text = "";
        this.performanceHeaderCell5.Weight = 85D;
        // 
        // performanceHeaderCell6
        // 
        this.performanceHeaderCell6.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
        this.performanceHeaderCell6.Multiline = true;
        this.performanceHeaderCell6.Name = "performanceHeaderCell6";
        this.performanceHeaderCell6.StylePriority.UseBorders = false;
        this.performanceHeaderCell6.Text = "";
        this.performanceHeaderCell6.Weight = 180D;
        // 
        // performanceHeaderCell7
        // 
        this.performanceHeaderCell7.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
        this.performanceHeaderCell7.Multiline = true;
        this.performanceHeaderCell7.Name = "performanceHeaderCell7";
        this.performanceHeaderCell7.StylePriority.UseBorders = false;
        this.performanceHeaderCell7.Text = "";
        this.performanceHeaderCell7.Weight = 439D;
        // 
        // performanceHeaderRow2
        // 
        this.performanceHeaderRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
        this.performanceSubHeaderCell1,
        this.performanceSubHeaderCell2,
        this.performanceSubHeaderCell3,
        this.performanceSubHeaderCell4,
        this.performanceSubHeaderCell5,
        this.performanceSubHeaderCell6,
        this.performanceSubHeaderCell7,
        this.performanceSubHeaderCell8,
        this.performanceSubHeaderCell9,
        this.performanceSubHeaderCell10,
        this.performanceSubHeaderCell11,
        this.performanceSubHeaderCell12});
        this.performanceHeaderRow2.Name = "performanceHeaderRow2";
        this.performanceHeaderRow2.Weight = 1D;
        // 
        // performanceSubHeaderCell1
        // 
        this.performanceSubHeaderCell1.Multiline = true;
        this.performanceSubHeaderCell1.Name = "performanceSubHeaderCell1";
        this.performanceSubHeaderCell1.Weight = 150D;
        // 
        // performanceSubHeaderCell2
        // 
        this.performanceSubHeaderCell2.Multiline = true;
        this.performanceSubHeaderCell2.Name = "performanceSubHeaderCell2";
        this.performanceSubHeaderCell2.Weight = 95D;
        // 
        // performanceSubHeaderCell3
        // 
        this.performanceSubHeaderCell3.Multiline = true;
        this.performanceSubHeaderCell3.Name = "performanceSubHeaderCell3";
        this.performanceSubHeaderCell3.Weight = 85D;
        // 
        // performanceSubHeaderCell4
        // 
        this.performanceSubHeaderCell4.Multiline = true;
        this.performanceSubHeaderCell4.Name = "performanceSubHeaderCell4";
        this.performanceSubHeaderCell4.Weight = 85D;
        // 
        // performanceSubHeaderCell5
        // 
        this.performanceSubHeaderCell5.Multiline = true;
        this.performanceSubHeaderCell5.Name = "performanceSubHeaderCell5";
        this.performanceSubHeaderCell5.Weight = 85D;
        // 
        // performanceSubHeaderCell6
        // 
        this.performanceSubHeaderCell6.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Bottom)));
        this.performanceSubHeaderCell6.Multiline = true;
        this.performanceSubHeaderCell6.Name = "performanceSubHeaderCell6";
        this.performanceSubHeaderCell6.StylePriority.UseBorders = false;
        this.performanceSubHeaderCell6.Text = "";
        this.performanceSubHeaderCell6.Weight = 90D;
        // 
        // performanceSubHeaderCell7
        // 
        this.performanceSubHeaderCell7.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Bottom)));
        this.performanceSubHeaderCell7.Multiline = true;
        this.performanceSubHeaderCell7.Name = "performanceSubHeaderCell7";
        this.performanceSubHeaderCell7.StylePriority.UseBorders = false;
        this.performanceSubHeaderCell7.Text = "";
        this.performanceSubHeaderCell7.Weight = 90D;
        // 
        // performanceSubHeaderCell8
        // 
        this.performanceSubHeaderCell8.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Bottom)));
        this.performanceSubHeaderCell8.Multiline = true;
        this.performanceSubHeaderCell8.Name = "performanceSubHeaderCell8";
        this.performanceSubHeaderCell8.StylePriority.UseBorders = false;
        this.performanceSubHeaderCell8.Text = "";
        this.performanceSubHeaderCell8.Weight = 87.8D;
        // 
        // performanceSubHeaderCell9
        // 
        this.performanceSubHeaderCell9.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Bottom)));
        this.performanceSubHeaderCell9.Multiline = true;
        this.performanceSubHeaderCell9.Name = "performanceSubHeaderCell9";
        this.performanceSubHeaderCell9.StylePriority.UseBorders = false;
        this.performanceSubHeaderCell9.Text = "";
        this.performanceSubHeaderCell9.Weight = 87.8D;
        // 
        // performanceSubHeaderCell10
        // 
        this.performanceSubHeaderCell10.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Bottom)));
        this.performanceSubHeaderCell10.Multiline = true;
        this.performanceSubHeaderCell10.Name = "performanceSubHeaderCell10";
        this.performanceSubHeaderCell10.StylePriority.UseBorders = false;
        this.performanceSubHeaderCell10.Text = "";
        this.performanceSubHeaderCell10.Weight = 87.8D;
        // 
        // performanceSubHeaderCell11
        // 
        this.performanceSubHeaderCell11.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Bottom)));
        this.performanceSubHeaderCell11.Multiline = true;
        this.performanceSubHeaderCell11.Name = "performanceSubHeaderCell11";
        this.performanceSubHeaderCell11.StylePriority.UseBorders = false;
        this.performanceSubHeaderCell11.Text = "";
        this.performanceSubHeaderCell11.Weight = 87.8D;
        // 
        // performanceSubHeaderCell12
        // 
        this.performanceSubHeaderCell12.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Bottom)));
        this.performanceSubHeaderCell12.Multiline = true;
        this.performanceSubHeaderCell12.Name = "performanceSubHeaderCell12";
        this.performanceSubHeaderCell12.StylePriority.UseBorders = false;
        this.performanceSubHeaderCell12.Text = "";
        this.performanceSubHeaderCell12.Weight = 87.8D;
        // 
        // xrVesselTitle
        // 
        this.xrVesselTitle.Font = new DevExpress.Drawing.DXFont("Tahoma", 10F, DevExpress.Drawing.DXFontStyle.Bold);
        this.xrVesselTitle.LocationFloat = new DevExpress.Utils.PointFloat(0F, 5F);
        this.xrVesselTitle.Multiline = true;
        this.xrVesselTitle.Name = "xrVesselTitle";
        this.xrVesselTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.xrVesselTitle.SizeF = new System.Drawing.SizeF(400F, 23F);
        this.xrVesselTitle.StylePriority.UseFont = false;
        this.xrVesselTitle.Text = "xrVesselTitle";
        // 
        // detailReportAllowance
        // 
        this.detailReportAllowance.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
        this.detailBandAllowance,
        this.reportHeaderBandAllowance,
        this.reportFooterBandAllowance});
        this.detailReportAllowance.Level = 1;
        this.detailReportAllowance.Name = "detailReportAllowance";
        // 
        // detailBandAllowance
        // 
        this.detailBandAllowance.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
        this.xrTableAllowanceDetail});
        this.detailBandAllowance.HeightF = 20F;
        this.detailBandAllowance.Name = "detailBandAllowance";
        // 
        // xrTableAllowanceDetail
        // 
        this.xrTableAllowanceDetail.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
        this.xrTableAllowanceDetail.Name = "xrTableAllowanceDetail";
        this.xrTableAllowanceDetail.OddStyleName = "NormalContentStyle";
        this.xrTableAllowanceDetail.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
        this.allowanceDetailRow});
        this.xrTableAllowanceDetail.SizeF = new System.Drawing.SizeF(1119F, 20F);
        // 
        // allowanceDetailRow
        // 
        this.allowanceDetailRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
        this.allowanceDetailCell1,
        this.allowanceDetailCell2,
        this.allowanceDetailCell3,
        this.allowanceDetailCell4,
        this.allowanceDetailCell5,
        this.allowanceDetailCell6,
        this.allowanceDetailCell7,
        this.allowanceDetailCell8,
        this.allowanceDetailCell9});
        this.allowanceDetailRow.Font = new DevExpress.Drawing.DXFont("Tahoma", 8F);
        this.allowanceDetailRow.Name = "allowanceDetailRow";
        this.allowanceDetailRow.StylePriority.UseFont = false;
        this.allowanceDetailRow.Weight = 1D;
        // 
        // allowanceDetailCell1
        // 
        this.allowanceDetailCell1.CanGrow = false;
        this.allowanceDetailCell1.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
        new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "")});
        this.allowanceDetailCell1.Name = "allowanceDetailCell1";
        this.allowanceDetailCell1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.allowanceDetailCell1.StylePriority.UseTextAlignment = false;
        this.allowanceDetailCell1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        this.allowanceDetailCell1.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.allowanceDetailCell1.Weight = 150D;
        // 
        // allowanceDetailCell2
        // 
        this.allowanceDetailCell2.CanGrow = false;
        this.allowanceDetailCell2.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
        new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "")});
        this.allowanceDetailCell2.Name = "allowanceDetailCell2";
        this.allowanceDetailCell2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.allowanceDetailCell2.StylePriority.UseTextAlignment = false;
        this.allowanceDetailCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
        this.allowanceDetailCell2.TextFormatString = "";
        this.allowanceDetailCell2.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.allowanceDetailCell2.Weight = 95D;
        // 
        // allowanceDetailCell3
        // 
        this.allowanceDetailCell3.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
        new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "")});
        this.allowanceDetailCell3.Multiline = true;
        this.allowanceDetailCell3.Name = "allowanceDetailCell3";
        this.allowanceDetailCell3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.allowanceDetailCell3.StylePriority.UseTextAlignment = false;
        this.allowanceDetailCell3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
        this.allowanceDetailCell3.TextFormatString = "";
        this.allowanceDetailCell3.Weight = 120D;
        // 
        // allowanceDetailCell4
        // 
        this.allowanceDetailCell4.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
        new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "")});
        this.allowanceDetailCell4.Multiline = true;
        this.allowanceDetailCell4.Name = "allowanceDetailCell4";
        this.allowanceDetailCell4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.allowanceDetailCell4.StylePriority.UseTextAlignment = false;
        this.allowanceDetailCell4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
        this.allowanceDetailCell4.TextFormatString = "";
        this.allowanceDetailCell4.Weight = 120D;
        // 
        // allowanceDetailCell5
        // 
        this.allowanceDetailCell5.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
        new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "")});
        this.allowanceDetailCell5.Multiline = true;
        this.allowanceDetailCell5.Name = "allowanceDetailCell5";
        this.allowanceDetailCell5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.allowanceDetailCell5.StylePriority.UseTextAlignment = false;
        this.allowanceDetailCell5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
        this.allowanceDetailCell5.TextFormatString = "";
        this.allowanceDetailCell5.Weight = 120D;
        // 
        // allowanceDetailCell6
        // 
        this.allowanceDetailCell6.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
        new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "")});
        this.allowanceDetailCell6.Multiline = true;
        this.allowanceDetailCell6.Name = "allowanceDetailCell6";
        this.allowanceDetailCell6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.allowanceDetailCell6.StylePriority.UseTextAlignment = false;
        this.allowanceDetailCell6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
        this.allowanceDetailCell6.TextFormatString = "";
        this.allowanceDetailCell6.Weight = 120D;
        // 
        // allowanceDetailCell7
        // 
        this.allowanceDetailCell7.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
        new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "")});
        this.allowanceDetailCell7.Multiline = true;
        this.allowanceDetailCell7.Name = "allowanceDetailCell7";
        this.allowanceDetailCell7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.allowanceDetailCell7.StylePriority.UseTextAlignment = false;
        this.allowanceDetailCell7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
        this.allowanceDetailCell7.TextFormatString = "";
        this.allowanceDetailCell7.Weight = 120D;
        // 
        // allowanceDetailCell8
        // 
        this.allowanceDetailCell8.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
        new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "BackColor", ""),
        new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "")});
        this.allowanceDetailCell8.Multiline = true;
        this.allowanceDetailCell8.Name = "allowanceDetailCell8";
        this.allowanceDetailCell8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.allowanceDetailCell8.StylePriority.UseTextAlignment = false;
        this.allowanceDetailCell8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
        this.allowanceDetailCell8.Weight = 137D;
        // 
        // allowanceDetailCell9
        // 
        this.allowanceDetailCell9.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
        new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "BackColor", ""),
        new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "")});
        this.allowanceDetailCell9.Multiline = true;
        this.allowanceDetailCell9.Name = "allowanceDetailCell9";
        this.allowanceDetailCell9.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.allowanceDetailCell9.StylePriority.UseTextAlignment = false;
        this.allowanceDetailCell9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
        this.allowanceDetailCell9.Weight = 137D;
        // 
        // reportHeaderBandAllowance
        // 
        this.reportHeaderBandAllowance.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
        this.xrTableAllowanceHeader,
        this.xrAllowanceTitle});
        this.reportHeaderBandAllowance.HeightF = 90F;
        this.reportHeaderBandAllowance.Name = "reportHeaderBandAllowance";
        // 
        // xrTableAllowanceHeader
        // 
        this.xrTableAllowanceHeader.BackColor = System.Drawing.Color.Gainsboro;
        this.xrTableAllowanceHeader.Font = new DevExpress.Drawing.DXFont("Tahoma", 9F);
        this.xrTableAllowanceHeader.LocationFloat = new DevExpress.Utils.PointFloat(0F, 33F);
        this.xrTableAllowanceHeader.Name = "xrTableAllowanceHeader";
        this.xrTableAllowanceHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
        this.xrTableAllowanceHeader.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
        this.allowanceHeaderRow1,
        this.allowanceHeaderRow2});
        this.xrTableAllowanceHeader.SizeF = new System.Drawing.SizeF(1118.999F, 50F);
        this.xrTableAllowanceHeader.StylePriority.UseBackColor = false;
        this.xrTableAllowanceHeader.StylePriority.UseFont = false;
        this.xrTableAllowanceHeader.StylePriority.UseTextAlignment = false;
        this.xrTableAllowanceHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
        // 
        // allowanceHeaderRow1
        // 
        this.allowanceHeaderRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
        this.allowanceHeaderCell1,
        this.allowanceHeaderCell2,
        this.allowanceHeaderCell3,
        this.allowanceHeaderCell4});
        this.allowanceHeaderRow1.Name = "allowanceHeaderRow1";
        this.allowanceHeaderRow1.Weight = 1D;
        // 
        // allowanceHeaderCell1
        // 
        this.allowanceHeaderCell1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
        this.allowanceHeaderCell1.Multiline = true;
        this.allowanceHeaderCell1.Name = "allowanceHeaderCell1";
        this.allowanceHeaderCell1.RowSpan = 2;
        this.allowanceHeaderCell1.StylePriority.UseBorders = false;
        this.allowanceHeaderCell1.Text = "";
        this.allowanceHeaderCell1.Weight = 150D;
        // 
        // allowanceHeaderCell2
        // 
        this.allowanceHeaderCell2.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Bottom)));
        this.allowanceHeaderCell2.Multiline = true;
        this.allowanceHeaderCell2.Name = "allowanceHeaderCell2";
        this.allowanceHeaderCell2.RowSpan = 2;
        this.allowanceHeaderCell2.StylePriority.UseBorders = false;
        this.allowanceHeaderCell2.Text = "";
        this.allowanceHeaderCell2.Weight = 95D;
        // 
        // allowanceHeaderCell3
        // 
        this.allowanceHeaderCell3.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
        this.allowanceHeaderCell3.Multiline = true;
        this.allowanceHeaderCell3.Name = "allowanceHeaderCell3";
        this.allowanceHeaderCell3.StylePriority.UseBorders = false;
        this.allowanceHeaderCell3.Text = "";
        this.allowanceHeaderCell3.Weight = 600D;
        // 
        // allowanceHeaderCell4
        // 
        this.allowanceHeaderCell4.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
        this.allowanceHeaderCell4.Multiline = true;
        this.allowanceHeaderCell4.Name = "allowanceHeaderCell4";
        this.allowanceHeaderCell4.StylePriority.UseBorders = false;
        this.allowanceHeaderCell4.Text = "ETS Allowances";
        this.allowanceHeaderCell4.Weight = 274D;
        // 
        // allowanceHeaderRow2
        // 
        this.allowanceHeaderRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
        this.allowanceSubHeaderCell1,
        this.allowanceSubHeaderCell2,
        this.allowanceSubHeaderCell3,
        this.allowanceSubHeaderCell4,
        this.allowanceSubHeaderCell5,
        this.allowanceSubHeaderCell6,
        this.allowanceSubHeaderCell7,
        this.allowanceSubHeaderCell8,
        this.allowanceSubHeaderCell9});
        this.allowanceHeaderRow2.Name = "allowanceHeaderRow2";
        this.allowanceHeaderRow2.Weight = 1D;
        // 
        // allowanceSubHeaderCell1
        // 
        this.allowanceSubHeaderCell1.Multiline = true;
        this.allowanceSubHeaderCell1.Name = "allowanceSubHeaderCell1";
        this.allowanceSubHeaderCell1.Weight = 150D;
        // 
        // allowanceSubHeaderCell2
        // 
        this.allowanceSubHeaderCell2.Multiline = true;
        this.allowanceSubHeaderCell2.Name = "allowanceSubHeaderCell2";
        this.allowanceSubHeaderCell2.Weight = 95D;
        // 
        // allowanceSubHeaderCell3
        // 
        this.allowanceSubHeaderCell3.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Bottom)));
        this.allowanceSubHeaderCell3.Multiline = true;
        this.allowanceSubHeaderCell3.Name = "allowanceSubHeaderCell3";
        this.allowanceSubHeaderCell3.StylePriority.UseBorders = false;
        this.allowanceSubHeaderCell3.Text = "";
        this.allowanceSubHeaderCell3.Weight = 120D;
        // 
        // allowanceSubHeaderCell4
        // 
        this.allowanceSubHeaderCell4.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Bottom)));
        this.allowanceSubHeaderCell4.Multiline = true;
        this.allowanceSubHeaderCell4.Name = "allowanceSubHeaderCell4";
        this.allowanceSubHeaderCell4.StylePriority.UseBorders = false;
        this.allowanceSubHeaderCell4.Text = "";
        this.allowanceSubHeaderCell4.Weight = 120D;
        // 
        // allowanceSubHeaderCell5
        // 
        this.allowanceSubHeaderCell5.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Bottom)));
        this.allowanceSubHeaderCell5.Multiline = true;
        this.allowanceSubHeaderCell5.Name = "allowanceSubHeaderCell5";
        this.allowanceSubHeaderCell5.StylePriority.UseBorders = false;
        this.allowanceSubHeaderCell5.Text = "";
        this.allowanceSubHeaderCell5.Weight = 120D;
        // 
        // allowanceSubHeaderCell6
        // 
        this.allowanceSubHeaderCell6.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Bottom)));
        this.allowanceSubHeaderCell6.Multiline = true;
        this.allowanceSubHeaderCell6.Name = "allowanceSubHeaderCell6";
        this.allowanceSubHeaderCell6.StylePriority.UseBorders = false;
        this.allowanceSubHeaderCell6.Text = "";
        this.allowanceSubHeaderCell6.Weight = 120D;
        // 
        // allowanceSubHeaderCell7
        // 
        this.allowanceSubHeaderCell7.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Bottom)));
        this.allowanceSubHeaderCell7.Multiline = true;
        this.allowanceSubHeaderCell7.Name = "allowanceSubHeaderCell7";
        this.allowanceSubHeaderCell7.StylePriority.UseBorders = false;
        this.allowanceSubHeaderCell7.Text = "";
        this.allowanceSubHeaderCell7.Weight = 120D;
        // 
        // allowanceSubHeaderCell8
        // 
        this.allowanceSubHeaderCell8.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Bottom)));
        this.allowanceSubHeaderCell8.Multiline = true;
        this.allowanceSubHeaderCell8.Name = "allowanceSubHeaderCell8";
        this.allowanceSubHeaderCell8.StylePriority.UseBorders = false;
        this.allowanceSubHeaderCell8.Text = "";
        this.allowanceSubHeaderCell8.Weight = 137D;
        // 
        // allowanceSubHeaderCell9
        // 
        this.allowanceSubHeaderCell9.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Bottom)));
        this.allowanceSubHeaderCell9.Multiline = true;
        this.allowanceSubHeaderCell9.Name = "allowanceSubHeaderCell9";
        this.allowanceSubHeaderCell9.StylePriority.UseBorders = false;
        this.allowanceSubHeaderCell9.Text = "ETS Emissions";
        this.allowanceSubHeaderCell9.Weight = 137D;
        // 
        // xrAllowanceTitle
        // 
        this.xrAllowanceTitle.Font = new DevExpress.Drawing.DXFont("Tahoma", 10F, DevExpress.Drawing.DXFontStyle.Bold);
        this.xrAllowanceTitle.LocationFloat = new DevExpress.Utils.PointFloat(0F, 5F);
        this.xrAllowanceTitle.Multiline = true;
        this.xrAllowanceTitle.Name = "xrAllowanceTitle";
        this.xrAllowanceTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.xrAllowanceTitle.SizeF = new System.Drawing.SizeF(400F, 23F);
        this.xrAllowanceTitle.StylePriority.UseFont = false;
        this.xrAllowanceTitle.Text = "";
        // 
        // reportFooterBandAllowance
        // 
        this.reportFooterBandAllowance.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
        this.xrLineAllowance,
        this.xrTableAllowanceTotal});
        this.reportFooterBandAllowance.HeightF = 70F;
        this.reportFooterBandAllowance.Name = "reportFooterBandAllowance";
        // 
        // xrTableAllowanceTotal
        // 
        this.xrTableAllowanceTotal.LocationFloat = new DevExpress.Utils.PointFloat(600F, 10F);
        this.xrTableAllowanceTotal.Name = "xrTableAllowanceTotal";
        this.xrTableAllowanceTotal.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
        this.allowanceTotalRow1,
        this.allowanceTotalRow2});
        this.xrTableAllowanceTotal.SizeF = new System.Drawing.SizeF(519F, 50F);
        // 
        // allowanceTotalRow1
        // 
        this.allowanceTotalRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
        this.totalAllowanceCaptionCell,
        this.totalFuelEnergyCaptionCell,
        this.totalFuelEnergyValueCell});
        this.allowanceTotalRow1.Font = new DevExpress.Drawing.DXFont("Tahoma", 8F);
        this.allowanceTotalRow1.Name = "allowanceTotalRow1";
        this.allowanceTotalRow1.StylePriority.UseFont = false;
        this.allowanceTotalRow1.Weight = 1D;
        // 
        // totalAllowanceCaptionCell
        // 
        this.totalAllowanceCaptionCell.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
        this.totalAllowanceCaptionCell.Font = new DevExpress.Drawing.DXFont("Tahoma", 9F, DevExpress.Drawing.DXFontStyle.Bold);
        this.totalAllowanceCaptionCell.Multiline = true;
        this.totalAllowanceCaptionCell.Name = "totalAllowanceCaptionCell";
        this.totalAllowanceCaptionCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.totalAllowanceCaptionCell.RowSpan = 2;
        this.totalAllowanceCaptionCell.StylePriority.UseBorders = false;
        this.totalAllowanceCaptionCell.StylePriority.UseFont = false;
        this.totalAllowanceCaptionCell.StylePriority.UseTextAlignment = false;
        this.totalAllowanceCaptionCell.Text = "ETS Allowances";
        this.totalAllowanceCaptionCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
        this.totalAllowanceCaptionCell.Weight = 150D;
        // 
        // totalFuelEnergyCaptionCell
        // 
        this.totalFuelEnergyCaptionCell.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
        this.totalFuelEnergyCaptionCell.CanGrow = false;
        this.totalFuelEnergyCaptionCell.Font = new DevExpress.Drawing.DXFont("Tahoma", 9F);
        this.totalFuelEnergyCaptionCell.Name = "totalFuelEnergyCaptionCell";
        this.totalFuelEnergyCaptionCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.totalFuelEnergyCaptionCell.StylePriority.UseBorders = false;
        this.totalFuelEnergyCaptionCell.StylePriority.UseFont = false;
        this.totalFuelEnergyCaptionCell.StylePriority.UseTextAlignment = false;
        this.totalFuelEnergyCaptionCell.Text = "ETS FuelEnergy";
        this.totalFuelEnergyCaptionCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        this.totalFuelEnergyCaptionCell.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.totalFuelEnergyCaptionCell.Weight = 232D;
        // 
        // totalFuelEnergyValueCell
        // 
        this.totalFuelEnergyValueCell.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
        this.totalFuelEnergyValueCell.CanGrow = false;
        this.totalFuelEnergyValueCell.Name = "totalFuelEnergyValueCell";
        this.totalFuelEnergyValueCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.totalFuelEnergyValueCell.StylePriority.UseBorders = false;
        this.totalFuelEnergyValueCell.StylePriority.UseTextAlignment = false;
        this.totalFuelEnergyValueCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
        this.totalFuelEnergyValueCell.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.totalFuelEnergyValueCell.Weight = 137D;
        // 
        // allowanceTotalRow2
        // 
        this.allowanceTotalRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
        this.totalBlankCell,
        this.totalEmissionsCaptionCell,
        this.totalEmissionsValueCell});
        this.allowanceTotalRow2.Font = new DevExpress.Drawing.DXFont("Tahoma", 8F);
        this.allowanceTotalRow2.Name = "allowanceTotalRow2";
        this.allowanceTotalRow2.StylePriority.UseFont = false;
        this.allowanceTotalRow2.Weight = 1D;
        // 
        // totalBlankCell
        // 
        this.totalBlankCell.Multiline = true;
        this.totalBlankCell.Name = "totalBlankCell";
        this.totalBlankCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.totalBlankCell.StylePriority.UseTextAlignment = false;
        this.totalBlankCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        this.totalBlankCell.Weight = 150D;
        // 
        // totalEmissionsCaptionCell
        // 
        this.totalEmissionsCaptionCell.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Bottom)));
        this.totalEmissionsCaptionCell.Font = new DevExpress.Drawing.DXFont("Tahoma", 9F);
        this.totalEmissionsCaptionCell.Multiline = true;
        this.totalEmissionsCaptionCell.Name = "totalEmissionsCaptionCell";
        this.totalEmissionsCaptionCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.totalEmissionsCaptionCell.StylePriority.UseBorders = false;
        this.totalEmissionsCaptionCell.StylePriority.UseFont = false;
        this.totalEmissionsCaptionCell.StylePriority.UseTextAlignment = false;
        this.totalEmissionsCaptionCell.Text = "ETS Emissions";
        this.totalEmissionsCaptionCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        this.totalEmissionsCaptionCell.Weight = 232D;
        // 
        // totalEmissionsValueCell
        // 
        this.totalEmissionsValueCell.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Bottom)));
        this.totalEmissionsValueCell.Multiline = true;
        this.totalEmissionsValueCell.Name = "totalEmissionsValueCell";
        this.totalEmissionsValueCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.totalEmissionsValueCell.StylePriority.UseBorders = false;
        this.totalEmissionsValueCell.StylePriority.UseTextAlignment = false;
        this.totalEmissionsValueCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
        this.totalEmissionsValueCell.Weight = 137D;
        // 
        // parameter1
        // 
        this.parameter1.Description = "In Headerlabels";
        this.parameter1.MultiValue = false;
        this.parameter1.Name = "parameter1";
        this.parameter1.Visible = false;
        // 
        // reportFooterBandPerformance
        // 
        this.reportFooterBandPerformance.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
        this.xrLinePerformance});
        this.reportFooterBandPerformance.HeightF = 10F;
        this.reportFooterBandPerformance.Name = "reportFooterBandPerformance";
        // 
        // xrLinePerformance
        // 
        this.xrLinePerformance.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
        this.xrLinePerformance.Name = "xrLinePerformance";
        this.xrLinePerformance.SizeF = new System.Drawing.SizeF(1118.999F, 2F);
        // 
        // xrLineAllowance
        // 
        this.xrLineAllowance.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
        this.xrLineAllowance.Name = "xrLineAllowance";
        this.xrLineAllowance.SizeF = new System.Drawing.SizeF(1118.999F, 2F);
        // 
        // NormalContentStyle
        // 
        this.NormalContentStyle.BackColor = System.Drawing.Color.White;
        this.NormalContentStyle.Name = "NormalContentStyle";
        this.NormalContentStyle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 2, 2, 100F);
        // 
        // StatisticsPerformanceReport
        // 
        this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
        this.topMarginBand1,
        this.bottomMarginBand1,
        this.Detail,
        this.detailReportPerformance,
        this.detailReportAllowance});
        this.Font = new DevExpress.Drawing.DXFont("Tahoma", 9.75F);
        this.Landscape = true;
        this.Margins = new DevExpress.Drawing.DXMargins(25F, 25F, 25F, 25F);
        this.PageHeight = 827;
        this.PageWidth = 1169;
        this.PaperKind = System.Drawing.Printing.PaperKind.A4;
        this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
        this.parameter1});
        this.StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] {
        this.NormalContentStyle});
        this.Version = "22.2";
        ((System.ComponentModel.ISupportInitialize)(this.xrTablePerformanceDetail)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.xrTablePerformanceHeader)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.xrTableAllowanceDetail)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.xrTableAllowanceHeader)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.xrTableAllowanceTotal)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

    }

    #endregion

    /// <summary>
    /// This field is only read in Dispose, which tolerates it being null.
    /// </summary>
    private System.ComponentModel.IContainer components;
    private DevExpress.XtraReports.UI.TopMarginBand topMarginBand1;
    private DevExpress.XtraReports.UI.BottomMarginBand bottomMarginBand1;
    private DevExpress.XtraReports.UI.DetailBand Detail;
    private DevExpress.XtraReports.UI.XRLabel xrReportTitle;
    /// <summary>
    /// Level 0 places this sub-report ahead of detailReportAllowance (Level 1), so all performance
    /// rows print before the allowance section begins.
    /// </summary>
    private DevExpress.XtraReports.UI.DetailReportBand detailReportPerformance;
    private DevExpress.XtraReports.UI.DetailBand detailBandPerformance;
    private DevExpress.XtraReports.UI.ReportHeaderBand reportHeaderBandPerformance;
    private DevExpress.XtraReports.UI.XRLabel xrVesselTitle;
    private DevExpress.XtraReports.UI.DetailReportBand detailReportAllowance;
    private DevExpress.XtraReports.UI.DetailBand detailBandAllowance;
    private DevExpress.XtraReports.UI.XRTable xrTablePerformanceHeader;
    private DevExpress.XtraReports.UI.XRTableRow performanceHeaderRow1;
    private DevExpress.XtraReports.UI.XRTableCell performanceHeaderCell1;
    private DevExpress.XtraReports.UI.XRTableCell performanceHeaderCell2;
    private DevExpress.XtraReports.UI.XRTableCell performanceHeaderCell3;
    private DevExpress.XtraReports.UI.XRTableCell performanceHeaderCell4;
    private DevExpress.XtraReports.UI.XRTableCell performanceHeaderCell5;
    private DevExpress.XtraReports.UI.XRTableCell performanceHeaderCell6;
    private DevExpress.XtraReports.UI.XRTableRow performanceHeaderRow2;
    private DevExpress.XtraReports.UI.XRTableCell performanceSubHeaderCell1;
    private DevExpress.XtraReports.UI.XRTableCell performanceSubHeaderCell2;
    private DevExpress.XtraReports.UI.XRTableCell performanceSubHeaderCell3;
    private DevExpress.XtraReports.UI.XRTableCell performanceSubHeaderCell4;
    private DevExpress.XtraReports.UI.XRTableCell performanceSubHeaderCell5;
    private DevExpress.XtraReports.UI.XRTableCell performanceSubHeaderCell6;
    private DevExpress.XtraReports.UI.XRTableCell performanceSubHeaderCell7;
    private DevExpress.XtraReports.UI.ReportHeaderBand reportHeaderBandAllowance;
    private DevExpress.XtraReports.UI.XRLabel xrAllowanceTitle;
    private DevExpress.XtraReports.UI.XRTable xrTableAllowanceHeader;
    private DevExpress.XtraReports.UI.XRTableRow allowanceHeaderRow1;
    private DevExpress.XtraReports.UI.XRTableCell allowanceHeaderCell1;
    private DevExpress.XtraReports.UI.XRTableCell allowanceHeaderCell2;
    private DevExpress.XtraReports.UI.XRTableRow allowanceHeaderRow2;
    private DevExpress.XtraReports.UI.XRTableCell allowanceSubHeaderCell1;
    private DevExpress.XtraReports.UI.XRTableCell allowanceSubHeaderCell2;
    /// <summary>
    /// The 12 cell weights are 150+95+3×85+2×90+5×87.8 = 1119, equal to the table width, so the
    /// weights map one-to-one onto report units.
    /// </summary>
    private DevExpress.XtraReports.UI.XRTable xrTablePerformanceDetail;
    private DevExpress.XtraReports.UI.XRTableRow performanceDetailRow;
    private DevExpress.XtraReports.UI.XRTableCell performanceDetailCell1;
    private DevExpress.XtraReports.UI.XRTableCell performanceDetailCell2;
    private DevExpress.XtraReports.UI.XRTableCell performanceDetailCell3;
    private DevExpress.XtraReports.UI.XRTableCell performanceDetailCell4;
    private DevExpress.XtraReports.UI.XRTableCell performanceDetailCell5;
    private DevExpress.XtraReports.UI.XRTableCell performanceDetailCell6;
    private DevExpress.XtraReports.UI.XRTableCell performanceDetailCell7;
    /// <summary>
    /// The 9 cell weights are 150+95+5×120+2×137 = 1119, matching the sub-header cells below so
    /// that columns line up.
    /// </summary>
    private DevExpress.XtraReports.UI.XRTable xrTableAllowanceDetail;
    private DevExpress.XtraReports.UI.XRTableRow allowanceDetailRow;
    private DevExpress.XtraReports.UI.XRTableCell allowanceDetailCell1;
    private DevExpress.XtraReports.UI.XRTableCell allowanceDetailCell2;
    private DevExpress.XtraReports.UI.ReportFooterBand reportFooterBandAllowance;
    /// <summary>
    /// Placed at x=600 with width 519, so its right edge meets the page width at 1119; the cell
    /// weights 150+232+137 also total 519.
    /// </summary>
    private DevExpress.XtraReports.UI.XRTable xrTableAllowanceTotal;
    private DevExpress.XtraReports.UI.XRTableRow allowanceTotalRow1;
    private DevExpress.XtraReports.UI.XRTableCell totalAllowanceCaptionCell;
    private DevExpress.XtraReports.UI.XRTableCell totalFuelEnergyCaptionCell;
    private DevExpress.XtraReports.UI.XRTableCell totalFuelEnergyValueCell;
    private DevExpress.XtraReports.UI.XRTableRow allowanceTotalRow2;
    private DevExpress.XtraReports.UI.XRTableCell totalBlankCell;
    private DevExpress.XtraReports.UI.XRTableCell totalEmissionsCaptionCell;
    private DevExpress.XtraReports.UI.XRTableCell totalEmissionsValueCell;
    /// <summary>
    /// Hidden from the parameter panel (Visible = false); only AddReportParameter assigns its
    /// value.
    /// </summary>
    private DevExpress.XtraReports.Parameters.Parameter parameter1;
    private DevExpress.XtraReports.UI.XRTableCell performanceDetailCell8;
    private DevExpress.XtraReports.UI.XRTableCell performanceDetailCell9;
    private DevExpress.XtraReports.UI.XRTableCell performanceDetailCell10;
    private DevExpress.XtraReports.UI.XRTableCell performanceDetailCell11;
    private DevExpress.XtraReports.UI.XRTableCell performanceDetailCell12;
    /// <summary>
    /// Its weight of 439 spans the five 87.8-weight sub-header cells below it (5×87.8 = 439), just
    /// as header cell 6's 180 spans two 90s.
    /// </summary>
    private DevExpress.XtraReports.UI.XRTableCell performanceHeaderCell7;
    private DevExpress.XtraReports.UI.XRTableCell performanceSubHeaderCell8;
    private DevExpress.XtraReports.UI.XRTableCell performanceSubHeaderCell9;
    private DevExpress.XtraReports.UI.XRTableCell performanceSubHeaderCell10;
    private DevExpress.XtraReports.UI.XRTableCell performanceSubHeaderCell11;
    private DevExpress.XtraReports.UI.XRTableCell performanceSubHeaderCell12;
    private DevExpress.XtraReports.UI.XRTableCell allowanceDetailCell3;
    private DevExpress.XtraReports.UI.XRTableCell allowanceDetailCell4;
    private DevExpress.XtraReports.UI.XRTableCell allowanceDetailCell5;
    private DevExpress.XtraReports.UI.XRTableCell allowanceDetailCell6;
    private DevExpress.XtraReports.UI.XRTableCell allowanceDetailCell7;
    /// <summary>
    /// Unlike the other allowance cells, this cell and cell 9 bind BackColor as well as Text during
    /// BeforePrint.
    /// </summary>
    private DevExpress.XtraReports.UI.XRTableCell allowanceDetailCell8;
    private DevExpress.XtraReports.UI.XRTableCell allowanceDetailCell9;
    private DevExpress.XtraReports.UI.XRTableCell allowanceHeaderCell3;
    /// <summary>
    /// Its weight of 274 covers the two 137-weight columns, sub-header cells 8 and 9.
    /// </summary>
    private DevExpress.XtraReports.UI.XRTableCell allowanceHeaderCell4;
    private DevExpress.XtraReports.UI.XRTableCell allowanceSubHeaderCell3;
    private DevExpress.XtraReports.UI.XRTableCell allowanceSubHeaderCell4;
    private DevExpress.XtraReports.UI.XRTableCell allowanceSubHeaderCell5;
    private DevExpress.XtraReports.UI.XRTableCell allowanceSubHeaderCell6;
    private DevExpress.XtraReports.UI.XRTableCell allowanceSubHeaderCell7;
    private DevExpress.XtraReports.UI.XRTableCell allowanceSubHeaderCell8;
    private DevExpress.XtraReports.UI.XRTableCell allowanceSubHeaderCell9;
    private DevExpress.XtraReports.UI.ReportFooterBand reportFooterBandPerformance;
    private DevExpress.XtraReports.UI.XRLine xrLinePerformance;
    private DevExpress.XtraReports.UI.XRLine xrLineAllowance;
    /// <summary>
    /// Used as OddStyleName by both detail tables, so odd rows get a white background and a 2-unit
    /// padding on each side.
    /// </summary>
    private DevExpress.XtraReports.UI.XRControlStyle NormalContentStyle;
}
