/*
 * Prints several estimation sheets as one document. A master report is bound to a multi-sheet data
 * source, and each sheet's own report is hosted in one subreport whose source is swapped row by
 * row. AddPrintItems turns sheets into print items, skipping nulls and computing representative
 * names first. SetParameters fills the shared header parameters and the display name. A shared
 * index, reset to zero when parameters are requested, selects the current print item: the sheet
 * detail band's BeforePrint reads it to pick the subreport source, and the page-break band's
 * BeforePrint sets print mode on that source and then advances the index.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Printing;
using System.Linq;
using DevExpress.DataAccess.ObjectBinding;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using Jaldevo.Tramper;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Option;
using Jaldevo.Tramper.ViewModel;
using Jaldevo.Tramper.ViewModel.Estimation;


public class MultiSheetPrintReport : DevExpress.XtraReports.UI.XtraReport {
    
    /// <summary>
    /// Position in printItems of the sheet being laid out; reset by
    /// Report_ParametersRequestBeforeShow and advanced by PageBreakReport_BeforePrint.
    /// </summary>
    private int index;
    
    /// <summary>
    /// Holds one entry per non-null sheet, in the order the sheets were given.
    /// </summary>
    private System.Collections.Generic.List<Jaldevo.Tramper.Types.MultiSheetPrintDataItem> printItems;
    
    private System.ComponentModel.IContainer components;
    
    private DevExpress.DataAccess.ObjectBinding.ObjectDataSource objectDataSource1;
    
    private DevExpress.XtraReports.UI.TopMarginBand topMarginBand1;
    
    private DevExpress.XtraReports.UI.BottomMarginBand bottomMarginBand1;
    
    private DevExpress.XtraReports.UI.DetailBand Detail;
    
    private DevExpress.XtraReports.UI.DetailReportBand sheetDetailReport;
    
    private DevExpress.XtraReports.UI.DetailBand sheetDetailBand;
    
    private DevExpress.XtraReports.Parameters.Parameter parameter1;
    
    private DevExpress.XtraReports.Parameters.Parameter parameter2;
    
    private DevExpress.XtraReports.Parameters.Parameter parameter3;
    
    private DevExpress.XtraReports.Parameters.Parameter parameter4;
    
    private DevExpress.XtraReports.Parameters.Parameter parameter5;
    
    private DevExpress.XtraReports.Parameters.Parameter parameter6;
    
    private DevExpress.XtraReports.Parameters.Parameter parameter7;
    
    private DevExpress.XtraReports.Parameters.Parameter parameter8;
    
    private DevExpress.XtraReports.Parameters.Parameter parameter9;
    
    private DevExpress.XtraReports.Parameters.Parameter parameter10;
    
    private DevExpress.XtraReports.Parameters.Parameter parameter11;
    
    private DevExpress.XtraReports.Parameters.Parameter parameter12;
    
    private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle1;
    
    private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle2;
    
    private DevExpress.XtraReports.UI.DetailReportBand pageBreakReport;
    
    private DevExpress.XtraReports.UI.DetailBand pageBreakBand;
    
    private DevExpress.XtraReports.UI.DetailReportBand subreportDetailReport;
    
    private DevExpress.XtraReports.UI.DetailBand subreportDetailBand;
    
    /// <summary>
    /// Sole subreport control; its ReportSource is replaced for every data row, so all sheet types
    /// share one slot.
    /// </summary>
    private DevExpress.XtraReports.UI.XRSubreport sheetSubreport;
    
    private void SetParameters(System.Collections.Generic.List<Jaldevo.Tramper.ViewModel.ISheetVM> sheets, Jaldevo.Tramper.Types.EstimationWorkbook workbook, Jaldevo.Tramper.Types.Option.PersonalOptions option) {
        // Only a list of exactly one sheet yields a sheet. With zero or several sheets it stays
        // null, so the personal fields come from option.PersonalInfo and DisplayName takes the
        // workbook path.
        int count = sheets.Count();
        Jaldevo.Tramper.ViewModel.ISheetVM sheet = null;
        if ((count == 1)) {
            sheet = sheets.Single();
        }
        Jaldevo.Tramper.Types.PersonalInfo personalInfo = null;
        if ((sheet != null)) {
            personalInfo = sheet.GetRepresentativeNameComputed().ToPersonalInfo();
        }
        JaldevoHelper.SetParameterValue(this.parameter4, option.AddressParameter());
        JaldevoHelper.SetParameterValue(this.parameter2, option.ShipNameTextBoxParameter());
        JaldevoHelper.SetParameterValue(this.parameter1, option.NameParameter());
        JaldevoHelper.SetParameterValue(this.parameter3, option.ConpanyParameter());
        // Each of the three fields falls back on its own. For example, a sheet with company "A"
        // and an empty division keeps "A" for parameter8 but takes the division from
        // option.PersonalInfo.
        JaldevoHelper.SetParameterValue(this.parameter8, ((personalInfo == null) 
                        || personalInfo.COMPANY.IsNullOrEmpty()) ? option.PersonalInfo.COMPANY : personalInfo.COMPANY);
        JaldevoHelper.SetParameterValue(this.parameter9, ((personalInfo == null) 
                        || personalInfo.Division.IsNullOrEmpty()) ? option.PersonalInfo.Division : personalInfo.Division);
        JaldevoHelper.SetParameterValue(this.parameter10, ((personalInfo == null) 
                        || personalInfo.NAME.IsNullOrEmpty()) ? option.PersonalInfo.NAME : personalInfo.NAME);
        this.DisplayName = ((sheet == null) 
                        || sheet.Path.IsNullOrEmpty()) ? workbook.Path : sheet.Path;
    }
    
    private void AddPrintItems(System.Collections.Generic.List<Jaldevo.Tramper.ViewModel.ISheetVM> sheets) {
        foreach (Jaldevo.Tramper.ViewModel.ISheetVM sheet in sheets) {
            if ((sheet == null)) {
                continue;
            }
            // Computes the name when it is missing, before conversion. SetParameters also reads
            // this computed name for its personal fields.
            if ((sheet.GetRepresentativeNameComputed() == null)) {
                sheet.ComputeRepresentativeName();
            }
            this.printItems.Add(sheet.ConvertToPrintItem());
        }
    }
    
    /// <summary>
    /// Runs once per data row and picks the subreport from the first non-null view model. The order
    /// checked is voyage, then cargo relet, then time charter.
    /// </summary>
    private void SheetDetailBand_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
        VoyageVM voyageVM = this.printItems[this.index].VoyageVM;
        if ((voyageVM != null)) {
            this.sheetSubreport.ReportSource = voyageVM.GetVoyagePrintReport();
            return;
        }
        CargoReletVM cargoRelet = this.printItems[this.index].CargoRelet;
        if ((cargoRelet != null)) {
            this.sheetSubreport.ReportSource = cargoRelet.GetPrintReport();
            return;
        }
        TimeCharterVM timeCharterVM = this.printItems[this.index].TimeCharterVM;
        if ((timeCharterVM != null)) {
            this.sheetSubreport.ReportSource = timeCharterVM.GetVoyagePrintReport();
        }
    }
    
    /// <summary>
    /// Level 1 places this band after subreportDetailReport (Level 0) within each row. Print mode
    /// is therefore applied to the source chosen for the current row before the index moves to the
    /// next one.
    /// </summary>
    private void PageBreakReport_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
        this.SetSubreportPrintMode();
        // Keeps index from growing past Count. With 3 items, index goes 0, 1, 2, 3 and then stays
        // at 3.
        if ((this.index >= this.printItems.Count)) {
            return;
        }
        this.index = (this.index + 1);
    }
    
    private void Report_ParametersRequestBeforeShow(object sender, DevExpress.XtraReports.Parameters.ParametersRequestEventArgs e) {
        // Resets the index each time the parameter prompt is about to show, so every run starts
        // from the first print item.
        this.index = 0;
    }
    
    protected override void Dispose(bool disposing) {
        if (((disposing == true) 
                    && (this.components != null))) {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }
    
    #region Designer generated code
    
    /// <summary>
    /// sheetDetailReport iterates MultiSheetPrintData rows. Each row holds an empty detail band
    /// that picks the source, the subreport band, and a page-break band that forces a new page
    /// before it. The subreport's ParameterBindings pass this report's parameters into the sheet
    /// report by name.
    /// </summary>
    private void InitializeComponent() {
        this.components = new System.ComponentModel.Container();
        this.topMarginBand1 = new DevExpress.XtraReports.UI.TopMarginBand();
        this.bottomMarginBand1 = new DevExpress.XtraReports.UI.BottomMarginBand();
        this.Detail = new DevExpress.XtraReports.UI.DetailBand();
        this.sheetDetailReport = new DevExpress.XtraReports.UI.DetailReportBand();
        this.sheetDetailBand = new DevExpress.XtraReports.UI.DetailBand();
        this.pageBreakReport = new DevExpress.XtraReports.UI.DetailReportBand();
        this.pageBreakBand = new DevExpress.XtraReports.UI.DetailBand();
        this.subreportDetailReport = new DevExpress.XtraReports.UI.DetailReportBand();
        this.subreportDetailBand = new DevExpress.XtraReports.UI.DetailBand();
        this.sheetSubreport = new DevExpress.XtraReports.UI.XRSubreport();
        this.parameter1 = new DevExpress.XtraReports.Parameters.Parameter();
        this.parameter2 = new DevExpress.XtraReports.Parameters.Parameter();
        this.parameter3 = new DevExpress.XtraReports.Parameters.Parameter();
        this.parameter4 = new DevExpress.XtraReports.Parameters.Parameter();
        this.parameter6 = new DevExpress.XtraReports.Parameters.Parameter();
        this.parameter5 = new DevExpress.XtraReports.Parameters.Parameter();
        this.parameter8 = new DevExpress.XtraReports.Parameters.Parameter();
        this.parameter10 = new DevExpress.XtraReports.Parameters.Parameter();
        this.parameter11 = new DevExpress.XtraReports.Parameters.Parameter();
        this.parameter9 = new DevExpress.XtraReports.Parameters.Parameter();
        this.parameter12 = new DevExpress.XtraReports.Parameters.Parameter();
        this.parameter7 = new DevExpress.XtraReports.Parameters.Parameter();
        this.objectDataSource1 = new DevExpress.DataAccess.ObjectBinding.ObjectDataSource(this.components);
        this.xrControlStyle1 = new DevExpress.XtraReports.UI.XRControlStyle();
        this.xrControlStyle2 = new DevExpress.XtraReports.UI.XRControlStyle();
        ((System.ComponentModel.ISupportInitialize)(this.objectDataSource1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
        // 
        // topMarginBand1
        // 
        this.topMarginBand1.HeightF = 15F;
        this.topMarginBand1.Name = "akiw";
        // 
        // bottomMarginBand1
        // 
        this.bottomMarginBand1.HeightF = 15F;
        this.bottomMarginBand1.Name = "akix";
        // 
        // Detail
        // 
        this.Detail.HeightF = 3F;
        this.Detail.Name = "Detail";
        // 
        // sheetDetailReport
        // 
        this.sheetDetailReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
                    this.sheetDetailBand,
                    this.pageBreakReport,
                    this.subreportDetailReport});
        this.sheetDetailReport.DataMember = "MultiSheetPrintData";
        this.sheetDetailReport.DataSource = this.objectDataSource1;
        this.sheetDetailReport.Level = 0;
        this.sheetDetailReport.Name = "akiy";
        // 
        // sheetDetailBand
        // 
        this.sheetDetailBand.Expanded = false;
        this.sheetDetailBand.HeightF = 3F;
        this.sheetDetailBand.KeepTogether = true;
        this.sheetDetailBand.KeepTogetherWithDetailReports = true;
        this.sheetDetailBand.Name = "akiz";
        this.sheetDetailBand.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.SheetDetailBand_BeforePrint);
        // 
        // pageBreakReport
        // 
        this.pageBreakReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
                    this.pageBreakBand});
        this.pageBreakReport.Level = 1;
        this.pageBreakReport.Name = "akjo";
        this.pageBreakReport.PageBreak = DevExpress.XtraReports.UI.PageBreak.BeforeBand;
        this.pageBreakReport.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.PageBreakReport_BeforePrint);
        // 
        // pageBreakBand
        // 
        this.pageBreakBand.HeightF = 3F;
        this.pageBreakBand.Name = "akjp";
        // 
        // subreportDetailReport
        // 
        this.subreportDetailReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
                    this.subreportDetailBand});
        this.subreportDetailReport.Level = 0;
        this.subreportDetailReport.Name = "akjq";
        // 
        // subreportDetailBand
        // 
        this.subreportDetailBand.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                    this.sheetSubreport});
        this.subreportDetailBand.HeightF = 106F;
        this.subreportDetailBand.Name = "akjr";
        // 
        // sheetSubreport
        // 
        this.sheetSubreport.CanShrink = true;
        this.sheetSubreport.GenerateOwnPages = true;
        this.sheetSubreport.LocationFloat = new DevExpress.Utils.PointFloat(3F, 3F);
        this.sheetSubreport.Name = "akjs";
        this.sheetSubreport.ParameterBindings.AddRange(new DevExpress.XtraReports.UI.ParameterBinding[] {
                    new DevExpress.XtraReports.UI.ParameterBinding("param_StringAddressTo", this.parameter1),
                    new DevExpress.XtraReports.UI.ParameterBinding("param_StringVesselName", this.parameter2),
                    new DevExpress.XtraReports.UI.ParameterBinding("param_StringRepresentativeCompany", this.parameter3),
                    new DevExpress.XtraReports.UI.ParameterBinding("param_StringRepresentativeSection", this.parameter4),
                    new DevExpress.XtraReports.UI.ParameterBinding("param_StringRepresentativeName", this.parameter6),
                    new DevExpress.XtraReports.UI.ParameterBinding("param_StringNaming01", this.parameter5),
                    new DevExpress.XtraReports.UI.ParameterBinding("param_StringText0001", this.parameter8),
                    new DevExpress.XtraReports.UI.ParameterBinding("param_StringText0002", this.parameter10),
                    new DevExpress.XtraReports.UI.ParameterBinding("param_StringText0003", this.parameter11),
                    new DevExpress.XtraReports.UI.ParameterBinding("param_StringFlagText", this.parameter9),
                    new DevExpress.XtraReports.UI.ParameterBinding("param_IntegerCalculationMethod", this.parameter12),
                    new DevExpress.XtraReports.UI.ParameterBinding("param_Path", this.parameter7)});
        this.sheetSubreport.SizeF = new System.Drawing.SizeF(16F, 106F);
        // 
        // parameter1
        // 
        this.parameter1.AllowNull = true;
        this.parameter1.Description = "Address To";
        this.parameter1.Name = "param_StringAddressTo";
        // 
        // parameter2
        // 
        this.parameter2.AllowNull = true;
        this.parameter2.Description = "Vessel Name";
        this.parameter2.Name = "param_StringVesselName";
        // 
        // parameter3
        // 
        this.parameter3.AllowNull = true;
        this.parameter3.Description = "Representative Company";
        this.parameter3.Name = "param_StringRepresentativeCompany";
        // 
        // parameter4
        // 
        this.parameter4.AllowNull = true;
        this.parameter4.Description = "Representative Section";
        this.parameter4.Name = "param_StringRepresentativeSection";
        // 
        // parameter6
        // 
        this.parameter6.Name = "param_StringRepresentativeName";
        this.parameter6.Visible = false;
        // 
        // parameter5
        // 
        this.parameter5.Name = "param_StringNaming01";
        this.parameter5.Visible = false;
        // 
        // parameter8
        // 
        this.parameter8.AllowNull = true;
        this.parameter8.Description = "Text 0001";
        this.parameter8.Name = "param_StringText0001";
        // 
        // parameter10
        // 
        this.parameter10.Name = "param_StringText0002";
        this.parameter10.Visible = false;
        // 
        // parameter11
        // 
        this.parameter11.Name = "param_StringText0003";
        this.parameter11.Visible = false;
        // 
        // parameter9
        // 
        this.parameter9.AllowNull = true;
        this.parameter9.Description = "Flag Text";
        this.parameter9.Name = "param_StringFlagText";
        // 
        // parameter12
        // 
        this.parameter12.AllowNull = true;
        this.parameter12.Description = "Calculation Method";
        this.parameter12.Name = "param_IntegerCalculationMethod";
        this.parameter12.ValueInfo = "0";
        // 
        // parameter7
        // 
        this.parameter7.Name = "param_Path";
        this.parameter7.Type = typeof(int);
        this.parameter7.ValueInfo = "0";
        this.parameter7.Visible = false;
        // 
        // objectDataSource1
        // 
        this.objectDataSource1.DataSource = typeof(Jaldevo.Tramper.Types.MultiSheetPrintData);
        this.objectDataSource1.Name = "akiv";
        // 
        // xrControlStyle1
        // 
        this.xrControlStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
        this.xrControlStyle1.Name = "akjm";
        this.xrControlStyle1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 96F);
        // 
        // xrControlStyle2
        // 
        this.xrControlStyle2.BackColor = System.Drawing.Color.Transparent;
        this.xrControlStyle2.Name = "akjn";
        this.xrControlStyle2.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 96F);
        // 
        // MultiSheetPrintReport
        // 
        this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
                    this.topMarginBand1,
                    this.bottomMarginBand1,
                    this.Detail,
                    this.sheetDetailReport});
        this.ComponentStorage.AddRange(new System.ComponentModel.IComponent[] {
                    this.objectDataSource1});
        this.DataSource = this.objectDataSource1;
        this.Font = new DevExpress.Drawing.DXFont("Yu Gothic", 9.75F);
        this.Landscape = true;
        this.Margins = new DevExpress.Drawing.DXMargins(15F, 15F, 15F, 15F);
        this.PageHeight = 793;
        this.PageWidth = 541;
        this.PaperKind = System.Drawing.Printing.PaperKind.A4;
        this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
                    this.parameter9,
                    this.parameter8,
                    this.parameter12,
                    this.parameter1,
                    this.parameter2,
                    this.parameter3,
                    this.parameter4,
                    this.parameter5,
                    this.parameter6,
                    this.parameter7,
                    this.parameter10,
                    this.parameter11});
        this.StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] {
                    this.xrControlStyle1,
                    this.xrControlStyle2});
        this.Version = "22.2";
        this.ParametersRequestBeforeShow += new System.EventHandler<DevExpress.XtraReports.Parameters.ParametersRequestEventArgs>(this.Report_ParametersRequestBeforeShow);
        ((System.ComponentModel.ISupportInitialize)(this.objectDataSource1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
    }
    
    /// <summary>
    /// Tries the three known report types in turn and calls SetPrintMode(1) on the first one
    /// ReportSource matches. Any other source type is left untouched.
    /// </summary>
    private void SetSubreportPrintMode() {
        VoyageEstimationReport voyageEstimationReport = (this.sheetSubreport.ReportSource as VoyageEstimationReport);
        if ((voyageEstimationReport != null)) {
            voyageEstimationReport.SetPrintMode(1);
            return;
        }
        CargoReletReport5 cargoReletReport = (this.sheetSubreport.ReportSource as CargoReletReport5);
        if ((cargoReletReport != null)) {
            cargoReletReport.SetPrintMode(1);
            return;
        }
        TimeCharterReport4 timeCharterReport = (this.sheetSubreport.ReportSource as TimeCharterReport4);
        if ((timeCharterReport != null)) {
            timeCharterReport.SetPrintMode(1);
        }
    }
    #endregion
}
