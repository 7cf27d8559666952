/*
 * Lays out the result band: table cells bind voyage currency amounts, and most also pass through
 * CurrencyData_BeforePrint before printing.
 */
namespace Jaldevo.Tramper.Report.Operation {
    using System.Drawing;
    using DevExpress.XtraReports.UI;
    using Jaldevo.App.Report;

    /// <summary>
    /// 보고서
    /// </summary>
    public partial class VoyageSheetPortraitReport : DevExpress.XtraReports.UI.XtraReport, IReport {

        /// <summary>
        /// The hire commission cell is shaded light gray when IsNegativeHireCommission is true.
        /// </summary>
        private void InitializeComponentPart2() {
            // 
            // xrTableCell136
            // 
            this.xrTableCell136.Font = new DevExpress.Drawing.DXFont("맑은 고딕", 9.75F);
            this.xrTableCell136.Name = "xrTableCell136";
            this.xrTableCell136.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.xrTableCell136.StyleName = "NormalText";
            this.xrTableCell136.StylePriority.UsePadding = false;
            this.xrTableCell136.StylePriority.UseTextAlignment = false;
            this.xrTableCell136.Text = "xrTableCell136";
            this.xrTableCell136.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell136.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell136.Weight = 1D;
            // 
            // ResultSection
            // 
            this.ResultSection.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.ResultDetail});
            this.ResultSection.DataSource = this.bsOPVoyageVM;
            this.ResultSection.Level = 4;
            this.ResultSection.Name = "ResultSection";
            // 
            // ResultDetail
            // 
            this.ResultDetail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.srBunkerExpense,
            this.xrTable12,
            this.xrLabel18,
            this.xrLabel17,
            this.xrTable10,
            this.xrLabel15});
            this.ResultDetail.HeightF = 1108F;
            this.ResultDetail.KeepTogether = true;
            this.ResultDetail.KeepTogetherWithDetailReports = true;
            this.ResultDetail.Name = "ResultDetail";
            // 
            // srBunkerExpense
            // 
            this.srBunkerExpense.LocationFloat = new DevExpress.Utils.PointFloat(627F, 1109F);
            this.srBunkerExpense.Name = "srBunkerExpense";
            this.srBunkerExpense.SizeF = new System.Drawing.SizeF(448F, 200F);
            // 
            // xrTable12
            // 
            this.xrTable12.Font = new DevExpress.Drawing.DXFont("맑은 고딕", 9.75F);
            this.xrTable12.LocationFloat = new DevExpress.Utils.PointFloat(277F, 1112F);
            this.xrTable12.Name = "xrTable12";
            this.xrTable12.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow22,
            this.xrTableRow32,
            this.xrTableRow33,
            this.xrTableRow34,
            this.xrTableRow35,
            this.xrTableRow36,
            this.xrTableRow37,
            this.xrTableRow38,
            this.xrTableRow39});
            this.xrTable12.SizeF = new System.Drawing.SizeF(350F, 114F);
            this.xrTable12.StylePriority.UseFont = false;
            // 
            // xrTableRow22
            // 
            this.xrTableRow22.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell145,
            this.tcDemDes});
            this.xrTableRow22.Name = "xrTableRow22";
            this.xrTableRow22.StylePriority.UseTextAlignment = false;
            this.xrTableRow22.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableRow22.Weight = 0.5;
            // 
            // xrTableCell145
            // 
            this.xrTableCell145.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.xrTableCell145.Font = new DevExpress.Drawing.DXFont("맑은 고딕", 9.75F);
            this.xrTableCell145.Name = "xrTableCell145";
            this.xrTableCell145.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.xrTableCell145.StyleName = "NormalText";
            this.xrTableCell145.StylePriority.UseBorders = false;
            this.xrTableCell145.StylePriority.UseTextAlignment = false;
            this.xrTableCell145.Text = "xrTableCell145";
            this.xrTableCell145.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell145.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell145.Weight = 0.25714285714285712;
            // 
            // tcDemDes
            // 
            this.tcDemDes.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.tcDemDes.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Datas.bsOPVoyage.ExpensePriceCurrency]")});
            this.tcDemDes.Font = new DevExpress.Drawing.DXFont("맑은 고딕", 9.75F);
            this.tcDemDes.Name = "tcDemDes";
            this.tcDemDes.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.tcDemDes.StyleName = "NormalText";
            this.tcDemDes.StylePriority.UseBorders = false;
            this.tcDemDes.StylePriority.UseTextAlignment = false;
            this.tcDemDes.Text = "tcDemDes";
            this.tcDemDes.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.tcDemDes.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.tcDemDes.Weight = 0.74285714285714288;
            this.tcDemDes.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.CurrencyData_BeforePrint);
            // 
            // xrTableRow32
            // 
            this.xrTableRow32.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell165,
            this.tcAddressCommission});
            this.xrTableRow32.Name = "xrTableRow32";
            this.xrTableRow32.StylePriority.UseTextAlignment = false;
            this.xrTableRow32.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableRow32.Weight = 0.5;
            // 
            // xrTableCell165
            // 
            this.xrTableCell165.Font = new DevExpress.Drawing.DXFont("맑은 고딕", 9.75F);
            this.xrTableCell165.Name = "xrTableCell165";
            this.xrTableCell165.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.xrTableCell165.StyleName = "NormalText";
            this.xrTableCell165.StylePriority.UseTextAlignment = false;
            this.xrTableCell165.Text = "xrTableCell165";
            this.xrTableCell165.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell165.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell165.Weight = 0.25714285714285712;
            // 
            // tcAddressCommission
            // 
            this.tcAddressCommission.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Datas.bsOPVoyage.CommissionPriceCurrency]")});
            this.tcAddressCommission.Font = new DevExpress.Drawing.DXFont("맑은 고딕", 9.75F);
            this.tcAddressCommission.Name = "tcAddressCommission";
            this.tcAddressCommission.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.tcAddressCommission.StyleName = "NormalText";
            this.tcAddressCommission.StylePriority.UseTextAlignment = false;
            this.tcAddressCommission.Text = "tcAddressCommission";
            this.tcAddressCommission.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.tcAddressCommission.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.tcAddressCommission.Weight = 0.74285714285714288;
            this.tcAddressCommission.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.CurrencyData_BeforePrint);
            // 
            // xrTableRow33
            // 
            this.xrTableRow33.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell167,
            this.tcBrokerage});
            this.xrTableRow33.Name = "xrTableRow33";
            this.xrTableRow33.StylePriority.UseTextAlignment = false;
            this.xrTableRow33.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableRow33.Weight = 0.5;
            // 
            // xrTableCell167
            // 
            this.xrTableCell167.Font = new DevExpress.Drawing.DXFont("맑은 고딕", 9.75F);
            this.xrTableCell167.Name = "xrTableCell167";
            this.xrTableCell167.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.xrTableCell167.StyleName = "NormalText";
            this.xrTableCell167.StylePriority.UseTextAlignment = false;
            this.xrTableCell167.Text = "xrTableCell167";
            this.xrTableCell167.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell167.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell167.Weight = 0.25714285714285712;
            // 
            // tcBrokerage
            // 
            this.tcBrokerage.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Datas.bsOPVoyage.BrokeragePriceCurrency]")});
            this.tcBrokerage.Font = new DevExpress.Drawing.DXFont("맑은 고딕", 9.75F);
            this.tcBrokerage.Name = "tcBrokerage";
            this.tcBrokerage.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.tcBrokerage.StyleName = "NormalText";
            this.tcBrokerage.StylePriority.UseTextAlignment = false;
            this.tcBrokerage.Text = "tcBrokerage";
            this.tcBrokerage.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.tcBrokerage.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.tcBrokerage.Weight = 0.74285714285714288;
            this.tcBrokerage.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.CurrencyData_BeforePrint);
            // 
            // xrTableRow34
            // 
            this.xrTableRow34.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell169,
            this.tcFreightTax});
            this.xrTableRow34.Name = "xrTableRow34";
            this.xrTableRow34.StylePriority.UseTextAlignment = false;
            this.xrTableRow34.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableRow34.Weight = 0.5;
            // 
            // xrTableCell169
            // 
            this.xrTableCell169.Font = new DevExpress.Drawing.DXFont("맑은 고딕", 9.75F);
            this.xrTableCell169.Name = "xrTableCell169";
            this.xrTableCell169.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.xrTableCell169.StyleName = "NormalText";
            this.xrTableCell169.StylePriority.UseTextAlignment = false;
            this.xrTableCell169.Text = "xrTableCell169";
            this.xrTableCell169.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell169.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell169.Weight = 0.25714285714285712;
            // 
            // tcFreightTax
            // 
            this.tcFreightTax.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Datas.bsOPVoyage.FreightTaxPriceCurrency]")});
            this.tcFreightTax.Font = new DevExpress.Drawing.DXFont("맑은 고딕", 9.75F);
            this.tcFreightTax.Name = "tcFreightTax";
            this.tcFreightTax.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.tcFreightTax.StyleName = "NormalText";
            this.tcFreightTax.StylePriority.UseTextAlignment = false;
            this.tcFreightTax.Text = "tcFreightTax";
            this.tcFreightTax.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.tcFreightTax.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.tcFreightTax.Weight = 0.74285714285714288;
            this.tcFreightTax.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.CurrencyData_BeforePrint);
            // 
            // xrTableRow35
            // 
            this.xrTableRow35.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell171,
            this.tcLinerTermExpense});
            this.xrTableRow35.Name = "xrTableRow35";
            this.xrTableRow35.StylePriority.UseTextAlignment = false;
            this.xrTableRow35.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableRow35.Weight = 0.5;
            // 
            // xrTableCell171
            // 
            this.xrTableCell171.Font = new DevExpress.Drawing.DXFont("맑은 고딕", 9.75F);
            this.xrTableCell171.Name = "xrTableCell171";
            this.xrTableCell171.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.xrTableCell171.StyleName = "NormalText";
            this.xrTableCell171.StylePriority.UseTextAlignment = false;
            this.xrTableCell171.Text = "xrTableCell171";
            this.xrTableCell171.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell171.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell171.Weight = 0.25714285714285712;
            // 
            // tcLinerTermExpense
            // 
            this.tcLinerTermExpense.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Datas.bsOPVoyage.LinerTermExpensePriceCurrency]")});
            this.tcLinerTermExpense.Font = new DevExpress.Drawing.DXFont("맑은 고딕", 9.75F);
            this.tcLinerTermExpense.Name = "tcLinerTermExpense";
            this.tcLinerTermExpense.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.tcLinerTermExpense.StyleName = "NormalText";
            this.tcLinerTermExpense.StylePriority.UseTextAlignment = false;
            this.tcLinerTermExpense.Text = "tcLinerTermExpense";
            this.tcLinerTermExpense.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.tcLinerTermExpense.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.tcLinerTermExpense.Weight = 0.74285714285714288;
            this.tcLinerTermExpense.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.CurrencyData_BeforePrint);
            // 
            // xrTableRow36
            // 
            this.xrTableRow36.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell173,
            this.tcPortChargeExpense});
            this.xrTableRow36.Name = "xrTableRow36";
            this.xrTableRow36.StylePriority.UseTextAlignment = false;
            this.xrTableRow36.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableRow36.Weight = 0.5;
            // 
            // xrTableCell173
            // 
            this.xrTableCell173.Font = new DevExpress.Drawing.DXFont("맑은 고딕", 9.75F);
            this.xrTableCell173.Name = "xrTableCell173";
            this.xrTableCell173.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.xrTableCell173.StyleName = "NormalText";
            this.xrTableCell173.StylePriority.UseTextAlignment = false;
            this.xrTableCell173.Text = "xrTableCell173";
            this.xrTableCell173.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell173.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell173.Weight = 0.25714285714285712;
            // 
            // tcPortChargeExpense
            // 
            this.tcPortChargeExpense.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Datas.bsOPVoyage.PortChargePriceCurrency]")});
            this.tcPortChargeExpense.Font = new DevExpress.Drawing.DXFont("맑은 고딕", 9.75F);
            this.tcPortChargeExpense.Name = "tcPortChargeExpense";
            this.tcPortChargeExpense.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.tcPortChargeExpense.StyleName = "NormalText";
            this.tcPortChargeExpense.StylePriority.UseTextAlignment = false;
            this.tcPortChargeExpense.Text = "tcPortChargeExpense";
            this.tcPortChargeExpense.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.tcPortChargeExpense.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.tcPortChargeExpense.Weight = 0.74285714285714288;
            this.tcPortChargeExpense.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.CurrencyData_BeforePrint);
            // 
            // xrTableRow37
            // 
            this.xrTableRow37.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell175,
            this.tcCev});
            this.xrTableRow37.Name = "xrTableRow37";
            this.xrTableRow37.StylePriority.UseTextAlignment = false;
            this.xrTableRow37.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableRow37.Weight = 0.5;
            // 
            // xrTableCell175
            // 
            this.xrTableCell175.Font = new DevExpress.Drawing.DXFont("맑은 고딕", 9.75F);
            this.xrTableCell175.Name = "xrTableCell175";
            this.xrTableCell175.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.xrTableCell175.StyleName = "NormalText";
            this.xrTableCell175.StylePriority.UseTextAlignment = false;
            this.xrTableCell175.Text = "xrTableCell175";
            this.xrTableCell175.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell175.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell175.Weight = 0.25714285714285712;
            // 
            // tcCev
            // 
            this.tcCev.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Datas.bsOPVoyage.CEVPriceCurrency]")});
            this.tcCev.Font = new DevExpress.Drawing.DXFont("맑은 고딕", 9.75F);
            this.tcCev.Name = "tcCev";
            this.tcCev.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.tcCev.StyleName = "NormalText";
            this.tcCev.StylePriority.UseTextAlignment = false;
            this.tcCev.Text = "tcCev";
            this.tcCev.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.tcCev.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.tcCev.Weight = 0.74285714285714288;
            this.tcCev.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.CurrencyData_BeforePrint);
            // 
            // xrTableRow38
            // 
            this.xrTableRow38.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell177,
            this.tcIlohc});
            this.xrTableRow38.Name = "xrTableRow38";
            this.xrTableRow38.StylePriority.UseTextAlignment = false;
            this.xrTableRow38.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableRow38.Weight = 0.5;
            // 
            // xrTableCell177
            // 
            this.xrTableCell177.Font = new DevExpress.Drawing.DXFont("맑은 고딕", 9.75F);
            this.xrTableCell177.Name = "xrTableCell177";
            this.xrTableCell177.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.xrTableCell177.StyleName = "NormalText";
            this.xrTableCell177.StylePriority.UseTextAlignment = false;
            this.xrTableCell177.Text = "xrTableCell177";
            this.xrTableCell177.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell177.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell177.Weight = 0.25714285714285712;
            // 
            // tcIlohc
            // 
            this.tcIlohc.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Datas.bsOPVoyage.ILOHCPriceCurrency]")});
            this.tcIlohc.Font = new DevExpress.Drawing.DXFont("맑은 고딕", 9.75F);
            this.tcIlohc.Name = "tcIlohc";
            this.tcIlohc.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.tcIlohc.StyleName = "NormalText";
            this.tcIlohc.StylePriority.UseTextAlignment = false;
            this.tcIlohc.Text = "tcIlohc";
            this.tcIlohc.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.tcIlohc.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.tcIlohc.Weight = 0.74285714285714288;
            this.tcIlohc.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.CurrencyData_BeforePrint);
            // 
            // xrTableRow39
            // 
            this.xrTableRow39.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell179,
            this.tcBallastBonus});
            this.xrTableRow39.Name = "xrTableRow39";
            this.xrTableRow39.StylePriority.UseTextAlignment = false;
            this.xrTableRow39.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableRow39.Weight = 0.5;
            // 
            // xrTableCell179
            // 
            this.xrTableCell179.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell179.Font = new DevExpress.Drawing.DXFont("맑은 고딕", 9.75F);
            this.xrTableCell179.Name = "xrTableCell179";
            this.xrTableCell179.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.xrTableCell179.StyleName = "NormalText";
            this.xrTableCell179.StylePriority.UseBorders = false;
            this.xrTableCell179.StylePriority.UseTextAlignment = false;
            this.xrTableCell179.Text = "xrTableCell179";
            this.xrTableCell179.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell179.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell179.Weight = 0.25714285714285712;
            // 
            // tcBallastBonus
            // 
            this.tcBallastBonus.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.tcBallastBonus.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Datas.bsOPVoyage.BallastGoodBonusPriceCurrency]")});
            this.tcBallastBonus.Font = new DevExpress.Drawing.DXFont("맑은 고딕", 9.75F);
            this.tcBallastBonus.Name = "tcBallastBonus";
            this.tcBallastBonus.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.tcBallastBonus.StyleName = "NormalText";
            this.tcBallastBonus.StylePriority.UseBorders = false;
            this.tcBallastBonus.StylePriority.UseTextAlignment = false;
            this.tcBallastBonus.Text = "tcBallastBonus";
            this.tcBallastBonus.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.tcBallastBonus.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.tcBallastBonus.Weight = 0.74285714285714288;
            this.tcBallastBonus.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.CurrencyData_BeforePrint);
            // 
            // xrLabel18
            // 
            this.xrLabel18.Font = new DevExpress.Drawing.DXFont("맑은 고딕", 9.75F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabel18.LocationFloat = new DevExpress.Utils.PointFloat(1115F, 17F);
            this.xrLabel18.Multiline = true;
            this.xrLabel18.Name = "xrLabel18";
            this.xrLabel18.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.xrLabel18.SizeF = new System.Drawing.SizeF(883F, 76F);
            this.xrLabel18.StylePriority.UseFont = false;
            this.xrLabel18.Text = "검 증  내 역\r\n";
            // 
            // xrLabel17
            // 
            this.xrLabel17.Font = new DevExpress.Drawing.DXFont("맑은 고딕", 9.75F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabel17.LocationFloat = new DevExpress.Utils.PointFloat(627F, 1116F);
            this.xrLabel17.Multiline = true;
            this.xrLabel17.Name = "xrLabel17";
            this.xrLabel17.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.xrLabel17.SizeF = new System.Drawing.SizeF(888F, 76F);
            this.xrLabel17.StylePriority.UseFont = false;
            this.xrLabel17.Text = "선복 및 운송 내역\r\n";
            // 
            // xrTable10
            // 
            this.xrTable10.Font = new DevExpress.Drawing.DXFont("맑은 고딕", 9.75F);
            this.xrTable10.LocationFloat = new DevExpress.Utils.PointFloat(1115F, 1117F);
            this.xrTable10.Name = "xrTable10";
            this.xrTable10.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow20,
            this.xrTableRow23,
            this.xrTableRow25,
            this.xrTableRow26,
            this.xrTableRow27,
            this.xrTableRow14,
            this.xrTableRow28,
            this.xrTableRow41,
            this.xrTableRow24,
            this.xrTableRow29,
            this.xrTableRow30,
            this.xrTableRow31});
            this.xrTable10.SizeF = new System.Drawing.SizeF(574F, 1111F);
            this.xrTable10.StylePriority.UseFont = false;
            // 
            // xrTableRow20
            // 
            this.xrTableRow20.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell141,
            this.tcDailyHire});
            this.xrTableRow20.Name = "xrTableRow20";
            this.xrTableRow20.StylePriority.UseTextAlignment = false;
            this.xrTableRow20.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableRow20.Weight = 0.5;
            // 
            // xrTableCell141
            // 
            this.xrTableCell141.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.xrTableCell141.Name = "xrTableCell141";
            this.xrTableCell141.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.xrTableCell141.StyleName = "NormalText";
            this.xrTableCell141.StylePriority.UseBorders = false;
            this.xrTableCell141.StylePriority.UseTextAlignment = false;
            this.xrTableCell141.Text = "xrTableCell141";
            this.xrTableCell141.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell141.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell141.Weight = 0.19999999999999998;
            // 
            // tcDailyHire
            // 
            this.tcDailyHire.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.tcDailyHire.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Datas.bsOPVoyage.DailyHirePriceCurrency]")});
            this.tcDailyHire.Font = new DevExpress.Drawing.DXFont("맑은 고딕", 9.75F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.tcDailyHire.Name = "tcDailyHire";
            this.tcDailyHire.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.tcDailyHire.StyleName = "NormalText";
            this.tcDailyHire.StylePriority.UseBorders = false;
            this.tcDailyHire.StylePriority.UseTextAlignment = false;
            this.tcDailyHire.Text = "tcDailyHire";
            this.tcDailyHire.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.tcDailyHire.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.tcDailyHire.Weight = 1.5;
            this.tcDailyHire.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.CurrencyData_BeforePrint);
            // 
            // xrTableRow23
            // 
            this.xrTableRow23.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell147,
            this.tcHireAddressCommission});
            this.xrTableRow23.Name = "xrTableRow23";
            this.xrTableRow23.StylePriority.UseTextAlignment = false;
            this.xrTableRow23.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableRow23.Weight = 0.5;
            // 
            // xrTableCell147
            // 
            this.xrTableCell147.Name = "xrTableCell147";
            this.xrTableCell147.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.xrTableCell147.StyleName = "NormalText";
            this.xrTableCell147.StylePriority.UseTextAlignment = false;
            this.xrTableCell147.Text = "xrTableCell147";
            this.xrTableCell147.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell147.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell147.Weight = 0.19999999999999998;
            // 
            // tcHireAddressCommission
            // 
            this.tcHireAddressCommission.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Datas.bsOPVoyage.HireCommissionPriceCurrency]"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "BackColor", "Iif([Datas.bsOPVoyage.IsNegativeHireCommission], \'LightGray\', ?)")});
            this.tcHireAddressCommission.Font = new DevExpress.Drawing.DXFont("맑은 고딕", 9.75F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.tcHireAddressCommission.Name = "tcHireAddressCommission";
            this.tcHireAddressCommission.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.tcHireAddressCommission.StyleName = "NormalText";
            this.tcHireAddressCommission.StylePriority.UseTextAlignment = false;
            this.tcHireAddressCommission.Text = "tcHireAddressCommission";
            this.tcHireAddressCommission.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.tcHireAddressCommission.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.tcHireAddressCommission.Weight = 1.5;
            // 
            // xrTableRow25
            // 
            this.xrTableRow25.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell151,
            this.tcRevenue});
            this.xrTableRow25.Name = "xrTableRow25";
            this.xrTableRow25.StylePriority.UseTextAlignment = false;
            this.xrTableRow25.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableRow25.Weight = 0.5;
            // 
            // xrTableCell151
            // 
            this.xrTableCell151.Name = "xrTableCell151";
            this.xrTableCell151.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.xrTableCell151.StyleName = "NormalText";
            this.xrTableCell151.StylePriority.UseTextAlignment = false;
            this.xrTableCell151.Text = "xrTableCell151";
            this.xrTableCell151.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell151.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell151.Weight = 0.19999999999999998;
            // 
            // tcRevenue
            // 
            this.tcRevenue.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Datas.bsOPVoyage.RevenuePriceCurrency]")});
            this.tcRevenue.Font = new DevExpress.Drawing.DXFont("맑은 고딕", 9.75F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.tcRevenue.Name = "tcRevenue";
            this.tcRevenue.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.tcRevenue.StyleName = "NormalText";
            this.tcRevenue.StylePriority.UseTextAlignment = false;
            this.tcRevenue.Text = "tcRevenue";
            this.tcRevenue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.tcRevenue.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.tcRevenue.Weight = 1.5;
            this.tcRevenue.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.CurrencyData_BeforePrint);
            // 
            // xrTableRow26
            // 
            this.xrTableRow26.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell153,
            this.tcOperationExpense});
            this.xrTableRow26.Name = "xrTableRow26";
            this.xrTableRow26.StylePriority.UseTextAlignment = false;
            this.xrTableRow26.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableRow26.Weight = 0.5;
            // 
            // xrTableCell153
            // 
            this.xrTableCell153.Name = "xrTableCell153";
            this.xrTableCell153.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.xrTableCell153.StyleName = "NormalText";
            this.xrTableCell153.StylePriority.UseTextAlignment = false;
            this.xrTableCell153.Text = "xrTableCell153";
            this.xrTableCell153.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell153.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell153.Weight = 0.19999999999999998;
            // 
            // tcOperationExpense
            // 
            this.tcOperationExpense.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Datas.bsOPVoyage.OperationExpensePriceCurrency]")});
            this.tcOperationExpense.Font = new DevExpress.Drawing.DXFont("맑은 고딕", 9.75F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.tcOperationExpense.Name = "tcOperationExpense";
            this.tcOperationExpense.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.tcOperationExpense.StyleName = "NormalText";
            this.tcOperationExpense.StylePriority.UseTextAlignment = false;
            this.tcOperationExpense.Text = "tcOperationExpense";
            this.tcOperationExpense.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.tcOperationExpense.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.tcOperationExpense.Weight = 1.5;
            this.tcOperationExpense.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.CurrencyData_BeforePrint);
            // 
            // xrTableRow27
            // 
            this.xrTableRow27.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell155,
            this.tcOperationProfit});
            this.xrTableRow27.Name = "xrTableRow27";
            this.xrTableRow27.StylePriority.UseTextAlignment = false;
            this.xrTableRow27.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableRow27.Weight = 0.5;
            // 
            // xrTableCell155
            // 
            this.xrTableCell155.Name = "xrTableCell155";
            this.xrTableCell155.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.xrTableCell155.StyleName = "NormalText";
            this.xrTableCell155.StylePriority.UseTextAlignment = false;
            this.xrTableCell155.Text = "xrTableCell155";
            this.xrTableCell155.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell155.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell155.Weight = 0.19999999999999998;
            // 
            // tcOperationProfit
            // 
            this.tcOperationProfit.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Datas.bsOPVoyage.OperationProfitPriceCurrency]")});
            this.tcOperationProfit.Font = new DevExpress.Drawing.DXFont("맑은 고딕", 9.75F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.tcOperationProfit.Name = "tcOperationProfit";
            this.tcOperationProfit.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.tcOperationProfit.StyleName = "NormalText";
            this.tcOperationProfit.StylePriority.UseTextAlignment = false;
            this.tcOperationProfit.Text = "tcOperationProfit";
            this.tcOperationProfit.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.tcOperationProfit.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.tcOperationProfit.Weight = 1.5;
            this.tcOperationProfit.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.CurrencyData_BeforePrint);
            // 
            // xrTableRow14
            // 
            this.xrTableRow14.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell79,
            this.tcOffHire});
            this.xrTableRow14.Name = "xrTableRow14";
            this.xrTableRow14.StylePriority.UseTextAlignment = false;
            this.xrTableRow14.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableRow14.Weight = 0.5;
            // 
            // xrTableCell79
            // 
            this.xrTableCell79.Name = "xrTableCell79";
            this.xrTableCell79.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.xrTableCell79.StyleName = "NormalText";
            this.xrTableCell79.StylePriority.UseTextAlignment = false;
            this.xrTableCell79.Text = "xrTableCell79";
            this.xrTableCell79.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell79.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell79.Weight = 0.19999999999999998;
            // 
            // tcOffHire
            // 
            this.tcOffHire.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Datas.bsOPVoyage.OffHirePriceCurrency]")});
            this.tcOffHire.Font = new DevExpress.Drawing.DXFont("맑은 고딕", 9.75F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.tcOffHire.Name = "tcOffHire";
            this.tcOffHire.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.tcOffHire.StyleName = "NormalText";
            this.tcOffHire.StylePriority.UseTextAlignment = false;
            this.tcOffHire.Text = "tcOffHire";
            this.tcOffHire.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.tcOffHire.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.tcOffHire.Weight = 1.5;
            this.tcOffHire.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.CurrencyData_BeforePrint);
            // 
            // xrTableRow28
            // 
            this.xrTableRow28.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell157,
            this.tcTotalHire});
            this.xrTableRow28.Name = "xrTableRow28";
            this.xrTableRow28.StylePriority.UseTextAlignment = false;
            this.xrTableRow28.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableRow28.Weight = 0.5;
            // 
            // xrTableCell157
            // 
            this.xrTableCell157.Name = "xrTableCell157";
            this.xrTableCell157.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.xrTableCell157.StyleName = "NormalText";
            this.xrTableCell157.StylePriority.UseTextAlignment = false;
            this.xrTableCell157.Text = "xrTableCell157";
            this.xrTableCell157.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell157.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell157.Weight = 0.19999999999999998;
            // 
            // tcTotalHire
            // 
            this.tcTotalHire.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Datas.bsOPVoyage.TotalHirePriceCurrency]")});
            this.tcTotalHire.Font = new DevExpress.Drawing.DXFont("맑은 고딕", 9.75F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.tcTotalHire.Name = "tcTotalHire";
            this.tcTotalHire.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.tcTotalHire.StyleName = "NormalText";
            this.tcTotalHire.StylePriority.UseTextAlignment = false;
            this.tcTotalHire.Text = "tcTotalHire";
            this.tcTotalHire.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.tcTotalHire.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.tcTotalHire.Weight = 1.5;
            this.tcTotalHire.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.CurrencyData_BeforePrint);
            // 
            // xrTableRow41
            // 
            this.xrTableRow41.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell183,
            this.tcTotalExpense});
            this.xrTableRow41.Name = "xrTableRow41";
            this.xrTableRow41.StylePriority.UseTextAlignment = false;
            this.xrTableRow41.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableRow41.Weight = 0.5;
            // 
            // xrTableCell183
            // 
            this.xrTableCell183.Name = "xrTableCell183";
            this.xrTableCell183.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.xrTableCell183.StyleName = "NormalText";
            this.xrTableCell183.StylePriority.UseTextAlignment = false;
            this.xrTableCell183.Text = "xrTableCell183";
            this.xrTableCell183.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell183.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell183.Weight = 0.19999999999999998;
            // 
            // tcTotalExpense
            // 
            this.tcTotalExpense.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Datas.bsOPVoyage.TotalExpensePriceCurrency]")});
            this.tcTotalExpense.Font = new DevExpress.Drawing.DXFont("맑은 고딕", 9.75F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.tcTotalExpense.Name = "tcTotalExpense";
            this.tcTotalExpense.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.tcTotalExpense.StyleName = "NormalText";
            this.tcTotalExpense.StylePriority.UseTextAlignment = false;
            this.tcTotalExpense.Text = "tcTotalExpense";
            this.tcTotalExpense.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.tcTotalExpense.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.tcTotalExpense.Weight = 1.5;
            this.tcTotalExpense.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.CurrencyData_BeforePrint);
            // 
            // xrTableRow24
            // 
            this.xrTableRow24.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell149,
            this.tcDailyRevenue});
            this.xrTableRow24.Name = "xrTableRow24";
            this.xrTableRow24.StylePriority.UseTextAlignment = false;
            this.xrTableRow24.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableRow24.Weight = 0.5;
            // 
            // xrTableCell149
            // 
            this.xrTableCell149.Name = "xrTableCell149";
            this.xrTableCell149.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.xrTableCell149.StyleName = "NormalText";
            this.xrTableCell149.StylePriority.UseTextAlignment = false;
            this.xrTableCell149.Text = "xrTableCell149";
            this.xrTableCell149.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell149.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell149.Weight = 0.19999999999999998;
            // 
            // tcDailyRevenue
            // 
            this.tcDailyRevenue.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Datas.bsOPVoyage.DailyRevenuePriceCurrency]")});
        }
    }
}
