/*
 * Prints a landscape Letter page with a bold "Voyage Summary" title above a detail band holding
 * one subreport. The constructor builds the layout, then binds the detail band to data that the
 * helper derives from the view model and the subreport. Just before printing, the subreport's
 * source is swapped for one the helper returns for the same view model.
 */
using DevExpress.Drawing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using Jaldevo.App.Report;
using Jaldevo.Tramper.Report.Component;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Option;
using Jaldevo.Tramper.ViewModel.Operation;
using System;
using System.Linq;

namespace Jaldevo.Tramper.Report.Operation
{
    public class VoyageSummaryReport : XtraReport, IReport
    {
        private readonly OperationPerformanceVM viewModel;
        private System.ComponentModel.IContainer components;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private DetailBand Detail;
        private XRLabel xrLabel1;
        private DetailReportBand DetailReport;
        private DetailBand Detail1;
        private XRControlStyle OddStyle;
        private XRSubreport srOperationPerformance;

        PersonalOptions OptionManager => PersonalOptions.Instance;
        public string Company { get; set; }

        public VoyageSummaryReport(OperationPerformanceVM operationPerformanceVM)
        {
            // Must run first, because DetailReport and srOperationPerformance stay null until it
            // creates them.
            InitializeComponent();
            this.DetailReport.DataSource = SubreportHelper.CreateControlDataSource(operationPerformanceVM, srOperationPerformance);
            this.viewModel = operationPerformanceVM;
        }

        private void SetPrintInfo(OperationWorkbook workbook, PersonalOptions option)
        {
            // The vessel is appended with no separator, so vessel "X" gives
            // "_FRT_voyage_summaryX".
            this.DisplayName = string.Concat("_FRT_voyage_summary", workbook.VESSEL);
            // A blank or whitespace company falls back to the personal options' header company
            // line.
            this.Company = string.IsNullOrWhiteSpace(workbook.COMPANY_ID) ? option.HEADER_FIRST_COMPANY_LINE_STR : workbook.COMPANY_ID;
        }

        private void VoyageSummaryReport_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Reads the view model stored by the constructor.
            this.srOperationPerformance.ReportSource = SubreportHelper.AddRowHandleHandler(viewModel, this.srOperationPerformance.ReportSource);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.TopMargin = new TopMarginBand();
            this.BottomMargin = new BottomMarginBand();
            this.Detail = new DetailBand();
            this.xrLabel1 = new XRLabel();
            this.DetailReport = new DetailReportBand();
            this.Detail1 = new DetailBand();
            this.srOperationPerformance = new XRSubreport();
            this.OddStyle = new XRControlStyle();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 25F;
            this.TopMargin.Name = "TopMargin";
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 25F;
            this.BottomMargin.Name = "BottomMargin";
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new XRControl[] {
            this.xrLabel1});
            this.Detail.HeightF = 27F;
            this.Detail.Name = "Detail";
            // 
            // xrLabel1
            // 
            this.xrLabel1.Font = new DXFont("Arial", 14F, DXFontStyle.Bold);
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabel1.Multiline = true;
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(1050F, 25F);
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.StylePriority.UseTextAlignment = false;
            this.xrLabel1.Text = "Voyage Summary";
            this.xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // DetailReport
            // 
            this.DetailReport.Bands.AddRange(new Band[] {
            this.Detail1});
            this.DetailReport.Level = 0;
            this.DetailReport.Name = "DetailReport";
            // 
            // Detail1
            // 
            this.Detail1.Controls.AddRange(new XRControl[] {
            this.srOperationPerformance});
            this.Detail1.HeightF = 23F;
            this.Detail1.Name = "Detail1";
            // 
            // srOperationPerformance
            // 
            this.srOperationPerformance.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.srOperationPerformance.Name = "srOperationPerformance";
            this.srOperationPerformance.SizeF = new System.Drawing.SizeF(1050F, 23F);
            // 
            // OddStyle
            // 
            this.OddStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this.OddStyle.Name = "OddStyle";
            this.OddStyle.Padding = new PaddingInfo(2, 2, 2, 2, 100F);
            // 
            // VoyageSummaryReport
            // 
            this.Bands.AddRange(new Band[] {
            this.TopMargin,
            this.BottomMargin,
            this.Detail,
            this.DetailReport});
            this.Font = new DXFont("Arial", 9.75F);
            this.Landscape = true;
            this.Margins = new DXMargins(25F, 25F, 25F, 25F);
            this.PageHeight = 850;
            this.PageWidth = 1100;
            this.PaperKind = System.Drawing.Printing.PaperKind.Letter;
            this.StyleSheet.AddRange(new XRControlStyle[] {
            this.OddStyle});
            this.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.Version = "22.2";
            this.BeforePrint += new BeforePrintEventHandler(this.VoyageSummaryReport_BeforePrint);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
