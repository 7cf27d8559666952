/*
 * Configures report controls' fonts, layout, expression bindings and BeforePrint handlers for the
 * currency, profit and port-name cells.
 */
using DevExpress.XtraReports.UI;
using Jaldevo.App.Report;
using Jaldevo.Tramper.ViewModels.Operation;
using System;
using System.Collections.Generic;
using System.Drawing;

namespace Jaldevo.Tramper.Report.Operation {
    public partial class VoyageSheetPortraitReport : XtraReport, IReport {
        /// <summary>
        /// Every control assigned here must already be instantiated, or these property assignments
        /// throw.
        /// </summary>
        private void InitializeComponentPart3() {
			this.tcDailyRevenue.Font = new global::DevExpress.Drawing.DXFont("Arabic Transparent", 18F, global::DevExpress.Drawing.DXFontStyle.Regular, global::DevExpress.Drawing.DXGraphicsUnit.Point, new global::DevExpress.Drawing.DXFontAdditionalProperty[] {
            new global::DevExpress.Drawing.DXFontAdditionalProperty("RightToLeft", ((byte)(0)))});
			this.tcDailyRevenue.Name = "tcDailyRevenue";
			this.tcDailyRevenue.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
			this.tcDailyRevenue.StylePriority.UseTextAlignment = false;
			this.tcDailyRevenue.Text = "tcDailyRevenue";
			this.tcDailyRevenue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.tcDailyRevenue.TextTrimming = global::System.Drawing.StringTrimming.EllipsisCharacter;
			this.tcDailyRevenue.Weight = 1180D;
			this.tcDailyRevenue.BeforePrint += new global::DevExpress.XtraReports.UI.BeforePrintEventHandler(this.CurrencyData_BeforePrint);
			// 
			// xrTableRow29
			// 
			this.xrTableRow29.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell159,
            this.tcDailyExpense});
			this.xrTableRow29.Name = "xrTableRow29";
			this.xrTableRow29.StylePriority.UseTextAlignment = false;
			this.xrTableRow29.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableRow29.Weight = 7D;
			// 
			// xrTableCell159
			// 
			this.xrTableCell159.Name = "xrTableCell159";
			this.xrTableCell159.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
			this.xrTableCell159.StylePriority.UseTextAlignment = false;
			this.xrTableCell159.Text = "Daily Expense";
			this.xrTableCell159.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.xrTableCell159.TextTrimming = global::System.Drawing.StringTrimming.EllipsisCharacter;
			this.xrTableCell159.Weight = 1179D;
			// 
			// tcDailyExpense
			// 
			this.tcDailyExpense.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "CalQFormula460Data.f10197ExpenseRateCounter")});
			this.tcDailyExpense.Font = new global::DevExpress.Drawing.DXFont("Arabic Transparent", 18F, global::DevExpress.Drawing.DXFontStyle.Regular, global::DevExpress.Drawing.DXGraphicsUnit.Point, new global::DevExpress.Drawing.DXFontAdditionalProperty[] {
            new global::DevExpress.Drawing.DXFontAdditionalProperty("RightToLeft", ((byte)(0)))});
			this.tcDailyExpense.Name = "tcDailyExpense";
			this.tcDailyExpense.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
			this.tcDailyExpense.StylePriority.UseTextAlignment = false;
			this.tcDailyExpense.Text = "tcDailyExpense";
			this.tcDailyExpense.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.tcDailyExpense.TextTrimming = global::System.Drawing.StringTrimming.EllipsisCharacter;
			this.tcDailyExpense.Weight = 1180D;
			this.tcDailyExpense.BeforePrint += new global::DevExpress.XtraReports.UI.BeforePrintEventHandler(this.CurrencyData_BeforePrint);
			// 
			// xrTableRow30
			// 
			this.xrTableRow30.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell161,
            this.tcDailyProfit});
			this.xrTableRow30.Name = "xrTableRow30";
			this.xrTableRow30.StylePriority.UseTextAlignment = false;
			this.xrTableRow30.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableRow30.Weight = 7D;
			// 
			// xrTableCell161
			// 
			this.xrTableCell161.Name = "xrTableCell161";
			this.xrTableCell161.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
			this.xrTableCell161.StylePriority.UseTextAlignment = false;
			this.xrTableCell161.Text = "Daily Profit";
			this.xrTableCell161.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.xrTableCell161.TextTrimming = global::System.Drawing.StringTrimming.EllipsisCharacter;
			this.xrTableCell161.Weight = 1179D;
			// 
			// tcDailyProfit
			// 
			this.tcDailyProfit.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "CalQFormula461Data.f10199ProfitRateCounter")});
			this.tcDailyProfit.Font = new global::DevExpress.Drawing.DXFont("Arabic Transparent", 18F, global::DevExpress.Drawing.DXFontStyle.Regular, global::DevExpress.Drawing.DXGraphicsUnit.Point, new global::DevExpress.Drawing.DXFontAdditionalProperty[] {
            new global::DevExpress.Drawing.DXFontAdditionalProperty("RightToLeft", ((byte)(0)))});
			this.tcDailyProfit.Name = "tcDailyProfit";
			this.tcDailyProfit.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
			this.tcDailyProfit.StylePriority.UseTextAlignment = false;
			this.tcDailyProfit.Text = "tcDailyProfit";
			this.tcDailyProfit.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.tcDailyProfit.TextTrimming = global::System.Drawing.StringTrimming.EllipsisCharacter;
			this.tcDailyProfit.Weight = 1180D;
			this.tcDailyProfit.BeforePrint += new global::DevExpress.XtraReports.UI.BeforePrintEventHandler(this.CurrencyData_BeforePrint);
			// 
			// xrTableRow31
			// 
			this.xrTableRow31.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell163,
            this.tcDailyCharterBase});
			this.xrTableRow31.Name = "xrTableRow31";
			this.xrTableRow31.StylePriority.UseTextAlignment = false;
			this.xrTableRow31.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableRow31.Weight = 7D;
			// 
			// xrTableCell163
			// 
			this.xrTableCell163.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrTableCell163.Name = "xrTableCell163";
			this.xrTableCell163.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
			this.xrTableCell163.StylePriority.UseBorders = false;
			this.xrTableCell163.StylePriority.UseTextAlignment = false;
			this.xrTableCell163.Text = "Daily Charter Base";
			this.xrTableCell163.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.xrTableCell163.TextTrimming = global::System.Drawing.StringTrimming.EllipsisCharacter;
			this.xrTableCell163.Weight = 1179D;
			// 
			// tcDailyCharterBase
			// 
			this.tcDailyCharterBase.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
			this.tcDailyCharterBase.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "CalQFormula462Data.f12642ValueCounter")});
			this.tcDailyCharterBase.Font = new global::DevExpress.Drawing.DXFont("Arabic Transparent", 18F, global::DevExpress.Drawing.DXFontStyle.Regular, global::DevExpress.Drawing.DXGraphicsUnit.Point, new global::DevExpress.Drawing.DXFontAdditionalProperty[] {
            new global::DevExpress.Drawing.DXFontAdditionalProperty("RightToLeft", ((byte)(0)))});
			this.tcDailyCharterBase.Name = "tcDailyCharterBase";
			this.tcDailyCharterBase.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
			this.tcDailyCharterBase.StylePriority.UseBorders = false;
			this.tcDailyCharterBase.StylePriority.UseTextAlignment = false;
			this.tcDailyCharterBase.Text = "tcDailyCharterBase";
			this.tcDailyCharterBase.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.tcDailyCharterBase.TextTrimming = global::System.Drawing.StringTrimming.EllipsisCharacter;
			this.tcDailyCharterBase.Weight = 1180D;
			this.tcDailyCharterBase.BeforePrint += new global::DevExpress.XtraReports.UI.BeforePrintEventHandler(this.CurrencyData_BeforePrint);
			// 
			// xrLabel15
			// 
			this.xrLabel15.Font = new global::DevExpress.Drawing.DXFont("Arabic Transparent", 17F, global::DevExpress.Drawing.DXFontStyle.Bold);
			this.xrLabel15.LocationFloat = new DevExpress.Utils.PointFloat(479F, 1116F);
			this.xrLabel15.Multiline = true;
			this.xrLabel15.Name = "xrLabel15";
			this.xrLabel15.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
			this.xrLabel15.SizeF = new System.Drawing.SizeF(480F, 76F);
			this.xrLabel15.StylePriority.UseFont = false;
			// 
			// OtherReport
			// 
			this.OtherReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.OtherDetail,
            this.OtherHeader,
            this.OtherFooter});
			this.OtherReport.DataSource = this.bsOPVoyageVM;
			this.OtherReport.Level = 0;
			this.OtherReport.Name = "OtherReport";
			// 
			// OtherDetail
			// 
			this.OtherDetail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrtEmission,
            this.xrtOtherExpense,
            this.xrtOtherIncome});
			this.OtherDetail.HeightF = 213F;
			this.OtherDetail.KeepTogether = true;
			this.OtherDetail.KeepTogetherWithDetailReports = true;
			this.OtherDetail.Name = "OtherDetail";
			// 
			// xrtEmission
			// 
			this.xrtEmission.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrtEmission.Font = new global::DevExpress.Drawing.DXFont("Arabic Transparent", 226F);
			this.xrtEmission.LocationFloat = new DevExpress.Utils.PointFloat(3F, 3F);
			this.xrtEmission.Name = "xrtEmission";
			this.xrtEmission.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow46});
			this.xrtEmission.SizeF = new System.Drawing.SizeF(220F, 213F);
			this.xrtEmission.StylePriority.UseBorders = false;
			this.xrtEmission.StylePriority.UseFont = false;
			// 
			// xrTableRow46
			// 
			this.xrTableRow46.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrTableRow46.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell94,
            this.xrTableCell95});
			this.xrTableRow46.Name = "xrTableRow46";
			this.xrTableRow46.StylePriority.UseTextAlignment = false;
			this.xrTableRow46.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableRow46.Weight = 7D;
			// 
			// xrTableCell94
			// 
			this.xrTableCell94.Font = new global::DevExpress.Drawing.DXFont("Arabic Transparent", 15F);
			this.xrTableCell94.Name = "xrTableCell94";
			this.xrTableCell94.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
			this.xrTableCell94.StylePriority.UseFont = false;
			this.xrTableCell94.StylePriority.UseForeColor = false;
			this.xrTableCell94.StylePriority.UseTextAlignment = false;
			this.xrTableCell94.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.xrTableCell94.TextTrimming = global::System.Drawing.StringTrimming.EllipsisCharacter;
			this.xrTableCell94.Weight = 1181D;
			// 
			// xrTableCell95
			// 
			this.xrTableCell95.Name = "xrTableCell95";
			this.xrTableCell95.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
			this.xrTableCell95.StylePriority.UseTextAlignment = false;
			this.xrTableCell95.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrTableCell95.TextTrimming = global::System.Drawing.StringTrimming.EllipsisCharacter;
			this.xrTableCell95.Weight = 1182D;
			// 
			// xrtOtherExpense
			// 
			this.xrtOtherExpense.Font = new global::DevExpress.Drawing.DXFont("Arabic Transparent", 226F);
			this.xrtOtherExpense.LocationFloat = new DevExpress.Utils.PointFloat(1118F, 3F);
			this.xrtOtherExpense.Name = "xrtOtherExpense";
			this.xrtOtherExpense.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow15});
			this.xrtOtherExpense.SizeF = new System.Drawing.SizeF(220F, 213F);
			this.xrtOtherExpense.StylePriority.UseFont = false;
			// 
			// xrTableRow15
			// 
			this.xrTableRow15.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrTableRow15.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell82,
            this.xrTableCell83});
			this.xrTableRow15.Name = "xrTableRow15";
			this.xrTableRow15.StylePriority.UseBorders = false;
			this.xrTableRow15.StylePriority.UseTextAlignment = false;
			this.xrTableRow15.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableRow15.Weight = 7D;
			// 
			// xrTableCell82
			// 
			this.xrTableCell82.Font = new global::DevExpress.Drawing.DXFont("Arabic Transparent", 15F);
			this.xrTableCell82.Name = "xrTableCell82";
			this.xrTableCell82.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
			this.xrTableCell82.StylePriority.UseFont = false;
			this.xrTableCell82.StylePriority.UseForeColor = false;
			this.xrTableCell82.StylePriority.UseTextAlignment = false;
			this.xrTableCell82.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.xrTableCell82.TextTrimming = global::System.Drawing.StringTrimming.EllipsisCharacter;
			this.xrTableCell82.Weight = 1183D;
			// 
			// xrTableCell83
			// 
			this.xrTableCell83.Name = "xrTableCell83";
			this.xrTableCell83.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
			this.xrTableCell83.StylePriority.UseTextAlignment = false;
			this.xrTableCell83.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrTableCell83.TextTrimming = global::System.Drawing.StringTrimming.EllipsisCharacter;
			this.xrTableCell83.Weight = 1184D;
			// 
			// xrtOtherIncome
			// 
			this.xrtOtherIncome.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrtOtherIncome.Font = new global::DevExpress.Drawing.DXFont("Arabic Transparent", 226F);
			this.xrtOtherIncome.LocationFloat = new DevExpress.Utils.PointFloat(1119F, 3F);
			this.xrtOtherIncome.Name = "xrtOtherIncome";
			this.xrtOtherIncome.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrtOtherRow});
			this.xrtOtherIncome.SizeF = new System.Drawing.SizeF(220F, 213F);
			this.xrtOtherIncome.StylePriority.UseBorders = false;
			this.xrtOtherIncome.StylePriority.UseFont = false;
			// 
			// xrtOtherRow
			// 
			this.xrtOtherRow.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrtOtherRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell104,
            this.xrTableCell105});
			this.xrtOtherRow.Name = "xrtOtherRow";
			this.xrtOtherRow.StylePriority.UseTextAlignment = false;
			this.xrtOtherRow.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrtOtherRow.Weight = 7D;
			// 
			// xrTableCell104
			// 
			this.xrTableCell104.Font = new global::DevExpress.Drawing.DXFont("Arabic Transparent", 15F);
			this.xrTableCell104.Name = "xrTableCell104";
			this.xrTableCell104.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
			this.xrTableCell104.StylePriority.UseFont = false;
			this.xrTableCell104.StylePriority.UseForeColor = false;
			this.xrTableCell104.StylePriority.UseTextAlignment = false;
			this.xrTableCell104.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.xrTableCell104.TextTrimming = global::System.Drawing.StringTrimming.EllipsisCharacter;
			this.xrTableCell104.Weight = 1181D;
			// 
			// xrTableCell105
			// 
			this.xrTableCell105.Name = "xrTableCell105";
			this.xrTableCell105.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
			this.xrTableCell105.StylePriority.UseTextAlignment = false;
			this.xrTableCell105.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrTableCell105.TextTrimming = global::System.Drawing.StringTrimming.EllipsisCharacter;
			this.xrTableCell105.Weight = 1182D;
			// 
			// OtherHeader
			// 
			this.OtherHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrlEmissionTitle,
            this.xrlOtherIncomeTitle,
            this.xrlOtherExpenseTitle});
			this.OtherHeader.HeightF = 1120F;
			this.OtherHeader.KeepTogether = true;
			this.OtherHeader.Name = "OtherHeader";
			// 
			// xrlEmissionTitle
			// 
			this.xrlEmissionTitle.CanGrow = false;
			this.xrlEmissionTitle.Font = new global::DevExpress.Drawing.DXFont("Arabic Transparent", 17F, global::DevExpress.Drawing.DXFontStyle.Bold);
			this.xrlEmissionTitle.LocationFloat = new DevExpress.Utils.PointFloat(3F, 1121F);
			this.xrlEmissionTitle.Multiline = true;
			this.xrlEmissionTitle.Name = "xrlEmissionTitle";
			this.xrlEmissionTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
			this.xrlEmissionTitle.SizeF = new System.Drawing.SizeF(220F, 2F);
			this.xrlEmissionTitle.StylePriority.UseFont = false;
			this.xrlEmissionTitle.StylePriority.UseTextAlignment = false;
			this.xrlEmissionTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrlOtherIncomeTitle
			// 
			this.xrlOtherIncomeTitle.CanGrow = false;
			this.xrlOtherIncomeTitle.Font = new global::DevExpress.Drawing.DXFont("Arabic Transparent", 17F, global::DevExpress.Drawing.DXFontStyle.Bold);
			this.xrlOtherIncomeTitle.LocationFloat = new DevExpress.Utils.PointFloat(1119F, 1122F);
			this.xrlOtherIncomeTitle.Multiline = true;
			this.xrlOtherIncomeTitle.Name = "xrlOtherIncomeTitle";
			this.xrlOtherIncomeTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
			this.xrlOtherIncomeTitle.SizeF = new System.Drawing.SizeF(220F, 2F);
			this.xrlOtherIncomeTitle.StylePriority.UseFont = false;
			this.xrlOtherIncomeTitle.StylePriority.UseTextAlignment = false;
			this.xrlOtherIncomeTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrlOtherExpenseTitle
			// 
			this.xrlOtherExpenseTitle.CanGrow = false;
			this.xrlOtherExpenseTitle.Font = new global::DevExpress.Drawing.DXFont("Arabic Transparent", 17F, global::DevExpress.Drawing.DXFontStyle.Bold);
			this.xrlOtherExpenseTitle.LocationFloat = new DevExpress.Utils.PointFloat(1118F, 1122F);
			this.xrlOtherExpenseTitle.Multiline = true;
			this.xrlOtherExpenseTitle.Name = "xrlOtherExpenseTitle";
			this.xrlOtherExpenseTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
			this.xrlOtherExpenseTitle.SizeF = new System.Drawing.SizeF(220F, 2F);
			this.xrlOtherExpenseTitle.StylePriority.UseFont = false;
			this.xrlOtherExpenseTitle.StylePriority.UseTextAlignment = false;
			this.xrlOtherExpenseTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// OtherFooter
			// 
			this.OtherFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine4,
            this.xrLine3,
            this.xrLine2,
            this.xrTable11,
            this.xrTable13,
            this.xrTable14});
			this.OtherFooter.HeightF = 280F;
			this.OtherFooter.Name = "OtherFooter";
			// 
			// xrLine4
			// 
			this.xrLine4.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
			this.xrLine4.LocationFloat = new DevExpress.Utils.PointFloat(1118F, 1123F);
			this.xrLine4.Name = "xrLine4";
			this.xrLine4.SizeF = new System.Drawing.SizeF(1124F, 22F);
			// 
			// xrLine3
			// 
			this.xrLine3.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
			this.xrLine3.LocationFloat = new DevExpress.Utils.PointFloat(1119F, 213F);
			this.xrLine3.Name = "xrLine3";
			this.xrLine3.SizeF = new System.Drawing.SizeF(220F, 22F);
			// 
			// xrLine2
			// 
			this.xrLine2.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
			this.xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(3F, 1125F);
			this.xrLine2.Name = "xrLine2";
			this.xrLine2.SizeF = new System.Drawing.SizeF(220F, 22F);
			// 
			// xrTable11
			// 
			this.xrTable11.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
			this.xrTable11.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrTable11.Font = new global::DevExpress.Drawing.DXFont("Arabic Transparent", 226F);
			this.xrTable11.LocationFloat = new DevExpress.Utils.PointFloat(1119F, 3F);
			this.xrTable11.Name = "xrTable11";
			this.xrTable11.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow40});
			this.xrTable11.SizeF = new System.Drawing.SizeF(220F, 213F);
			this.xrTable11.StylePriority.UseBorders = false;
			this.xrTable11.StylePriority.UseFont = false;
			// 
			// xrTableRow40
			// 
			this.xrTableRow40.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrTableRow40.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell81,
            this.xrTableCell84});
			this.xrTableRow40.Name = "xrTableRow40";
			this.xrTableRow40.StylePriority.UseTextAlignment = false;
			this.xrTableRow40.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableRow40.Weight = 7D;
			// 
			// xrTableCell81
			// 
			this.xrTableCell81.CanGrow = false;
			this.xrTableCell81.Font = new global::DevExpress.Drawing.DXFont("Arabic Transparent", 15F, global::DevExpress.Drawing.DXFontStyle.Bold);
			this.xrTableCell81.Name = "xrTableCell81";
			this.xrTableCell81.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
			this.xrTableCell81.StylePriority.UseFont = false;
			this.xrTableCell81.StylePriority.UseForeColor = false;
			this.xrTableCell81.StylePriority.UseTextAlignment = false;
			this.xrTableCell81.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.xrTableCell81.TextTrimming = global::System.Drawing.StringTrimming.EllipsisCharacter;
			this.xrTableCell81.Weight = 1185D;
			// 
			// xrTableCell84
			// 
			this.xrTableCell84.CanGrow = false;
			this.xrTableCell84.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "f10965EmmisionTotal"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "PortRotationFooterQFormula108Data.f12765Result")});
			this.xrTableCell84.Name = "xrTableCell84";
			this.xrTableCell84.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
			this.xrTableCell84.StylePriority.UseTextAlignment = false;
			this.xrTableCell84.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrTableCell84.TextTrimming = global::System.Drawing.StringTrimming.EllipsisCharacter;
			this.xrTableCell84.Weight = 1186D;
			this.xrTableCell84.BeforePrint += new global::DevExpress.XtraReports.UI.BeforePrintEventHandler(this.CurrencyData_BeforePrint);
			// 
			// xrTable13
			// 
			this.xrTable13.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
			this.xrTable13.Font = new global::DevExpress.Drawing.DXFont("Arabic Transparent", 226F);
			this.xrTable13.LocationFloat = new DevExpress.Utils.PointFloat(1118F, 3F);
			this.xrTable13.Name = "xrTable13";
			this.xrTable13.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow42});
			this.xrTable13.SizeF = new System.Drawing.SizeF(220F, 213F);
			this.xrTable13.StylePriority.UseFont = false;
			// 
			// xrTableRow42
			// 
			this.xrTableRow42.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrTableRow42.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell85,
            this.xrTableCell86});
			this.xrTableRow42.Name = "xrTableRow42";
			this.xrTableRow42.StylePriority.UseBorders = false;
			this.xrTableRow42.StylePriority.UseTextAlignment = false;
			this.xrTableRow42.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableRow42.Weight = 7D;
			// 
			// xrTableCell85
			// 
			this.xrTableCell85.CanGrow = false;
			this.xrTableCell85.Font = new global::DevExpress.Drawing.DXFont("Arabic Transparent", 15F, global::DevExpress.Drawing.DXFontStyle.Bold);
			this.xrTableCell85.Name = "xrTableCell85";
			this.xrTableCell85.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
			this.xrTableCell85.StylePriority.UseFont = false;
			this.xrTableCell85.StylePriority.UseForeColor = false;
			this.xrTableCell85.StylePriority.UseTextAlignment = false;
			this.xrTableCell85.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.xrTableCell85.TextTrimming = global::System.Drawing.StringTrimming.EllipsisCharacter;
			this.xrTableCell85.Weight = 1187D;
			// 
			// xrTableCell86
			// 
			this.xrTableCell86.CanGrow = false;
			this.xrTableCell86.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "PortRotationFooterQFormula109Data.f10742Sum"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "PortRotationFooterQFormula108Data.f12765Result")});
			this.xrTableCell86.Name = "xrTableCell86";
			this.xrTableCell86.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
			this.xrTableCell86.StylePriority.UseTextAlignment = false;
			this.xrTableCell86.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrTableCell86.TextTrimming = global::System.Drawing.StringTrimming.EllipsisCharacter;
			this.xrTableCell86.Weight = 1188D;
			this.xrTableCell86.BeforePrint += new global::DevExpress.XtraReports.UI.BeforePrintEventHandler(this.CurrencyData_BeforePrint);
			// 
			// xrTable14
			// 
			this.xrTable14.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
			this.xrTable14.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrTable14.Font = new global::DevExpress.Drawing.DXFont("Arabic Transparent", 226F);
			this.xrTable14.LocationFloat = new DevExpress.Utils.PointFloat(3F, 3F);
			this.xrTable14.Name = "xrTable14";
			this.xrTable14.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow45});
			this.xrTable14.SizeF = new System.Drawing.SizeF(220F, 213F);
			this.xrTable14.StylePriority.UseBorders = false;
			this.xrTable14.StylePriority.UseFont = false;
			// 
			// xrTableRow45
			// 
			this.xrTableRow45.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrTableRow45.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell87,
            this.xrTableCell88});
			this.xrTableRow45.Name = "xrTableRow45";
			this.xrTableRow45.StylePriority.UseTextAlignment = false;
			this.xrTableRow45.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableRow45.Weight = 7D;
			// 
			// xrTableCell87
			// 
			this.xrTableCell87.CanGrow = false;
			this.xrTableCell87.Font = new global::DevExpress.Drawing.DXFont("Arabic Transparent", 15F, global::DevExpress.Drawing.DXFontStyle.Bold);
			this.xrTableCell87.Name = "xrTableCell87";
			this.xrTableCell87.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
			this.xrTableCell87.StylePriority.UseFont = false;
			this.xrTableCell87.StylePriority.UseForeColor = false;
			this.xrTableCell87.StylePriority.UseTextAlignment = false;
			this.xrTableCell87.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.xrTableCell87.TextTrimming = global::System.Drawing.StringTrimming.EllipsisCharacter;
			this.xrTableCell87.Weight = 1189D;
			// 
			// xrTableCell88
			// 
			this.xrTableCell88.CanGrow = false;
			this.xrTableCell88.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "PortRotationFooterQFormula111Data.f11229Sum"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "PortRotationFooterQFormula108Data.f12765Result")});
			this.xrTableCell88.Name = "xrTableCell88";
			this.xrTableCell88.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
			this.xrTableCell88.StylePriority.UseTextAlignment = false;
			this.xrTableCell88.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrTableCell88.TextTrimming = global::System.Drawing.StringTrimming.EllipsisCharacter;
			this.xrTableCell88.Weight = 1186D;
			this.xrTableCell88.BeforePrint += new global::DevExpress.XtraReports.UI.BeforePrintEventHandler(this.CurrencyData_BeforePrint);
			// 
			// ProfitSection
			// 
			this.ProfitSection.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.ProfitDetail});
			this.ProfitSection.DataSource = this.bsOPVoyageVM;
			this.ProfitSection.Level = 6;
			this.ProfitSection.Name = "ProfitSection";
			// 
			// ProfitDetail
			// 
			this.ProfitDetail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable6});
			this.ProfitDetail.HeightF = 384F;
			this.ProfitDetail.Name = "ProfitDetail";
			// 
			// xrTable6
			// 
			this.xrTable6.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrTable6.LocationFloat = new DevExpress.Utils.PointFloat(1126F, 212F);
			this.xrTable6.Name = "xrTable6";
			this.xrTable6.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow21});
			this.xrTable6.SizeF = new System.Drawing.SizeF(560F, 147F);
			this.xrTable6.StylePriority.UseBorders = false;
			// 
			// xrTableRow21
			// 
			this.xrTableRow21.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell65,
            this.xrTableCell80});
			this.xrTableRow21.Name = "xrTableRow21";
			this.xrTableRow21.Weight = 1190D;
			// 
			// xrTableCell65
			// 
			this.xrTableCell65.Font = new global::DevExpress.Drawing.DXFont("Arabic Transparent", 21.9950275F, global::DevExpress.Drawing.DXFontStyle.Bold | global::DevExpress.Drawing.DXFontStyle.Italic);
			this.xrTableCell65.Name = "xrTableCell65";
			this.xrTableCell65.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
			this.xrTableCell65.StylePriority.UseFont = false;
			this.xrTableCell65.StylePriority.UseTextAlignment = false;
			this.xrTableCell65.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.xrTableCell65.TextTrimming = global::System.Drawing.StringTrimming.EllipsisCharacter;
			this.xrTableCell65.Weight = 1191D;
			this.xrTableCell65.BeforePrint += new global::DevExpress.XtraReports.UI.BeforePrintEventHandler(this.LbProfit_BeforePrint);
			// 
			// xrTableCell80
			// 
			this.xrTableCell80.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "CalQFormula3815Data.Profit"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "PortRotationFooterQFormula108Data.f12765Result")});
			this.xrTableCell80.Font = new global::DevExpress.Drawing.DXFont("Arabic Transparent", 21.9950275F, global::DevExpress.Drawing.DXFontStyle.Bold | global::DevExpress.Drawing.DXFontStyle.Italic);
			this.xrTableCell80.Name = "xrTableCell80";
			this.xrTableCell80.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
			this.xrTableCell80.StylePriority.UseFont = false;
			this.xrTableCell80.StylePriority.UseTextAlignment = false;
			this.xrTableCell80.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrTableCell80.TextTrimming = global::System.Drawing.StringTrimming.EllipsisCharacter;
			this.xrTableCell80.Weight = 663D;
			// 
			// pDecimalPlace
			// 
			this.pDecimalPlace.Name = "pDecimalPlace";
			this.pDecimalPlace.Type = typeof(int);
			this.pDecimalPlace.ValueInfo = "2";
			this.pDecimalPlace.Visible = false;
			// 
			// pDecimalPercent
			// 
			this.pDecimalPercent.Name = "pDecimalPercent";
			this.pDecimalPercent.Type = typeof(int);
			this.pDecimalPercent.ValueInfo = "2";
			this.pDecimalPercent.Visible = false;
			// 
			// PortRotationSection2
			// 
			this.PortRotationSection2.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.PortRotationKeepTogetherDetail,
            this.PortRotation2Report});
			this.PortRotationSection2.Level = 3;
			this.PortRotationSection2.Name = "PortRotationSection2";
			// 
			// PortRotationKeepTogetherDetail
			// 
			this.PortRotationKeepTogetherDetail.HeightF = 3F;
			this.PortRotationKeepTogetherDetail.KeepTogether = true;
			this.PortRotationKeepTogetherDetail.KeepTogetherWithDetailReports = true;
			this.PortRotationKeepTogetherDetail.Name = "PortRotationKeepTogetherDetail";
			// 
			// PortRotation2Report
			// 
			this.PortRotation2Report.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.PortRotation2Detail,
            this.PortRotation2Header,
            this.PortRotation2ReportFooter});
			this.PortRotation2Report.DataSource = this.bsOPVoyageVM;
			this.PortRotation2Report.Level = 0;
			this.PortRotation2Report.Name = "PortRotation2Report";
			// 
			// PortRotation2Detail
			// 
			this.PortRotation2Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable18});
			this.PortRotation2Detail.HeightF = 261F;
			this.PortRotation2Detail.KeepTogether = true;
			this.PortRotation2Detail.Name = "PortRotation2Detail";
			// 
			// xrTable18
			// 
			this.xrTable18.LocationFloat = new DevExpress.Utils.PointFloat(3F, 3F);
			this.xrTable18.Name = "xrTable18";
			this.xrTable18.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow56});
			this.xrTable18.SizeF = new System.Drawing.SizeF(211F, 261F);
			// 
			// xrTableRow56
			// 
			this.xrTableRow56.BorderColor = global::System.Drawing.Color.Black;
			this.xrTableRow56.BorderWidth = 22F;
			this.xrTableRow56.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell225,
            this.tcPortName2,
            this.xrTableCell227,
            this.xrTableCell228,
            this.xrTableCell229,
            this.xrTableCell230,
            this.xrTableCell231,
            this.xrTableCell232,
            this.tcDemurrage,
            this.tcDespatch,
            this.xrTableCell235});
			this.xrTableRow56.Font = new global::DevExpress.Drawing.DXFont("Arabic Transparent", 18F, global::DevExpress.Drawing.DXFontStyle.Regular, global::DevExpress.Drawing.DXGraphicsUnit.Point, new global::DevExpress.Drawing.DXFontAdditionalProperty[] {
            new global::DevExpress.Drawing.DXFontAdditionalProperty("RightToLeft", ((byte)(0)))});
			this.xrTableRow56.Name = "xrTableRow56";
			this.xrTableRow56.StylePriority.UseBorderColor = false;
			this.xrTableRow56.StylePriority.UseBorderWidth = false;
			this.xrTableRow56.StylePriority.UseFont = false;
			this.xrTableRow56.StylePriority.UseTextAlignment = false;
			this.xrTableRow56.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableRow56.Weight = 7D;
			// 
			// xrTableCell225
			// 
			this.xrTableCell225.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "SeallingToAvoidVM"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "f12005Currency")});
			this.xrTableCell225.Font = new global::DevExpress.Drawing.DXFont("Arabic Transparent", 18F, global::DevExpress.Drawing.DXFontStyle.Regular, global::DevExpress.Drawing.DXGraphicsUnit.Point, new global::DevExpress.Drawing.DXFontAdditionalProperty[] {
            new global::DevExpress.Drawing.DXFontAdditionalProperty("RightToLeft", ((byte)(0)))});
			this.xrTableCell225.Name = "xrTableCell225";
			this.xrTableCell225.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
			this.xrTableCell225.StylePriority.UseFont = false;
			this.xrTableCell225.StylePriority.UseTextAlignment = false;
			this.xrTableCell225.Text = "xrTableCell225";
			this.xrTableCell225.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.xrTableCell225.TextTrimming = global::System.Drawing.StringTrimming.EllipsisCharacter;
			this.xrTableCell225.Weight = 1192D;
			// 
			// tcPortName2
			// 
			this.tcPortName2.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "szwText", "CalQFormula3937Data.f13688Name"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "CalQFormula3937Data.f13689ColumnName1"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "f12005Currency")});
			this.tcPortName2.Font = new global::DevExpress.Drawing.DXFont("Arabic Transparent", 18F, global::DevExpress.Drawing.DXFontStyle.Regular, global::DevExpress.Drawing.DXGraphicsUnit.Point, new global::DevExpress.Drawing.DXFontAdditionalProperty[] {
            new global::DevExpress.Drawing.DXFontAdditionalProperty("RightToLeft", ((byte)(0)))});
			this.tcPortName2.Name = "tcPortName2";
			this.tcPortName2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
			this.tcPortName2.StylePriority.UseFont = false;
			this.tcPortName2.StylePriority.UseTextAlignment = false;
			this.tcPortName2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.tcPortName2.TextTrimming = global::System.Drawing.StringTrimming.EllipsisCharacter;
			this.tcPortName2.Weight = 1193D;
			this.tcPortName2.BeforePrint += new global::DevExpress.XtraReports.UI.BeforePrintEventHandler(this.TcPortName_BeforePrint);
			// 
			// xrTableCell227
			// 
			this.xrTableCell227.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "CalQFormula631Data.f13688Name"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "f12005Currency")});
			this.xrTableCell227.Font = new global::DevExpress.Drawing.DXFont("Arabic Transparent", 18F, global::DevExpress.Drawing.DXFontStyle.Regular, global::DevExpress.Drawing.DXGraphicsUnit.Point, new global::DevExpress.Drawing.DXFontAdditionalProperty[] {
            new global::DevExpress.Drawing.DXFontAdditionalProperty("RightToLeft", ((byte)(0)))});
			this.xrTableCell227.Name = "xrTableCell227";
			this.xrTableCell227.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
			this.xrTableCell227.StylePriority.UseFont = false;
			this.xrTableCell227.StylePriority.UseTextAlignment = false;
			this.xrTableCell227.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrTableCell227.TextFormatString = "";
			this.xrTableCell227.TextTrimming = global::System.Drawing.StringTrimming.EllipsisCharacter;
			this.xrTableCell227.Weight = 1194D;
			// 
			// xrTableCell228
			// 
			this.xrTableCell228.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "SeaDistance"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "f12005Currency")});
			this.xrTableCell228.Font = new global::DevExpress.Drawing.DXFont("Arabic Transparent", 18F, global::DevExpress.Drawing.DXFontStyle.Regular, global::DevExpress.Drawing.DXGraphicsUnit.Point, new global::DevExpress.Drawing.DXFontAdditionalProperty[] {
            new global::DevExpress.Drawing.DXFontAdditionalProperty("RightToLeft", ((byte)(0)))});
			this.xrTableCell228.Name = "xrTableCell228";
			this.xrTableCell228.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
			this.xrTableCell228.StylePriority.UseFont = false;
			this.xrTableCell228.StylePriority.UseTextAlignment = false;
			this.xrTableCell228.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrTableCell228.TextFormatString = "";
			this.xrTableCell228.TextTrimming = global::System.Drawing.StringTrimming.EllipsisCharacter;
			this.xrTableCell228.Weight = 1195D;
			// 
			// xrTableCell229
			// 
			this.xrTableCell229.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "SpeedInBallast"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "PortRotationFooterQFormula108Data.f12765Result"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "SingleShipToEconomies")});
			this.xrTableCell229.Font = new global::DevExpress.Drawing.DXFont("Arabic Transparent", 18F, global::DevExpress.Drawing.DXFontStyle.Regular, global::DevExpress.Drawing.DXGraphicsUnit.Point, new global::DevExpress.Drawing.DXFontAdditionalProperty[] {
            new global::DevExpress.Drawing.DXFontAdditionalProperty("RightToLeft", ((byte)(0)))});
			this.xrTableCell229.Name = "xrTableCell229";
			this.xrTableCell229.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
			this.xrTableCell229.StylePriority.UseFont = false;
			this.xrTableCell229.StylePriority.UseTextAlignment = false;
			this.xrTableCell229.Text = "xrTableCell229";
			this.xrTableCell229.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrTableCell229.TextTrimming = global::System.Drawing.StringTrimming.EllipsisCharacter;
		}
    }
}
