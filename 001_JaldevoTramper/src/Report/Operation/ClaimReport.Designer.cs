using DevExpress.XtraReports.UI;
namespace Jaldevo.Tramper.Report.Operation {
    
    
    public partial class ClaimReport : DevExpress.XtraReports.UI.XtraReport, Jaldevo.App.Report.IReport {
        
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        #region Designer generated code
        
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.lbTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.DetailReport = new DevExpress.XtraReports.UI.DetailReportBand();
            this.SheetInfo = new DevExpress.XtraReports.UI.DetailBand();
            this.tSheetInfo = new DevExpress.XtraReports.UI.XRTable();
            this.trVessel = new DevExpress.XtraReports.UI.XRTableRow();
            this.tcVesselTitle = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcVesselName = new DevExpress.XtraReports.UI.XRTableCell();
            this.trVoyage = new DevExpress.XtraReports.UI.XRTableRow();
            this.tcVoyageTitle = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcVoyageName = new DevExpress.XtraReports.UI.XRTableCell();
            this.trHire = new DevExpress.XtraReports.UI.XRTableRow();
            this.tcHireRateTitle = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcHireRateValue = new DevExpress.XtraReports.UI.XRTableCell();
            this.trAddressCommission = new DevExpress.XtraReports.UI.XRTableRow();
            this.tcAddressCommissionRateTitle = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcAddressCommissionRateValue = new DevExpress.XtraReports.UI.XRTableCell();
            this.trCev = new DevExpress.XtraReports.UI.XRTableRow();
            this.tcCevRateTitle = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcCevRateValue = new DevExpress.XtraReports.UI.XRTableCell();
            this.OffHire = new DevExpress.XtraReports.UI.DetailReportBand();
            this.OffHireInfo = new DevExpress.XtraReports.UI.DetailBand();
            this.tOffHireInfo = new DevExpress.XtraReports.UI.XRTable();
            this.trOffHireName = new DevExpress.XtraReports.UI.XRTableRow();
            this.tcOffHireName = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.xrTable2 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.HireReport = new DevExpress.XtraReports.UI.DetailReportBand();
            this.Hire = new DevExpress.XtraReports.UI.DetailBand();
            this.tHire = new DevExpress.XtraReports.UI.XRTable();
            this.trHireRate = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell6 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell7 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell8 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcUnitHire = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcHireOperator = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell11 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcNetDuration = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell13 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcGrossHire = new DevExpress.XtraReports.UI.XRTableCell();
            this.trStartTime = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell9 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell10 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell12 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcStartTimeTitle = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcStartTimeValue = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell16 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell17 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell18 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell19 = new DevExpress.XtraReports.UI.XRTableCell();
            this.trEndTime = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell14 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell15 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell20 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcEndTimeTitle = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcEndTimeValue = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell23 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell24 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell25 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell26 = new DevExpress.XtraReports.UI.XRTableCell();
            this.trDurationRate = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell21 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell22 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell27 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell28 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcGrossDuration = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcDurationOperator = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell31 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcDurationRate = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell33 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell34 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow4 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell59 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell60 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell61 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell62 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell63 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell64 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell65 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell66 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell67 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell68 = new DevExpress.XtraReports.UI.XRTableCell();
            this.bsClaim = new DevExpress.DataAccess.ObjectBinding.ObjectDataSource(this.components);
            this.CevReport = new DevExpress.XtraReports.UI.DetailReportBand();
            this.Cev = new DevExpress.XtraReports.UI.DetailBand();
            this.tCev = new DevExpress.XtraReports.UI.XRTable();
            this.trOffHireCev = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell44 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcCevTitle = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell47 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcOffHireCevRateValue = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcCevUnitType = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell53 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcCevValue = new DevExpress.XtraReports.UI.XRTableCell();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.xrTable1 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.TypeHeader = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.lbTypeName = new DevExpress.XtraReports.UI.XRLabel();
            this.AddressCommissionReport = new DevExpress.XtraReports.UI.DetailReportBand();
            this.AddressCommission = new DevExpress.XtraReports.UI.DetailBand();
            this.tAddressCommission = new DevExpress.XtraReports.UI.XRTable();
            this.trOffHireAddressCommission = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell29 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcAddressCommissionTitle = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell32 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcOffHireAddressCommissionRateValue = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcAddressCommissionValue = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell37 = new DevExpress.XtraReports.UI.XRTableCell();
            this.AddressCommissionItemReport = new DevExpress.XtraReports.UI.DetailReportBand();
            this.AddressCommissionItem = new DevExpress.XtraReports.UI.DetailBand();
            this.tAddressCommissionItem = new DevExpress.XtraReports.UI.XRTable();
            this.trAddressCommissionItem = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell30 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell35 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcAddressCommissionItemTitle = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell38 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcAddressCommissionItemRateValue = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcAddressCommissionItemValue = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell41 = new DevExpress.XtraReports.UI.XRTableCell();
            this.BunkerReport = new DevExpress.XtraReports.UI.DetailReportBand();
            this.Bunker = new DevExpress.XtraReports.UI.DetailBand();
            this.tBunker = new DevExpress.XtraReports.UI.XRTable();
            this.trBunker = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell36 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcBunkerTitle = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell40 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell42 = new DevExpress.XtraReports.UI.XRTableCell();
            this.BunkerItemReport = new DevExpress.XtraReports.UI.DetailReportBand();
            this.BunkerItem = new DevExpress.XtraReports.UI.DetailBand();
            this.tBunkerItem = new DevExpress.XtraReports.UI.XRTable();
            this.trBunkerItem = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell39 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell43 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcBunkerName = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcQuantity = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcBunkerOperator = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell48 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcUnitPrice = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell50 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcPrice = new DevExpress.XtraReports.UI.XRTableCell();
            this.AdditionalCostReport = new DevExpress.XtraReports.UI.DetailReportBand();
            this.AdditionalCost = new DevExpress.XtraReports.UI.DetailBand();
            this.tAdditionalCost = new DevExpress.XtraReports.UI.XRTable();
            this.trAdditionalCost = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell46 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcAdditionalCostTitle = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell51 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell52 = new DevExpress.XtraReports.UI.XRTableCell();
            this.AdditionalCostItemReport = new DevExpress.XtraReports.UI.DetailReportBand();
            this.AdditionalCostItem = new DevExpress.XtraReports.UI.DetailBand();
            this.tAdditionalCostItem = new DevExpress.XtraReports.UI.XRTable();
            this.trAdditionalCostItem = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell49 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell54 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcAdditionalCostItemTitle = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell56 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcAdditionalCostItemValue = new DevExpress.XtraReports.UI.XRTableCell();
            this.DetailReport1 = new DevExpress.XtraReports.UI.DetailReportBand();
            this.Detail1 = new DevExpress.XtraReports.UI.DetailBand();
            this.xrTable3 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell55 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell57 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell58 = new DevExpress.XtraReports.UI.XRTableCell();
            this.pDecimalPlace = new DevExpress.XtraReports.Parameters.Parameter();
            this.pDecimalPercent = new DevExpress.XtraReports.Parameters.Parameter();
            this.bsOperation = new DevExpress.DataAccess.ObjectBinding.ObjectDataSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.tSheetInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tOffHireInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tHire)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsClaim)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tCev)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tAddressCommission)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tAddressCommissionItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tBunker)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tBunkerItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tAdditionalCost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tAdditionalCostItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsOperation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 14F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.StyleName = "Title";
            // 
            // lbTitle
            // 
            this.lbTitle.BackColor = System.Drawing.Color.Teal;
            this.lbTitle.Font = new System.Drawing.Font("Times New Roman", 16F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))));
            this.lbTitle.ForeColor = System.Drawing.Color.White;
            this.lbTitle.LocationFloat = new DevExpress.Utils.PointFloat(584F, 3F);
            this.lbTitle.Multiline = true;
            this.lbTitle.Name = "lbTitle";
            this.lbTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 1, 1, 4F);
            this.lbTitle.SizeF = new System.Drawing.SizeF(311F, 1F);
            this.lbTitle.StylePriority.UseBackColor = false;
            this.lbTitle.StylePriority.UseFont = false;
            this.lbTitle.StylePriority.UseForeColor = false;
            this.lbTitle.StylePriority.UsePadding = false;
            this.lbTitle.StylePriority.UseTextAlignment = false;
            this.lbTitle.Text = "lbTitle";
            this.lbTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 14F;
            this.BottomMargin.Name = "BottomMargin";
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lbTitle});
            this.Detail.HeightF = 1F;
            this.Detail.MultiColumn.Mode = DevExpress.XtraReports.UI.MultiColumnMode.UseColumnCount;
            this.Detail.Name = "Detail";
            // 
            // DetailReport
            // 
            this.DetailReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.SheetInfo,
            this.OffHire});
            this.DetailReport.DataMember = "Operation";
            this.DetailReport.DataSource = this.bsClaim;
            this.DetailReport.Level = 1;
            this.DetailReport.Name = "DetailReport";
            // 
            // SheetInfo
            // 
            this.SheetInfo.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tSheetInfo});
            this.SheetInfo.HeightF = 265F;
            this.SheetInfo.Name = "SheetInfo";
            // 
            // tSheetInfo
            // 
            this.tSheetInfo.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.tSheetInfo.LocationFloat = new DevExpress.Utils.PointFloat(3F, 360F);
            this.tSheetInfo.Name = "tSheetInfo";
            this.tSheetInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 1, 1, 4F);
            this.tSheetInfo.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.trVessel,
            this.trVoyage,
            this.trHire,
            this.trAddressCommission,
            this.trCev});
            this.tSheetInfo.SizeF = new System.Drawing.SizeF(311F, 233F);
            // 
            // trVessel
            // 
            this.trVessel.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.tcVesselTitle,
            this.tcVesselName});
            this.trVessel.Name = "trVessel";
            this.trVessel.Weight = 1D;
            // 
            // tcVesselTitle
            // 
            this.tcVesselTitle.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.tcVesselTitle.Font = new System.Drawing.Font("Times New Roman", 10F, System.Drawing.FontStyle.Bold);
            this.tcVesselTitle.KeepTogether = true;
            this.tcVesselTitle.Name = "tcVesselTitle";
            this.tcVesselTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 1, 1, 4F);
            this.tcVesselTitle.StylePriority.UseBorders = false;
            this.tcVesselTitle.StylePriority.UseFont = false;
            this.tcVesselTitle.StylePriority.UseKeepTogether = false;
            this.tcVesselTitle.StylePriority.UsePadding = false;
            this.tcVesselTitle.StylePriority.UseTextAlignment = false;
            this.tcVesselTitle.Text = "Vessel :";
            this.tcVesselTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.tcVesselTitle.Weight = 7D;
            // 
            // tcVesselName
            // 
            this.tcVesselName.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.tcVesselName.Name = "tcVesselName";
            this.tcVesselName.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 1, 1, 4F);
            this.tcVesselName.StylePriority.UseBorders = false;
            this.tcVesselName.StylePriority.UseKeepTogether = false;
            this.tcVesselName.StylePriority.UseTextAlignment = false;
            this.tcVesselName.StylePriority.UseTextTrimming = false;
            this.tcVesselName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.tcVesselName.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.tcVesselName.Weight = 3D;
            // 
            // trVoyage
            // 
            this.trVoyage.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.tcVoyageTitle,
            this.tcVoyageName});
            this.trVoyage.Name = "trVoyage";
            this.trVoyage.Weight = 1D;
            // 
            // tcVoyageTitle
            // 
            this.tcVoyageTitle.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.tcVoyageTitle.Font = new System.Drawing.Font("Times New Roman", 10F, System.Drawing.FontStyle.Bold);
            this.tcVoyageTitle.KeepTogether = true;
            this.tcVoyageTitle.Name = "tcVoyageTitle";
            this.tcVoyageTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 1, 1, 4F);
            this.tcVoyageTitle.StylePriority.UseBorders = false;
            this.tcVoyageTitle.StylePriority.UseFont = false;
            this.tcVoyageTitle.StylePriority.UseKeepTogether = false;
            this.tcVoyageTitle.StylePriority.UsePadding = false;
            this.tcVoyageTitle.StylePriority.UseTextAlignment = false;
            this.tcVoyageTitle.Text = "Voyage :";
            this.tcVoyageTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.tcVoyageTitle.Weight = 7D;
            // 
            // tcVoyageName
            // 
            this.tcVoyageName.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.tcVoyageName.Name = "tcVoyageName";
            this.tcVoyageName.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 1, 1, 4F);
            this.tcVoyageName.StylePriority.UseBorders = false;
            this.tcVoyageName.StylePriority.UseKeepTogether = false;
            this.tcVoyageName.StylePriority.UseTextAlignment = false;
            this.tcVoyageName.StylePriority.UseTextTrimming = false;
            this.tcVoyageName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.tcVoyageName.TextTrimming = System.Drawing.StringTrimming.None;
            this.tcVoyageName.Weight = 3D;
            // 
            // trHire
            // 
            this.trHire.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.tcHireRateTitle,
            this.tcHireRateValue});
            this.trHire.Name = "trHire";
            this.trHire.Weight = 1D;
            // 
            // tcHireRateTitle
            // 
            this.tcHireRateTitle.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.tcHireRateTitle.Font = new System.Drawing.Font("Times New Roman", 10F, System.Drawing.FontStyle.Bold);
            this.tcHireRateTitle.KeepTogether = true;
            this.tcHireRateTitle.Name = "tcHireRateTitle";
            this.tcHireRateTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 1, 1, 4F);
            this.tcHireRateTitle.StylePriority.UseBorders = false;
            this.tcHireRateTitle.StylePriority.UseFont = false;
            this.tcHireRateTitle.StylePriority.UseKeepTogether = false;
            this.tcHireRateTitle.StylePriority.UsePadding = false;
            this.tcHireRateTitle.StylePriority.UseTextAlignment = false;
            this.tcHireRateTitle.Text = "Hire Rate :";
            this.tcHireRateTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.tcHireRateTitle.Weight = 7D;
            // 
            // tcHireRateValue
            // 
            this.tcHireRateValue.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.tcHireRateValue.Name = "tcHireRateValue";
            this.tcHireRateValue.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 1, 1, 4F);
            this.tcHireRateValue.StylePriority.UseBorders = false;
            this.tcHireRateValue.StylePriority.UseKeepTogether = false;
            this.tcHireRateValue.StylePriority.UseTextAlignment = false;
            this.tcHireRateValue.StylePriority.UseTextTrimming = false;
            this.tcHireRateValue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.tcHireRateValue.TextTrimming = System.Drawing.StringTrimming.None;
            this.tcHireRateValue.Weight = 3D;
            // 
            // trAddressCommission
            // 
            this.trAddressCommission.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.tcAddressCommissionRateTitle,
            this.tcAddressCommissionRateValue});
            this.trAddressCommission.Name = "trAddressCommission";
            this.trAddressCommission.Weight = 1D;
            // 
            // tcAddressCommissionRateTitle
            // 
            this.tcAddressCommissionRateTitle.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.tcAddressCommissionRateTitle.Font = new System.Drawing.Font("Times New Roman", 10F, System.Drawing.FontStyle.Bold);
            this.tcAddressCommissionRateTitle.KeepTogether = true;
            this.tcAddressCommissionRateTitle.Name = "tcAddressCommissionRateTitle";
            this.tcAddressCommissionRateTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 1, 1, 4F);
            this.tcAddressCommissionRateTitle.StylePriority.UseBorders = false;
            this.tcAddressCommissionRateTitle.StylePriority.UseFont = false;
            this.tcAddressCommissionRateTitle.StylePriority.UseKeepTogether = false;
            this.tcAddressCommissionRateTitle.StylePriority.UsePadding = false;
            this.tcAddressCommissionRateTitle.StylePriority.UseTextAlignment = false;
            this.tcAddressCommissionRateTitle.Text = "A/C Rate :";
            this.tcAddressCommissionRateTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.tcAddressCommissionRateTitle.Weight = 7D;
            // 
            // tcAddressCommissionRateValue
            // 
            this.tcAddressCommissionRateValue.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.tcAddressCommissionRateValue.Name = "tcAddressCommissionRateValue";
            this.tcAddressCommissionRateValue.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 1, 1, 4F);
            this.tcAddressCommissionRateValue.StylePriority.UseBorders = false;
            this.tcAddressCommissionRateValue.StylePriority.UseKeepTogether = false;
            this.tcAddressCommissionRateValue.StylePriority.UseTextAlignment = false;
            this.tcAddressCommissionRateValue.StylePriority.UseTextTrimming = false;
            this.tcAddressCommissionRateValue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.tcAddressCommissionRateValue.TextTrimming = System.Drawing.StringTrimming.None;
            this.tcAddressCommissionRateValue.Weight = 3D;
            // 
            // trCev
            // 
            this.trCev.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.tcCevRateTitle,
            this.tcCevRateValue});
            this.trCev.Name = "trCev";
            this.trCev.Weight = 1D;
            // 
            // tcCevRateTitle
            // 
            this.tcCevRateTitle.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.tcCevRateTitle.Font = new System.Drawing.Font("Times New Roman", 10F, System.Drawing.FontStyle.Bold);
            this.tcCevRateTitle.KeepTogether = true;
            this.tcCevRateTitle.Name = "tcCevRateTitle";
            this.tcCevRateTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 1, 1, 4F);
            this.tcCevRateTitle.StylePriority.UseBorders = false;
            this.tcCevRateTitle.StylePriority.UseFont = false;
            this.tcCevRateTitle.StylePriority.UseKeepTogether = false;
            this.tcCevRateTitle.StylePriority.UsePadding = false;
            this.tcCevRateTitle.StylePriority.UseTextAlignment = false;
            this.tcCevRateTitle.Text = "CEV Rate :";
            this.tcCevRateTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.tcCevRateTitle.Weight = 7D;
            // 
            // tcCevRateValue
            // 
            this.tcCevRateValue.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.tcCevRateValue.Name = "tcCevRateValue";
            this.tcCevRateValue.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 1, 1, 4F);
            this.tcCevRateValue.StylePriority.UseBorders = false;
            this.tcCevRateValue.StylePriority.UseKeepTogether = false;
            this.tcCevRateValue.StylePriority.UseTextAlignment = false;
            this.tcCevRateValue.StylePriority.UseTextTrimming = false;
            this.tcCevRateValue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.tcCevRateValue.TextTrimming = System.Drawing.StringTrimming.None;
            this.tcCevRateValue.Weight = 3D;
            // 
            // OffHire
            // 
            this.OffHire.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.OffHireInfo,
            this.ReportFooter,
            this.HireReport,
            this.CevReport,
            this.ReportHeader,
            this.TypeHeader,
            this.AddressCommissionReport,
            this.BunkerReport,
            this.AdditionalCostReport,
            this.DetailReport1});
            this.OffHire.DataMember = "Claim";
            this.OffHire.DataSource = this.bsClaim;
            this.OffHire.Level = 2;
            this.OffHire.Name = "OffHire";
            // 
            // OffHireInfo
            // 
            this.OffHireInfo.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.OffHireInfo.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tOffHireInfo});
            this.OffHireInfo.HeightF = 133F;
            this.OffHireInfo.Name = "OffHireInfo";
            this.OffHireInfo.KeepTogether = true;
            this.OffHireInfo.StylePriority.UseBorders = false;
            this.OffHireInfo.StylePriority.UseKeepTogether = false;
            this.OffHireInfo.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.OffHire_BeforePrint);
            // 
            // tOffHireInfo
            // 
            this.tOffHireInfo.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.tOffHireInfo.LocationFloat = new DevExpress.Utils.PointFloat(3F, 3F);
            this.tOffHireInfo.Name = "tOffHireInfo";
            this.tOffHireInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 1, 1, 4F);
            this.tOffHireInfo.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.trOffHireName});
            this.tOffHireInfo.SizeF = new System.Drawing.SizeF(211F, 133F);
            this.tOffHireInfo.KeepTogether = true;
            this.tOffHireInfo.StylePriority.UseBorders = false;
            this.tOffHireInfo.StylePriority.UseKeepTogether = false;
            this.tOffHireInfo.StylePriority.UsePadding = false;
            // 
            // trOffHireName
            // 
            this.trOffHireName.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.tcOffHireName,
            this.xrTableCell4,
            this.xrTableCell5});
            this.trOffHireName.Name = "trOffHireName";
            this.trOffHireName.Weight = 1D;
            // 
            // tcOffHireName
            // 
            this.tcOffHireName.BorderColor = System.Drawing.Color.Gray;
            this.tcOffHireName.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.tcOffHireName.Font = new System.Drawing.Font("Times New Roman", 10F, System.Drawing.FontStyle.Bold);
            this.tcOffHireName.Name = "tcOffHireName";
            this.tcOffHireName.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 1, 1, 4F);
            this.tcOffHireName.StylePriority.UseBorderColor = false;
            this.tcOffHireName.StylePriority.UseBorders = false;
            this.tcOffHireName.StylePriority.UseFont = false;
            this.tcOffHireName.StylePriority.UsePadding = false;
            this.tcOffHireName.StylePriority.UseTextAlignment = false;
            this.tcOffHireName.StylePriority.UseTextTrimming = false;
            this.tcOffHireName.Text = "claim";
            this.tcOffHireName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.tcOffHireName.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.tcOffHireName.Weight = 2.24408901251461D;
            this.tcOffHireName.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.ClaimNameCell_BeforePrint);
            // 
            // xrTableCell4
            // 
            this.xrTableCell4.BorderColor = System.Drawing.Color.Gray;
            this.xrTableCell4.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell4.Font = new System.Drawing.Font("Times New Roman", 10F, System.Drawing.FontStyle.Bold);
            this.xrTableCell4.Name = "xrTableCell4";
            this.xrTableCell4.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 1, 1, 4F);
            this.xrTableCell4.StylePriority.UseBorderColor = false;
            this.xrTableCell4.StylePriority.UseBorders = false;
            this.xrTableCell4.StylePriority.UseFont = false;
            this.xrTableCell4.StylePriority.UsePadding = false;
            this.xrTableCell4.StylePriority.UseTextAlignment = false;
            this.xrTableCell4.StylePriority.UseTextTrimming = false;
            this.xrTableCell4.Text = "begin";
            this.xrTableCell4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xrTableCell4.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell4.Weight = 3.5300288060069046D;
            // 
            // xrTableCell5
            // 
            this.xrTableCell5.BorderColor = System.Drawing.Color.Gray;
            this.xrTableCell5.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell5.Font = new System.Drawing.Font("Times New Roman", 10F, System.Drawing.FontStyle.Bold);
            this.xrTableCell5.Name = "xrTableCell5";
            this.xrTableCell5.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 1, 1, 4F);
            this.xrTableCell5.StylePriority.UseBorderColor = false;
            this.xrTableCell5.StylePriority.UseBorders = false;
            this.xrTableCell5.StylePriority.UseFont = false;
            this.xrTableCell5.StylePriority.UsePadding = false;
            this.xrTableCell5.StylePriority.UseTextAlignment = false;
            this.xrTableCell5.StylePriority.UseTextTrimming = false;
            this.xrTableCell5.Text = "end";
            this.xrTableCell5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xrTableCell5.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell5.Weight = 4.2270809933684047D;
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable2});
            this.ReportFooter.HeightF = 22F;
            this.ReportFooter.KeepTogether = true;
            this.ReportFooter.Name = "ReportFooter";
            this.ReportFooter.StylePriority.UseKeepTogether = false;
            // 
            // xrTable2
            // 
            this.xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(3F, 3F);
            this.xrTable2.Name = "xrTable2";
            this.xrTable2.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 1, 1, 12F);
            this.xrTable2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow2});
            this.xrTable2.SizeF = new System.Drawing.SizeF(585F, 22F);
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell2});
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Weight = 1D;
            // 
            // xrTableCell2
            // 
            this.xrTableCell2.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.xrTableCell2.Font = new System.Drawing.Font("Times New Roman", 8F);
            this.xrTableCell2.Name = "xrTableCell2";
            this.xrTableCell2.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 1, 1, 4F);
            this.xrTableCell2.StylePriority.UseBorders = false;
            this.xrTableCell2.StylePriority.UseFont = false;
            this.xrTableCell2.StylePriority.UsePadding = false;
            this.xrTableCell2.StylePriority.UseTextTrimming = false;
            this.xrTableCell2.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell2.Weight = 7D;
            // 
            // HireReport
            // 
            this.HireReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Hire});
            this.HireReport.DataMember = "Hire";
            this.HireReport.DataSource = this.bsClaim;
            this.HireReport.Level = 0;
            this.HireReport.Name = "HireReport";
            // 
            // Hire
            // 
            this.Hire.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tHire});
            this.Hire.HeightF = 431F;
            this.Hire.Name = "Hire";
            // 
            // tHire
            // 
            this.tHire.LocationFloat = new DevExpress.Utils.PointFloat(3F, 3F);
            this.tHire.Name = "tHire";
            this.tHire.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 1, 1, 4F);
            this.tHire.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.trHireRate,
            this.trStartTime,
            this.trEndTime,
            this.trDurationRate,
            this.xrTableRow4});
            this.tHire.SizeF = new System.Drawing.SizeF(227F, 431F);
            this.tHire.KeepTogether = true;
            this.tHire.StylePriority.UseKeepTogether = false;
            this.tHire.StylePriority.UsePadding = false;
            // 
            // trHireRate
            // 
            this.trHireRate.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell3,
            this.xrTableCell6,
            this.xrTableCell7,
            this.xrTableCell8,
            this.tcUnitHire,
            this.tcHireOperator,
            this.xrTableCell11,
            this.tcNetDuration,
            this.xrTableCell13,
            this.tcGrossHire});
            this.trHireRate.Name = "trHireRate";
            this.trHireRate.Weight = 1D;
            // 
            // xrTableCell3
            // 
            this.xrTableCell3.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell3.Name = "xrTableCell3";
            this.xrTableCell3.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 1, 1, 4F);
            this.xrTableCell3.StylePriority.UseBorders = false;
            this.xrTableCell3.StylePriority.UseKeepTogether = false;
            this.xrTableCell3.StylePriority.UsePadding = false;
            this.xrTableCell3.StylePriority.UseTextAlignment = false;
            this.xrTableCell3.StylePriority.UseTextTrimming = false;
            this.xrTableCell3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell3.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell3.Weight = 0.312260536316753D;
            // 
            // xrTableCell6
            // 
            this.xrTableCell6.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell6.Name = "xrTableCell6";
            this.xrTableCell6.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 1, 1, 4F);
            this.xrTableCell6.StylePriority.UseBorders = false;
            this.xrTableCell6.StylePriority.UseKeepTogether = false;
            this.xrTableCell6.StylePriority.UsePadding = false;
            this.xrTableCell6.StylePriority.UseTextAlignment = false;
            this.xrTableCell6.StylePriority.UseTextTrimming = false;
            this.xrTableCell6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell6.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell6.Weight = 0.3225268860798158D;
            // 
            // xrTableCell7
            // 
            this.xrTableCell7.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell7.Name = "xrTableCell7";
            this.xrTableCell7.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 1, 1, 4F);
            this.xrTableCell7.StylePriority.UseBorders = false;
            this.xrTableCell7.StylePriority.UseKeepTogether = false;
            this.xrTableCell7.StylePriority.UsePadding = false;
            this.xrTableCell7.StylePriority.UseTextAlignment = false;
            this.xrTableCell7.StylePriority.UseTextTrimming = false;
            this.xrTableCell7.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell7.Weight = 0.3225268860798158D;
            // 
            // xrTableCell8
            // 
            this.xrTableCell8.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell8.Name = "xrTableCell8";
            this.xrTableCell8.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 1, 1, 4F);
            this.xrTableCell8.StylePriority.UseBorders = false;
            this.xrTableCell8.StylePriority.UseKeepTogether = false;
            this.xrTableCell8.StylePriority.UsePadding = false;
            this.xrTableCell8.StylePriority.UseTextAlignment = false;
            this.xrTableCell8.StylePriority.UseTextTrimming = false;
            this.xrTableCell8.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell8.Weight = 0.3225268860798191D;
            // 
            // tcUnitHire
            // 
            this.tcUnitHire.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.tcUnitHire.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Claim.Currency.Instance", "{0} / {1}")});
            this.tcUnitHire.Font = new System.Drawing.Font("Times New Roman", 10F, System.Drawing.FontStyle.Bold);
            this.tcUnitHire.Name = "tcUnitHire";
            this.tcUnitHire.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 1, 1, 4F);
            this.tcUnitHire.StylePriority.UseBorders = false;
            this.tcUnitHire.StylePriority.UseFont = false;
            this.tcUnitHire.StylePriority.UsePadding = false;
            this.tcUnitHire.StylePriority.UseTextAlignment = false;
            this.tcUnitHire.StylePriority.UseTextTrimming = false;
            this.tcUnitHire.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.tcUnitHire.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.tcUnitHire.Weight = 1.3449943408312282D;
            this.tcUnitHire.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.CurrencyCell_BeforePrint);
            // 
            // tcHireOperator
            // 
            this.tcHireOperator.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.tcHireOperator.Font = new System.Drawing.Font("Times New Roman", 10F, System.Drawing.FontStyle.Bold);
            this.tcHireOperator.Name = "tcHireOperator";
            this.tcHireOperator.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 1, 1, 4F);
            this.tcHireOperator.StylePriority.UseBorders = false;
            this.tcHireOperator.StylePriority.UseFont = false;
            this.tcHireOperator.StylePriority.UsePadding = false;
            this.tcHireOperator.StylePriority.UseTextAlignment = false;
            this.tcHireOperator.StylePriority.UseTextTrimming = false;
            this.tcHireOperator.Text = "-";
            this.tcHireOperator.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.tcHireOperator.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.tcHireOperator.Weight = 0.278624793062014D;
            // 
            // xrTableCell11
            // 
            this.xrTableCell11.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell11.Name = "xrTableCell11";
            this.xrTableCell11.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 1, 1, 4F);
            this.xrTableCell11.StylePriority.UseBorders = false;
            this.xrTableCell11.StylePriority.UseKeepTogether = false;
            this.xrTableCell11.StylePriority.UsePadding = false;
            this.xrTableCell11.StylePriority.UseTextAlignment = false;
            this.xrTableCell11.StylePriority.UseTextTrimming = false;
            this.xrTableCell11.Text = "=";
            this.xrTableCell11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell11.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell11.Weight = 0.278624793062014D;
            // 
            // tcNetDuration
            // 
            this.tcNetDuration.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.tcNetDuration.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Claim.Currency.Instance", "{0}"),
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Claim.Operation.Hire.NetDuration")});
            this.tcNetDuration.Font = new System.Drawing.Font("Times New Roman", 10F, System.Drawing.FontStyle.Bold);
            this.tcNetDuration.Name = "tcNetDuration";
            this.tcNetDuration.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 1, 1, 4F);
            this.tcNetDuration.StylePriority.UseBorders = false;
            this.tcNetDuration.StylePriority.UseFont = false;
            this.tcNetDuration.StylePriority.UsePadding = false;
            this.tcNetDuration.StylePriority.UseTextAlignment = false;
            this.tcNetDuration.StylePriority.UseTextTrimming = false;
            this.tcNetDuration.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.tcNetDuration.TextFormatString = "{0:###,###,###,##0.000##}";
            this.tcNetDuration.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.tcNetDuration.Weight = 2.0245389377767757D;
            // 
            // xrTableCell13
            // 
            this.xrTableCell13.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell13.Name = "xrTableCell13";
            this.xrTableCell13.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 1, 1, 4F);
            this.xrTableCell13.StylePriority.UseBorders = false;
            this.xrTableCell13.StylePriority.UseKeepTogether = false;
            this.xrTableCell13.StylePriority.UsePadding = false;
            this.xrTableCell13.StylePriority.UseTextAlignment = false;
            this.xrTableCell13.StylePriority.UseTextTrimming = false;
            this.xrTableCell13.Text = "=";
            this.xrTableCell13.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell13.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell13.Weight = 0.33541675790198556D;
            // 
            // tcGrossHire
            // 
            this.tcGrossHire.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.tcGrossHire.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Claim.Currency.Instance", "{0}"),
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Claim.Operation.Hire.GrossHire")});
            this.tcGrossHire.Name = "tcGrossHire";
            this.tcGrossHire.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 1, 1, 4F);
            this.tcGrossHire.StylePriority.UseBorders = false;
            this.tcGrossHire.StylePriority.UseKeepTogether = false;
            this.tcGrossHire.StylePriority.UsePadding = false;
            this.tcGrossHire.StylePriority.UseTextAlignment = false;
            this.tcGrossHire.StylePriority.UseTextTrimming = false;
            this.tcGrossHire.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.tcGrossHire.TextFormatString = "{0:###,###,###,###,###,##0.00}";
            this.tcGrossHire.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.tcGrossHire.Weight = 2.0245389377767757D;
            this.tcGrossHire.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.CurrencyCell_BeforePrint);
            // 
            // trStartTime
            // 
            this.trStartTime.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell9,
            this.xrTableCell10,
            this.xrTableCell12,
            this.tcStartTimeTitle,
            this.tcStartTimeValue,
            this.xrTableCell16,
            this.xrTableCell17,
            this.xrTableCell18,
            this.xrTableCell19});
            this.trStartTime.Name = "trStartTime";
            this.trStartTime.Weight = 1D;
            // 
            // xrTableCell9
            // 
            this.xrTableCell9.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell9.Name = "xrTableCell9";
            this.xrTableCell9.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 1, 1, 4F);
            this.xrTableCell9.StylePriority.UseBorders = false;
            this.xrTableCell9.StylePriority.UseKeepTogether = false;
            this.xrTableCell9.StylePriority.UsePadding = false;
            this.xrTableCell9.StylePriority.UseTextTrimming = false;
            this.xrTableCell9.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell9.Weight = 0.312260536316753D;
            // 
            // xrTableCell10
            // 
            this.xrTableCell10.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell10.Name = "xrTableCell10";
            this.xrTableCell10.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 1, 1, 4F);
            this.xrTableCell10.StylePriority.UseBorders = false;
            this.xrTableCell10.StylePriority.UseKeepTogether = false;
            this.xrTableCell10.StylePriority.UsePadding = false;
            this.xrTableCell10.StylePriority.UseTextTrimming = false;
            this.xrTableCell10.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell10.Weight = 0.3225268860798158D;
            // 
            // xrTableCell12
            // 
            this.xrTableCell12.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell12.Name = "xrTableCell12";
            this.xrTableCell12.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 1, 1, 4F);
            this.xrTableCell12.StylePriority.UseBorders = false;
            this.xrTableCell12.StylePriority.UseKeepTogether = false;
            this.xrTableCell12.StylePriority.UsePadding = false;
            this.xrTableCell12.StylePriority.UseTextTrimming = false;
            this.xrTableCell12.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell12.Weight = 0.3225268860798158D;
            // 
            // tcStartTimeTitle
            // 
            this.tcStartTimeTitle.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.tcStartTimeTitle.Font = new System.Drawing.Font("Times New Roman", 10F, System.Drawing.FontStyle.Bold);
            this.tcStartTimeTitle.Name = "tcStartTimeTitle";
            this.tcStartTimeTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 1, 1, 4F);
            this.tcStartTimeTitle.StylePriority.UseBorders = false;
            this.tcStartTimeTitle.StylePriority.UseFont = false;
            this.tcStartTimeTitle.StylePriority.UsePadding = false;
            this.tcStartTimeTitle.StylePriority.UseTextAlignment = false;
            this.tcStartTimeTitle.StylePriority.UseTextTrimming = false;
            this.tcStartTimeTitle.Text = "Start Time :";
            this.tcStartTimeTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.tcStartTimeTitle.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.tcStartTimeTitle.Weight = 1.2623378826980782D;
            // 
            // tcStartTimeValue
            // 
            this.tcStartTimeValue.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.tcStartTimeValue.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Claim.Period.Start", "{0:yyyy-MM-dd HH:mm}")});
            this.tcStartTimeValue.Name = "tcStartTimeValue";
            this.tcStartTimeValue.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 1, 1, 4F);
            this.tcStartTimeValue.StylePriority.UseBorders = false;
            this.tcStartTimeValue.StylePriority.UseKeepTogether = false;
            this.tcStartTimeValue.StylePriority.UsePadding = false;
            this.tcStartTimeValue.StylePriority.UseTextAlignment = false;
            this.tcStartTimeValue.StylePriority.UseTextTrimming = false;
            this.tcStartTimeValue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.tcStartTimeValue.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.tcStartTimeValue.Weight = 2.0245389377767757D;
            // 
            // xrTableCell16
            // 
            this.xrTableCell16.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell16.Name = "xrTableCell16";
            this.xrTableCell16.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 1, 1, 4F);
            this.xrTableCell16.StylePriority.UseBorders = false;
            this.xrTableCell16.StylePriority.UseKeepTogether = false;
            this.xrTableCell16.StylePriority.UsePadding = false;
            this.xrTableCell16.StylePriority.UseTextTrimming = false;
            this.xrTableCell16.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell16.Weight = 0.278624793062014D;
            // 
            // xrTableCell17
            // 
            this.xrTableCell17.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell17.Name = "xrTableCell17";
            this.xrTableCell17.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 1, 1, 4F);
            this.xrTableCell17.StylePriority.UseBorders = false;
            this.xrTableCell17.StylePriority.UseKeepTogether = false;
            this.xrTableCell17.StylePriority.UsePadding = false;
            this.xrTableCell17.StylePriority.UseTextTrimming = false;
            this.xrTableCell17.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell17.Weight = 0.278624793062014D;
            // 
            // xrTableCell18
            // 
            this.xrTableCell18.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell18.Name = "xrTableCell18";
            this.xrTableCell18.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 1, 1, 4F);
            this.xrTableCell18.StylePriority.UseBorders = false;
            this.xrTableCell18.StylePriority.UseKeepTogether = false;
            this.xrTableCell18.StylePriority.UsePadding = false;
            this.xrTableCell18.StylePriority.UseTextTrimming = false;
            this.xrTableCell18.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell18.Weight = 0.33541675790198556D;
            // 
            // xrTableCell19
            // 
            this.xrTableCell19.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell19.Name = "xrTableCell19";
            this.xrTableCell19.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 1, 1, 4F);
            this.xrTableCell19.StylePriority.UseBorders = false;
            this.xrTableCell19.StylePriority.UseKeepTogether = false;
            this.xrTableCell19.StylePriority.UsePadding = false;
            this.xrTableCell19.StylePriority.UseTextTrimming = false;
            this.xrTableCell19.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell19.Weight = 1.1993731946813265D;
            // 
            // trEndTime
            // 
            this.trEndTime.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell14,
            this.xrTableCell15,
            this.xrTableCell20,
            this.tcEndTimeTitle,
            this.tcEndTimeValue,
            this.xrTableCell23,
            this.xrTableCell24,
            this.xrTableCell25,
            this.xrTableCell26});
            this.trEndTime.Name = "trEndTime";
            this.trEndTime.Weight = 1D;
            // 
            // xrTableCell14
            // 
            this.xrTableCell14.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell14.Name = "xrTableCell14";
            this.xrTableCell14.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 1, 1, 4F);
            this.xrTableCell14.StylePriority.UseBorders = false;
            this.xrTableCell14.StylePriority.UseKeepTogether = false;
            this.xrTableCell14.StylePriority.UsePadding = false;
            this.xrTableCell14.StylePriority.UseTextTrimming = false;
            this.xrTableCell14.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell14.Weight = 0.312260536316753D;
            // 
            // xrTableCell15
            // 
            this.xrTableCell15.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell15.Name = "xrTableCell15";
            this.xrTableCell15.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 1, 1, 4F);
            this.xrTableCell15.StylePriority.UseBorders = false;
            this.xrTableCell15.StylePriority.UseKeepTogether = false;
            this.xrTableCell15.StylePriority.UsePadding = false;
            this.xrTableCell15.StylePriority.UseTextTrimming = false;
            this.xrTableCell15.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell15.Weight = 0.3225268860798158D;
            // 
            // xrTableCell20
            // 
            this.xrTableCell20.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell20.Name = "xrTableCell20";
            this.xrTableCell20.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 1, 1, 4F);
            this.xrTableCell20.StylePriority.UseBorders = false;
            this.xrTableCell20.StylePriority.UseKeepTogether = false;
            this.xrTableCell20.StylePriority.UsePadding = false;
            this.xrTableCell20.StylePriority.UseTextTrimming = false;
            this.xrTableCell20.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell20.Weight = 0.3225268860798158D;
            // 
            // tcEndTimeTitle
            // 
            this.tcEndTimeTitle.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.tcEndTimeTitle.Font = new System.Drawing.Font("Times New Roman", 10F, System.Drawing.FontStyle.Bold);
            this.tcEndTimeTitle.Name = "tcEndTimeTitle";
            this.tcEndTimeTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 1, 1, 4F);
            this.tcEndTimeTitle.StylePriority.UseBorders = false;
            this.tcEndTimeTitle.StylePriority.UseFont = false;
            this.tcEndTimeTitle.StylePriority.UsePadding = false;
            this.tcEndTimeTitle.StylePriority.UseTextAlignment = false;
            this.tcEndTimeTitle.StylePriority.UseTextTrimming = false;
            this.tcEndTimeTitle.Text = "End Time :";
            this.tcEndTimeTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.tcEndTimeTitle.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.tcEndTimeTitle.Weight = 1.2623378826980782D;
            // 
            // tcEndTimeValue
            // 
            this.tcEndTimeValue.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.tcEndTimeValue.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Claim.Period.End", "{0:yyyy-MM-dd HH:mm}")});
            this.tcEndTimeValue.Name = "tcEndTimeValue";
            this.tcEndTimeValue.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 1, 1, 4F);
            this.tcEndTimeValue.StylePriority.UseBorders = false;
            this.tcEndTimeValue.StylePriority.UseKeepTogether = false;
            this.tcEndTimeValue.StylePriority.UsePadding = false;
            this.tcEndTimeValue.StylePriority.UseTextAlignment = false;
            this.tcEndTimeValue.StylePriority.UseTextTrimming = false;
            this.tcEndTimeValue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.tcEndTimeValue.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.tcEndTimeValue.Weight = 2.0245389377767757D;
            // 
            // xrTableCell23
            // 
            this.xrTableCell23.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell23.Name = "xrTableCell23";
            this.xrTableCell23.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 1, 1, 4F);
            this.xrTableCell23.StylePriority.UseBorders = false;
            this.xrTableCell23.StylePriority.UseKeepTogether = false;
            this.xrTableCell23.StylePriority.UsePadding = false;
            this.xrTableCell23.StylePriority.UseTextTrimming = false;
            this.xrTableCell23.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell23.Weight = 0.278624793062014D;
            // 
            // xrTableCell24
            // 
            this.xrTableCell24.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell24.Name = "xrTableCell24";
            this.xrTableCell24.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 1, 1, 4F);
            this.xrTableCell24.StylePriority.UseBorders = false;
            this.xrTableCell24.StylePriority.UseKeepTogether = false;
            this.xrTableCell24.StylePriority.UsePadding = false;
            this.xrTableCell24.StylePriority.UseTextTrimming = false;
            this.xrTableCell24.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell24.Weight = 0.278624793062014D;
            // 
            // xrTableCell25
            // 
            this.xrTableCell25.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell25.Name = "xrTableCell25";
            this.xrTableCell25.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 1, 1, 4F);
            this.xrTableCell25.StylePriority.UseBorders = false;
            this.xrTableCell25.StylePriority.UseKeepTogether = false;
            this.xrTableCell25.StylePriority.UsePadding = false;
            this.xrTableCell25.StylePriority.UseTextTrimming = false;
            this.xrTableCell25.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell25.Weight = 0.33541675790198556D;
            // 
            // xrTableCell26
            // 
            this.xrTableCell26.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell26.Name = "xrTableCell26";
            this.xrTableCell26.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 1, 1, 4F);
            this.xrTableCell26.StylePriority.UseBorders = false;
            this.xrTableCell26.StylePriority.UseKeepTogether = false;
            this.xrTableCell26.StylePriority.UsePadding = false;
            this.xrTableCell26.StylePriority.UseTextTrimming = false;
            this.xrTableCell26.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell26.Weight = 1.1993731946813265D;
            // 
            // trDurationRate
            // 
            this.trDurationRate.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell21,
            this.xrTableCell22,
            this.xrTableCell27,
            this.xrTableCell28,
            this.tcGrossDuration,
            this.tcDurationOperator,
            this.xrTableCell31,
            this.tcDurationRate,
            this.xrTableCell33,
            this.xrTableCell34});
            this.trDurationRate.Name = "trDurationRate";
            this.trDurationRate.Weight = 1D;
            // 
            // xrTableCell21
            // 
            this.xrTableCell21.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell21.Name = "xrTableCell21";
            this.xrTableCell21.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 1, 1, 4F);
            this.xrTableCell21.StylePriority.UseBorders = false;
            this.xrTableCell21.StylePriority.UseKeepTogether = false;
            this.xrTableCell21.StylePriority.UsePadding = false;
            this.xrTableCell21.StylePriority.UseTextTrimming = false;
            this.xrTableCell21.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell21.Weight = 0.312260536316753D;
            // 
            // xrTableCell22
            // 
            this.xrTableCell22.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell22.Name = "xrTableCell22";
            this.xrTableCell22.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 1, 1, 4F);
            this.xrTableCell22.StylePriority.UseBorders = false;
            this.xrTableCell22.StylePriority.UseKeepTogether = false;
            this.xrTableCell22.StylePriority.UsePadding = false;
            this.xrTableCell22.StylePriority.UseTextTrimming = false;
            this.xrTableCell22.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell22.Weight = 0.3225268860798158D;
            // 
            // xrTableCell27
            // 
            this.xrTableCell27.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell27.Name = "xrTableCell27";
            this.xrTableCell27.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 1, 1, 4F);
            this.xrTableCell27.StylePriority.UseBorders = false;
            this.xrTableCell27.StylePriority.UseKeepTogether = false;
            this.xrTableCell27.StylePriority.UsePadding = false;
            this.xrTableCell27.StylePriority.UseTextTrimming = false;
            this.xrTableCell27.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell27.Weight = 0.3225268860798158D;
            // 
            // xrTableCell28
            // 
            this.xrTableCell28.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell28.Name = "xrTableCell28";
            this.xrTableCell28.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 1, 1, 4F);
            this.xrTableCell28.StylePriority.UseBorders = false;
            this.xrTableCell28.StylePriority.UseKeepTogether = false;
            this.xrTableCell28.StylePriority.UsePadding = false;
            this.xrTableCell28.StylePriority.UseTextTrimming = false;
            this.xrTableCell28.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell28.Weight = 0.3225268860798158D;
            // 
            // tcGrossDuration
            // 
            this.tcGrossDuration.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.tcGrossDuration.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Claim.Currency.Instance", "{0}"),
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Claim.Operation.Hire.GrossDuration", "{0:####,###,###,##0.000##}")});
            this.tcGrossDuration.Name = "tcGrossDuration";
            this.tcGrossDuration.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 1, 1, 4F);
            this.tcGrossDuration.StylePriority.UseBorders = false;
            this.tcGrossDuration.StylePriority.UseKeepTogether = false;
            this.tcGrossDuration.StylePriority.UsePadding = false;
            this.tcGrossDuration.StylePriority.UseTextAlignment = false;
            this.tcGrossDuration.StylePriority.UseTextTrimming = false;
            this.tcGrossDuration.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.tcGrossDuration.TextFormatString = "{0:###,###,###,##0.000##}";
            this.tcGrossDuration.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.tcGrossDuration.Weight = 2.0245389377767757D;
            this.tcGrossDuration.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.DurationCell_BeforePrint);
            // 
            // tcDurationOperator
            // 
            this.tcDurationOperator.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.tcDurationOperator.Font = new System.Drawing.Font("Times New Roman", 10F, System.Drawing.FontStyle.Bold);
            this.tcDurationOperator.Name = "tcDurationOperator";
            this.tcDurationOperator.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 1, 1, 4F);
            this.tcDurationOperator.StylePriority.UseBorders = false;
            this.tcDurationOperator.StylePriority.UseFont = false;
            this.tcDurationOperator.StylePriority.UsePadding = false;
            this.tcDurationOperator.StylePriority.UseTextAlignment = false;
            this.tcDurationOperator.StylePriority.UseTextTrimming = false;
            this.tcDurationOperator.Text = "-";
            this.tcDurationOperator.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.tcDurationOperator.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.tcDurationOperator.Weight = 0.278624793062014D;
            // 
            // xrTableCell31
            // 
            this.xrTableCell31.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell31.Name = "xrTableCell31";
            this.xrTableCell31.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 1, 1, 4F);
            this.xrTableCell31.StylePriority.UseBorders = false;
            this.xrTableCell31.StylePriority.UseKeepTogether = false;
            this.xrTableCell31.StylePriority.UsePadding = false;
            this.xrTableCell31.StylePriority.UseTextAlignment = false;
            this.xrTableCell31.StylePriority.UseTextTrimming = false;
            this.xrTableCell31.Text = "=";
            this.xrTableCell31.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell31.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell31.Weight = 0.278624793062014D;
            // 
            // tcDurationRate
            // 
            this.tcDurationRate.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.tcDurationRate.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Claim.Currency.Instance", "{0}"),
            new DevExpress.XtraReports.UI.XRBinding("Text", "dc", "Claim.Operation.Hire.Duration.HireStartDay.Rate", "{0:###,###,###,###,###,##0.00}")});
            this.tcDurationRate.Name = "tcDurationRate";
            this.tcDurationRate.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 1, 1, 4F);
            this.tcDurationRate.StylePriority.UseBorders = false;
            this.tcDurationRate.StylePriority.UseKeepTogether = false;
            this.tcDurationRate.StylePriority.UsePadding = false;
            this.tcDurationRate.StylePriority.UseTextAlignment = false;
            this.tcDurationRate.StylePriority.UseTextTrimming = false;
            this.tcDurationRate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.tcDurationRate.TextFormatString = "{0:###,###,###,###,###,##0.00}";
            this.tcDurationRate.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.tcDurationRate.Weight = 2.0245389377767757D;
            this.tcDurationRate.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.DurationRateCell_BeforePrint);
            // 
            // xrTableCell33
            // 
            this.xrTableCell33.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell33.Name = "xrTableCell33";
            this.xrTableCell33.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 1, 1, 4F);
            this.xrTableCell33.StylePriority.UseBorders = false;
            this.xrTableCell33.StylePriority.UseKeepTogether = false;
            this.xrTableCell33.StylePriority.UsePadding = false;
            this.xrTableCell33.StylePriority.UseTextAlignment = false;
            this.xrTableCell33.StylePriority.UseTextTrimming = false;
            this.xrTableCell33.Text = "=";
            this.xrTableCell33.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell33.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell33.Weight = 0.33541675790198556D;
            // 
            // xrTableCell34
            // 
            this.xrTableCell34.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell34.Name = "xrTableCell34";
            this.xrTableCell34.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 1, 1, 4F);
            this.xrTableCell34.StylePriority.UseBorders = false;
            this.xrTableCell34.StylePriority.UseKeepTogether = false;
            this.xrTableCell34.StylePriority.UsePadding = false;
            this.xrTableCell34.StylePriority.UseTextTrimming = false;
            this.xrTableCell34.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell34.Weight = 1.1993731946813265D;
            // 
            // xrTableRow4
            // 
            this.xrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell59,
            this.xrTableCell60,
            this.xrTableCell61,
            this.xrTableCell62,
            this.xrTableCell63,
            this.xrTableCell64,
            this.xrTableCell65,
            this.xrTableCell66,
            this.xrTableCell67,
            this.xrTableCell68});
            this.xrTableRow4.Name = "xrTableRow4";
            this.xrTableRow4.Weight = 1D;
            // 
            // xrTableCell59
            // 
            this.xrTableCell59.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell59.Name = "xrTableCell59";
            this.xrTableCell59.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 1, 1, 4F);
            this.xrTableCell59.StylePriority.UseBorders = false;
            this.xrTableCell59.StylePriority.UseKeepTogether = false;
            this.xrTableCell59.StylePriority.UsePadding = false;
            this.xrTableCell59.StylePriority.UseTextTrimming = false;
            this.xrTableCell59.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell59.Weight = 0.312260536316753D;
            // 
            // xrTableCell60
            // 
            this.xrTableCell60.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell60.Name = "xrTableCell60";
            this.xrTableCell60.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 1, 1, 4F);
            this.xrTableCell60.StylePriority.UseBorders = false;
            this.xrTableCell60.StylePriority.UseKeepTogether = false;
            this.xrTableCell60.StylePriority.UsePadding = false;
            this.xrTableCell60.StylePriority.UseTextTrimming = false;
            this.xrTableCell60.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell60.Weight = 0.3225268860798158D;
            // 
            // xrTableCell61
            // 
            this.xrTableCell61.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell61.Name = "xrTableCell61";
            this.xrTableCell61.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 1, 1, 4F);
            this.xrTableCell61.StylePriority.UseBorders = false;
            this.xrTableCell61.StylePriority.UseKeepTogether = false;
            this.xrTableCell61.StylePriority.UsePadding = false;
            this.xrTableCell61.StylePriority.UseTextTrimming = false;
            this.xrTableCell61.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell61.Weight = 0.3225268860798158D;
            // 
            // xrTableCell62
            // 
            this.xrTableCell62.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell62.Name = "xrTableCell62";
            this.xrTableCell62.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 1, 1, 4F);
            this.xrTableCell62.StylePriority.UseBorders = false;
            this.xrTableCell62.StylePriority.UseKeepTogether = false;
            this.xrTableCell62.StylePriority.UsePadding = false;
            this.xrTableCell62.StylePriority.UseTextAlignment = false;
            this.xrTableCell62.StylePriority.UseTextTrimming = false;
            this.xrTableCell62.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell62.Weight = 0.3225268860798158D;
            // 
            // xrTableCell63
            // 
            this.xrTableCell63.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell63.Name = "xrTableCell63";
            this.xrTableCell63.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 1, 1, 4F);
            this.xrTableCell63.StylePriority.UseBorders = false;
            this.xrTableCell63.StylePriority.UseKeepTogether = false;
            this.xrTableCell63.StylePriority.UsePadding = false;
            this.xrTableCell63.StylePriority.UseTextTrimming = false;
            this.xrTableCell63.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell63.Weight = 0.278624793062014D;
            // 
            // xrTableCell64
            // 
            this.xrTableCell64.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell64.Name = "xrTableCell64";
            this.xrTableCell64.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 1, 1, 4F);
            this.xrTableCell64.StylePriority.UseBorders = false;
            this.xrTableCell64.StylePriority.UseKeepTogether = false;
            this.xrTableCell64.StylePriority.UsePadding = false;
            this.xrTableCell64.StylePriority.UseTextTrimming = false;
            this.xrTableCell64.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell64.Weight = 0.278624793062014D;
            // 
            // xrTableCell65
            // 
            this.xrTableCell65.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell65.Name = "xrTableCell65";
            this.xrTableCell65.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 1, 1, 4F);
            this.xrTableCell65.StylePriority.UseBorders = false;
            this.xrTableCell65.StylePriority.UseKeepTogether = false;
            this.xrTableCell65.StylePriority.UsePadding = false;
            this.xrTableCell65.StylePriority.UseTextTrimming = false;
            this.xrTableCell65.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell65.Weight = 0.33541675790198556D;
            // 
            // xrTableCell66
            // 
            this.xrTableCell66.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell66.Name = "xrTableCell66";
            this.xrTableCell66.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 1, 1, 4F);
            this.xrTableCell66.StylePriority.UseBorders = false;
            this.xrTableCell66.StylePriority.UseKeepTogether = false;
            this.xrTableCell66.StylePriority.UsePadding = false;
            this.xrTableCell66.StylePriority.UseTextTrimming = false;
            this.xrTableCell66.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell66.Weight = 1.2623378826980782D;
            // 
            // xrTableCell67
            // 
            this.xrTableCell67.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell67.Name = "xrTableCell67";
            this.xrTableCell67.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 1, 1, 4F);
            this.xrTableCell67.StylePriority.UseBorders = false;
            this.xrTableCell67.StylePriority.UseKeepTogether = false;
            this.xrTableCell67.StylePriority.UsePadding = false;
            this.xrTableCell67.StylePriority.UseTextTrimming = false;
            this.xrTableCell67.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell67.Weight = 2.0418466099220149D;
            // 
            // xrTableCell68
            // 
            this.xrTableCell68.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell68.Name = "xrTableCell68";
            this.xrTableCell68.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 1, 1, 4F);
            this.xrTableCell68.StylePriority.UseBorders = false;
            this.xrTableCell68.StylePriority.UseKeepTogether = false;
            this.xrTableCell68.StylePriority.UsePadding = false;
            this.xrTableCell68.StylePriority.UseTextTrimming = false;
            this.xrTableCell68.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell68.Weight = 1.1993731946813265D;
            // 
            // bsClaim
            // 
            this.bsClaim.DataSource = typeof(Jaldevo.Tramper.ViewModel.Operation.ClaimViewData);
            this.bsClaim.Name = "bsClaim";
            // 
            // CevReport
            // 
            this.CevReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Cev});
            this.CevReport.DataMember = "Cev";
            this.CevReport.DataSource = this.bsClaim;
            this.CevReport.Level = 4;
            this.CevReport.Name = "CevReport";
            // 
            // Cev
            // 
            this.Cev.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tCev});
            this.Cev.HeightF = 133F;
            this.Cev.Name = "Cev";
            // 
            // tCev
            // 
            this.tCev.LocationFloat = new DevExpress.Utils.PointFloat(3F, 3F);
            this.tCev.Name = "tCev";
            this.tCev.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 1, 1, 4F);
            this.tCev.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.trOffHireCev});
            this.tCev.SizeF = new System.Drawing.SizeF(227F, 133F);
            // 
            // trOffHireCev
            // 
            this.trOffHireCev.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell44,
            this.tcCevTitle,
            this.xrTableCell47,
            this.tcOffHireCevRateValue,
            this.tcCevUnitType,
            this.xrTableCell53,
            this.tcCevValue});
            this.trOffHireCev.Name = "trOffHireCev";
            this.trOffHireCev.Weight = 1D;
            // 
            // xrTableCell44
            // 
            this.xrTableCell44.Name = "xrTableCell44";
            this.xrTableCell44.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 1, 1, 4F);
            this.xrTableCell44.StylePriority.UseKeepTogether = false;
            this.xrTableCell44.StylePriority.UsePadding = false;
            this.xrTableCell44.StylePriority.UseTextTrimming = false;
            this.xrTableCell44.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell44.Weight = 0.312260536316753D;
            // 
            // tcCevTitle
            // 
            this.tcCevTitle.Name = "tcCevTitle";
            this.tcCevTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 1, 1, 4F);
            this.tcCevTitle.StylePriority.UsePadding = false;
            this.tcCevTitle.StylePriority.UseTextAlignment = false;
            this.tcCevTitle.StylePriority.UseTextTrimming = false;
            this.tcCevTitle.Text = "CEV Rate :";
            this.tcCevTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.tcCevTitle.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.tcCevTitle.Weight = 1.2623378826980782D;
            // 
            // xrTableCell47
            // 
            this.xrTableCell47.Name = "xrTableCell47";
            this.xrTableCell47.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 1, 1, 4F);
            this.xrTableCell47.StylePriority.UsePadding = false;
            this.xrTableCell47.StylePriority.UseTextTrimming = false;
            this.xrTableCell47.Text = "CEV Rate :";
            this.xrTableCell47.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell47.Weight = 0.278624793062014D;
            // 
            // tcOffHireCevRateValue
            // 
            this.tcOffHireCevRateValue.Name = "tcOffHireCevRateValue";
            this.tcOffHireCevRateValue.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 1, 1, 4F);
            this.tcOffHireCevRateValue.StylePriority.UsePadding = false;
            this.tcOffHireCevRateValue.StylePriority.UseTextAlignment = false;
            this.tcOffHireCevRateValue.StylePriority.UseTextTrimming = false;
            this.tcOffHireCevRateValue.Text = "ValueOffHireCevRate";
            this.tcOffHireCevRateValue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.tcOffHireCevRateValue.TextFormatString = "{0:#,###,###,###,###,##0.00}";
            this.tcOffHireCevRateValue.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.tcOffHireCevRateValue.Weight = 2.0245389377767757D;
            this.tcOffHireCevRateValue.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.CevRateValueCell_BeforePrint);
            // 
            // tcCevUnitType
            // 
            this.tcCevUnitType.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.tcCevUnitType.Name = "tcCevUnitType";
            this.tcCevUnitType.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 1, 1, 4F);
            this.tcCevUnitType.StylePriority.UseBorders = false;
            this.tcCevUnitType.StylePriority.UsePadding = false;
            this.tcCevUnitType.StylePriority.UseTextAlignment = false;
            this.tcCevUnitType.StylePriority.UseTextTrimming = false;
            this.tcCevUnitType.Text = "tcCevUnitType";
            this.tcCevUnitType.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.tcCevUnitType.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.tcCevUnitType.Weight = 1.3449943408312282D;
            this.tcCevUnitType.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.CevUnitTypeCell_BeforePrint);
            // 
            // xrTableCell53
            // 
            this.xrTableCell53.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell53.Name = "xrTableCell53";
            this.xrTableCell53.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 1, 1, 4F);
            this.xrTableCell53.StylePriority.UseBorders = false;
            this.xrTableCell53.StylePriority.UsePadding = false;
            this.xrTableCell53.StylePriority.UseTextTrimming = false;
            this.xrTableCell53.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell53.Weight = 0.33541675790198556D;
            // 
            // tcCevValue
            // 
            this.tcCevValue.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.tcCevValue.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Claim.Currency.Instance", "{0}"),
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Claim.Cev.Value")});
            this.tcCevValue.Name = "tcCevValue";
            this.tcCevValue.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 1, 1, 4F);
            this.tcCevValue.StylePriority.UseBorders = false;
            this.tcCevValue.StylePriority.UsePadding = false;
            this.tcCevValue.StylePriority.UseTextAlignment = false;
            this.tcCevValue.StylePriority.UseTextTrimming = false;
            this.tcCevValue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.tcCevValue.TextFormatString = "{0:#,###,###,###,###,##0.00}";
            this.tcCevValue.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.tcCevValue.Weight = 2.0245389377767757D;
            this.tcCevValue.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.CurrencyCell_BeforePrint);
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable1});
            this.ReportHeader.HeightF = 360F;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // xrTable1
            // 
            this.xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(3F, 586F);
            this.xrTable1.Name = "xrTable1";
            this.xrTable1.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 1, 1, 12F);
            this.xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow1});
            this.xrTable1.SizeF = new System.Drawing.SizeF(229F, 22F);
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1});
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 1D;
            // 
            // xrTableCell1
            // 
            this.xrTableCell1.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell1.Font = new System.Drawing.Font("Times New Roman", 8F, System.Drawing.FontStyle.Italic);
            this.xrTableCell1.Name = "xrTableCell1";
            this.xrTableCell1.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 1, 1, 4F);
            this.xrTableCell1.StylePriority.UseBorders = false;
            this.xrTableCell1.StylePriority.UseFont = false;
            this.xrTableCell1.StylePriority.UsePadding = false;
            this.xrTableCell1.StylePriority.UseTextTrimming = false;
            this.xrTableCell1.Text = "※ All data is calculated by WorldScale Tramper system.";
            this.xrTableCell1.TextTrimming = System.Drawing.StringTrimming.None;
            this.xrTableCell1.Weight = 7D;
            // 
            // TypeHeader
            // 
            this.TypeHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel1,
            this.lbTypeName});
            this.TypeHeader.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("TypeGroup", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.TypeHeader.HeightF = 195F;
            this.TypeHeader.KeepTogether = true;
            this.TypeHeader.Name = "TypeHeader";
            this.TypeHeader.StylePriority.UseKeepTogether = false;
            this.TypeHeader.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.TypeHeader_BeforePrint);
            // 
            // xrLabel1
            // 
            this.xrLabel1.BackColor = System.Drawing.Color.Empty;
            this.xrLabel1.BorderColor = System.Drawing.Color.Gray;
            this.xrLabel1.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.xrLabel1.Font = new System.Drawing.Font("Times New Roman", 8F, System.Drawing.FontStyle.Bold);
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(587F, 3F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 1, 1, 4F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(588F, 195F);
            this.xrLabel1.StylePriority.UseBackColor = false;
            this.xrLabel1.StylePriority.UseBorderColor = false;
            this.xrLabel1.StylePriority.UseBorders = false;
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.StylePriority.UsePadding = false;
            this.xrLabel1.StylePriority.UseTextAlignment = false;
            this.xrLabel1.Text = "xrLabel1";
            this.xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // lbTypeName
            // 
            this.lbTypeName.BackColor = System.Drawing.Color.Empty;
            this.lbTypeName.BorderColor = System.Drawing.Color.Gray;
            this.lbTypeName.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.lbTypeName.Font = new System.Drawing.Font("Times New Roman", 8F, System.Drawing.FontStyle.Bold);
            this.lbTypeName.LocationFloat = new DevExpress.Utils.PointFloat(3F, 3F);
            this.lbTypeName.Name = "lbTypeName";
            this.lbTypeName.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 1, 1, 4F);
            this.lbTypeName.SizeF = new System.Drawing.SizeF(589F, 195F);
            this.lbTypeName.StylePriority.UseBackColor = false;
            this.lbTypeName.StylePriority.UseBorderColor = false;
            this.lbTypeName.StylePriority.UseBorders = false;
            this.lbTypeName.StylePriority.UseFont = false;
            this.lbTypeName.StylePriority.UsePadding = false;
            this.lbTypeName.StylePriority.UseTextAlignment = false;
            this.lbTypeName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // AddressCommissionReport
            // 
            this.AddressCommissionReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.AddressCommission,
            this.AddressCommissionItemReport});
            this.AddressCommissionReport.DataMember = "AddressCommission";
            this.AddressCommissionReport.DataSource = this.bsClaim;
            this.AddressCommissionReport.Level = 5;
            this.AddressCommissionReport.Name = "AddressCommissionReport";
            // 
            // AddressCommission
            // 
            this.AddressCommission.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tAddressCommission});
            this.AddressCommission.HeightF = 133F;
            this.AddressCommission.Name = "AddressCommission";
            // 
            // tAddressCommission
            // 
            this.tAddressCommission.LocationFloat = new DevExpress.Utils.PointFloat(3F, 3F);
            this.tAddressCommission.Name = "tAddressCommission";
            this.tAddressCommission.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 1, 1, 12F);
            this.tAddressCommission.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.trOffHireAddressCommission});
            this.tAddressCommission.SizeF = new System.Drawing.SizeF(211F, 133F);
            // 
            // trOffHireAddressCommission
            // 
            this.trOffHireAddressCommission.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell29,
            this.tcAddressCommissionTitle,
            this.xrTableCell32,
            this.tcOffHireAddressCommissionRateValue,
            this.tcAddressCommissionValue,
            this.xrTableCell37});
            this.trOffHireAddressCommission.Name = "trOffHireAddressCommission";
            this.trOffHireAddressCommission.Weight = 1D;
            // 
            // xrTableCell29
            // 
            this.xrTableCell29.Name = "xrTableCell29";
            this.xrTableCell29.StylePriority.UseTextTrimming = false;
            this.xrTableCell29.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell29.Weight = 0.3300007720149431D;
            // 
            // tcAddressCommissionTitle
            // 
            this.tcAddressCommissionTitle.Name = "tcAddressCommissionTitle";
            this.tcAddressCommissionTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 1, 1, 4F);
            this.tcAddressCommissionTitle.StylePriority.UsePadding = false;
            this.tcAddressCommissionTitle.StylePriority.UseTextAlignment = false;
            this.tcAddressCommissionTitle.StylePriority.UseTextTrimming = false;
            this.tcAddressCommissionTitle.Text = "A/C Rate :";
            this.tcAddressCommissionTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.tcAddressCommissionTitle.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.tcAddressCommissionTitle.Weight = 1.2623378826980782D;
            // 
            // xrTableCell32
            // 
            this.xrTableCell32.Name = "xrTableCell32";
            this.xrTableCell32.StylePriority.UseTextTrimming = false;
            this.xrTableCell32.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell32.Weight = 0.27348132113212941D;
            // 
            // tcOffHireAddressCommissionRateValue
            // 
            this.tcOffHireAddressCommissionRateValue.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.tcOffHireAddressCommissionRateValue.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Claim.Currency.Instance", "{0} / {1}"),
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Claim.AddressCommission.RateValue")});
            this.tcOffHireAddressCommissionRateValue.Name = "tcOffHireAddressCommissionRateValue";
            this.tcOffHireAddressCommissionRateValue.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 1, 1, 4F);
            this.tcOffHireAddressCommissionRateValue.StylePriority.UseBorders = false;
            this.tcOffHireAddressCommissionRateValue.StylePriority.UsePadding = false;
            this.tcOffHireAddressCommissionRateValue.StylePriority.UseTextAlignment = false;
            this.tcOffHireAddressCommissionRateValue.StylePriority.UseTextTrimming = false;
            this.tcOffHireAddressCommissionRateValue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.tcOffHireAddressCommissionRateValue.TextFormatString = "{0:###,###,###,##0.000}";
            this.tcOffHireAddressCommissionRateValue.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.tcOffHireAddressCommissionRateValue.Weight = 2.0245389377767757D;
            this.tcOffHireAddressCommissionRateValue.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.AddressCommissionRateValueCell_BeforePrint);
            // 
            // tcAddressCommissionValue
            // 
            this.tcAddressCommissionValue.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.tcAddressCommissionValue.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Claim.Currency.Instance", "{0}"),
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Claim.AddressCommission.Value")});
            this.tcAddressCommissionValue.Name = "tcAddressCommissionValue";
            this.tcAddressCommissionValue.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 1, 1, 4F);
            this.tcAddressCommissionValue.StylePriority.UseBorders = false;
            this.tcAddressCommissionValue.StylePriority.UsePadding = false;
            this.tcAddressCommissionValue.StylePriority.UseTextAlignment = false;
            this.tcAddressCommissionValue.StylePriority.UseTextTrimming = false;
            this.tcAddressCommissionValue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.tcAddressCommissionValue.TextFormatString = "{0:###,###,###,###,###,##0.00}";
            this.tcAddressCommissionValue.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.tcAddressCommissionValue.Weight = 2.0245389377767757D;
            this.tcAddressCommissionValue.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.AddressCommissionValueCell_BeforePrint);
            // 
            // xrTableCell37
            // 
            this.xrTableCell37.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell37.Name = "xrTableCell37";
            this.xrTableCell37.StylePriority.UseBorders = false;
            this.xrTableCell37.StylePriority.UseTextTrimming = false;
            this.xrTableCell37.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell37.Weight = 1.2025346920305159D;
            // 
            // AddressCommissionItemReport
            // 
            this.AddressCommissionItemReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.AddressCommissionItem});
            this.AddressCommissionItemReport.DataMember = "AddressCommissionItem";
            this.AddressCommissionItemReport.DataSource = this.bsClaim;
            this.AddressCommissionItemReport.Level = 0;
            this.AddressCommissionItemReport.Name = "AddressCommissionItemReport";
            // 
            // AddressCommissionItem
            // 
            this.AddressCommissionItem.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tAddressCommissionItem});
            this.AddressCommissionItem.HeightF = 133F;
            this.AddressCommissionItem.Name = "AddressCommissionItem";
            // 
            // tAddressCommissionItem
            // 
            this.tAddressCommissionItem.LocationFloat = new DevExpress.Utils.PointFloat(3F, 3F);
            this.tAddressCommissionItem.Name = "tAddressCommissionItem";
            this.tAddressCommissionItem.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 1, 1, 12F);
            this.tAddressCommissionItem.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.trAddressCommissionItem});
            this.tAddressCommissionItem.SizeF = new System.Drawing.SizeF(229F, 133F);
            // 
            // trAddressCommissionItem
            // 
            this.trAddressCommissionItem.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell30,
            this.xrTableCell35,
            this.tcAddressCommissionItemTitle,
            this.xrTableCell38,
            this.tcAddressCommissionItemRateValue,
            this.tcAddressCommissionItemValue,
            this.xrTableCell41});
            this.trAddressCommissionItem.Name = "trAddressCommissionItem";
            this.trAddressCommissionItem.Weight = 1D;
            // 
            // xrTableCell30
            // 
            this.xrTableCell30.Name = "xrTableCell30";
            this.xrTableCell30.StylePriority.UseTextTrimming = false;
            this.xrTableCell30.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell30.Weight = 0.312260536316753D;
            // 
            // xrTableCell35
            // 
            this.xrTableCell35.Name = "xrTableCell35";
            this.xrTableCell35.StylePriority.UseTextTrimming = false;
            this.xrTableCell35.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell35.Weight = 0.28516462331473092D;
            // 
            // tcAddressCommissionItemTitle
            // 
            this.tcAddressCommissionItemTitle.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Claim.InvoiceName", "{0} Rate :")});
            this.tcAddressCommissionItemTitle.Name = "tcAddressCommissionItemTitle";
            this.tcAddressCommissionItemTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 1, 1, 4F);
            this.tcAddressCommissionItemTitle.StylePriority.UsePadding = false;
            this.tcAddressCommissionItemTitle.StylePriority.UseTextAlignment = false;
            this.tcAddressCommissionItemTitle.StylePriority.UseTextTrimming = false;
            this.tcAddressCommissionItemTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.tcAddressCommissionItemTitle.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.tcAddressCommissionItemTitle.Weight = 1.2023446858565761D;
            this.tcAddressCommissionItemTitle.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.AddressCommissionItemTitleCell_BeforePrint);
            // 
            // xrTableCell38
            // 
            this.xrTableCell38.Name = "xrTableCell38";
            this.xrTableCell38.StylePriority.UseTextTrimming = false;
            this.xrTableCell38.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell38.Weight = 0.2783543473048365D;
            // 
            // tcAddressCommissionItemRateValue
            // 
            this.tcAddressCommissionItemRateValue.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.tcAddressCommissionItemRateValue.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Claim.Currency.Instance", "{0} / {1}"),
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Claim.AddressCommissionItem.RateValue", "{0:#,###,###,###,###,##0.00}")});
            this.tcAddressCommissionItemRateValue.Name = "tcAddressCommissionItemRateValue";
            this.tcAddressCommissionItemRateValue.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 1, 1, 4F);
            this.tcAddressCommissionItemRateValue.StylePriority.UseBorders = false;
            this.tcAddressCommissionItemRateValue.StylePriority.UsePadding = false;
            this.tcAddressCommissionItemRateValue.StylePriority.UseTextAlignment = false;
            this.tcAddressCommissionItemRateValue.StylePriority.UseTextTrimming = false;
            this.tcAddressCommissionItemRateValue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.tcAddressCommissionItemRateValue.TextFormatString = "{0:###,###,###,##0.000}";
            this.tcAddressCommissionItemRateValue.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.tcAddressCommissionItemRateValue.Weight = 2.0245389377767757D;
            this.tcAddressCommissionItemRateValue.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.AddressCommissionItemRateValueCell_BeforePrint);
            // 
            // tcAddressCommissionItemValue
            // 
            this.tcAddressCommissionItemValue.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.tcAddressCommissionItemValue.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Claim.Currency.Instance", "{0}"),
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Claim.AddressCommissionItem.Value")});
            this.tcAddressCommissionItemValue.Name = "tcAddressCommissionItemValue";
            this.tcAddressCommissionItemValue.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 1, 1, 4F);
            this.tcAddressCommissionItemValue.StylePriority.UseBorders = false;
            this.tcAddressCommissionItemValue.StylePriority.UsePadding = false;
            this.tcAddressCommissionItemValue.StylePriority.UseTextAlignment = false;
            this.tcAddressCommissionItemValue.StylePriority.UseTextTrimming = false;
            this.tcAddressCommissionItemValue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.tcAddressCommissionItemValue.TextFormatString = "{0:###,###,###,###,###,##0.00}";
            this.tcAddressCommissionItemValue.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.tcAddressCommissionItemValue.Weight = 2.0245389377767757D;
            this.tcAddressCommissionItemValue.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.CurrencyCell_BeforePrint);
            // 
            // xrTableCell41
            // 
            this.xrTableCell41.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell41.Name = "xrTableCell41";
            this.xrTableCell41.StylePriority.UseBorders = false;
            this.xrTableCell41.StylePriority.UseTextTrimming = false;
            this.xrTableCell41.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell41.Weight = 1.2025346920305159D;
            // 
            // BunkerReport
            // 
            this.BunkerReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Bunker,
            this.BunkerItemReport});
            this.BunkerReport.DataMember = "Bunker";
            this.BunkerReport.DataSource = this.bsClaim;
            this.BunkerReport.Level = 3;
            this.BunkerReport.Name = "BunkerReport";
            // 
            // Bunker
            // 
            this.Bunker.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tBunker});
            this.Bunker.HeightF = 133F;
            this.Bunker.Name = "Bunker";
            // 
            // tBunker
            // 
            this.tBunker.LocationFloat = new DevExpress.Utils.PointFloat(3F, 3F);
            this.tBunker.Name = "tBunker";
            this.tBunker.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 1, 1, 12F);
            this.tBunker.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.trBunker});
            this.tBunker.SizeF = new System.Drawing.SizeF(211F, 133F);
            // 
            // trBunker
            // 
            this.trBunker.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell36,
            this.tcBunkerTitle,
            this.xrTableCell40,
            this.xrTableCell42});
            this.trBunker.Name = "trBunker";
            this.trBunker.Weight = 1D;
            // 
            // xrTableCell36
            // 
            this.xrTableCell36.Name = "xrTableCell36";
            this.xrTableCell36.StylePriority.UseTextTrimming = false;
            this.xrTableCell36.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell36.Weight = 0.312260536316753D;
            // 
            // tcBunkerTitle
            // 
            this.tcBunkerTitle.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.tcBunkerTitle.Name = "tcBunkerTitle";
            this.tcBunkerTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 1, 1, 4F);
            this.tcBunkerTitle.StylePriority.UseBorders = false;
            this.tcBunkerTitle.StylePriority.UsePadding = false;
            this.tcBunkerTitle.StylePriority.UseTextAlignment = false;
            this.tcBunkerTitle.StylePriority.UseTextTrimming = false;
            this.tcBunkerTitle.Text = "Bunker";
            this.tcBunkerTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.tcBunkerTitle.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.tcBunkerTitle.Weight = 1.2623378826980782D;
            // 
            // xrTableCell40
            // 
            this.xrTableCell40.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell40.Name = "xrTableCell40";
            this.xrTableCell40.StylePriority.UseBorders = false;
            this.xrTableCell40.StylePriority.UseTextTrimming = false;
            this.xrTableCell40.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell40.Weight = 4.2270809933684047D;
            // 
            // xrTableCell42
            // 
            this.xrTableCell42.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell42.Name = "xrTableCell42";
            this.xrTableCell42.StylePriority.UseBorders = false;
            this.xrTableCell42.StylePriority.UseTextTrimming = false;
            this.xrTableCell42.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell42.Weight = 2.21132825085448D;
            // 
            // BunkerItemReport
            // 
            this.BunkerItemReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.BunkerItem});
            this.BunkerItemReport.DataMember = "BunkerItem";
            this.BunkerItemReport.DataSource = this.bsClaim;
            this.BunkerItemReport.Level = 0;
            this.BunkerItemReport.Name = "BunkerItemReport";
            // 
            // BunkerItem
            // 
            this.BunkerItem.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tBunkerItem});
            this.BunkerItem.HeightF = 133F;
            this.BunkerItem.Name = "BunkerItem";
            // 
            // tBunkerItem
            // 
            this.tBunkerItem.LocationFloat = new DevExpress.Utils.PointFloat(3F, 3F);
            this.tBunkerItem.Name = "tBunkerItem";
            this.tBunkerItem.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 1, 1, 12F);
            this.tBunkerItem.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.trBunkerItem});
            this.tBunkerItem.SizeF = new System.Drawing.SizeF(590F, 133F);
            // 
            // trBunkerItem
            // 
            this.trBunkerItem.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell39,
            this.xrTableCell43,
            this.tcBunkerName,
            this.tcQuantity,
            this.tcBunkerOperator,
            this.xrTableCell48,
            this.tcUnitPrice,
            this.xrTableCell50,
            this.tcPrice});
            this.trBunkerItem.Name = "trBunkerItem";
            this.trBunkerItem.Weight = 1D;
            // 
            // xrTableCell39
            // 
            this.xrTableCell39.Name = "xrTableCell39";
            this.xrTableCell39.StylePriority.UseTextTrimming = false;
            this.xrTableCell39.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell39.Weight = 0.312260536316753D;
            // 
            // xrTableCell43
            // 
            this.xrTableCell43.Name = "xrTableCell43";
            this.xrTableCell43.StylePriority.UseTextTrimming = false;
            this.xrTableCell43.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell43.Weight = 0.28516462331473092D;
            // 
            // tcBunkerName
            // 
            this.tcBunkerName.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Claim.InvoiceName", "{0} :")});
            this.tcBunkerName.Name = "tcBunkerName";
            this.tcBunkerName.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 1, 1, 4F);
            this.tcBunkerName.StylePriority.UseKeepTogether = false;
            this.tcBunkerName.StylePriority.UsePadding = false;
            this.tcBunkerName.StylePriority.UseTextAlignment = false;
            this.tcBunkerName.StylePriority.UseTextTrimming = false;
            this.tcBunkerName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.tcBunkerName.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.tcBunkerName.Weight = 1.2023446858565763D;
            // 
            // tcQuantity
            // 
            this.tcQuantity.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Claim.Currency.Instance", "{0}"),
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Claim.Quantity")});
            this.tcQuantity.Name = "tcQuantity";
            this.tcQuantity.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 1, 1, 4F);
            this.tcQuantity.StylePriority.UsePadding = false;
            this.tcQuantity.StylePriority.UseTextAlignment = false;
            this.tcQuantity.StylePriority.UseTextTrimming = false;
            this.tcQuantity.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.tcQuantity.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.tcQuantity.Weight = 2.0245389377767761D;
            this.tcQuantity.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.BunkerQuantityCell_BeforePrint);
            // 
            // tcBunkerOperator
            // 
            this.tcBunkerOperator.Font = new System.Drawing.Font("Times New Roman", 10F, System.Drawing.FontStyle.Bold);
            this.tcBunkerOperator.Name = "tcBunkerOperator";
            this.tcBunkerOperator.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 1, 1, 4F);
            this.tcBunkerOperator.StylePriority.UseFont = false;
            this.tcBunkerOperator.StylePriority.UsePadding = false;
            this.tcBunkerOperator.StylePriority.UseTextAlignment = false;
            this.tcBunkerOperator.StylePriority.UseTextTrimming = false;
            this.tcBunkerOperator.Text = "-";
            this.tcBunkerOperator.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.tcBunkerOperator.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.tcBunkerOperator.Weight = 0.278624793062014D;
            // 
            // xrTableCell48
            // 
            this.xrTableCell48.Name = "xrTableCell48";
            this.xrTableCell48.StylePriority.UseTextTrimming = false;
            this.xrTableCell48.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell48.Weight = 0.2783543473048365D;
            // 
            // tcUnitPrice
            // 
            this.tcUnitPrice.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.tcUnitPrice.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Claim.Currency.Instance", "{0} / {1}"),
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Claim.UnitPrice", "{0:#,###,###,###,###,###.00}")});
            this.tcUnitPrice.Name = "tcUnitPrice";
            this.tcUnitPrice.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 1, 1, 4F);
            this.tcUnitPrice.StylePriority.UseBorders = false;
            this.tcUnitPrice.StylePriority.UsePadding = false;
            this.tcUnitPrice.StylePriority.UseTextAlignment = false;
            this.tcUnitPrice.StylePriority.UseTextTrimming = false;
            this.tcUnitPrice.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.tcUnitPrice.TextFormatString = "{0:###,###,###,###,###,###.00}";
            this.tcUnitPrice.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.tcUnitPrice.Weight = 2.0245389377767757D;
            this.tcUnitPrice.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.CurrencyCell_BeforePrint);
            // 
            // xrTableCell50
            // 
            this.xrTableCell50.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell50.Name = "xrTableCell50";
            this.xrTableCell50.StylePriority.UseBorders = false;
            this.xrTableCell50.StylePriority.UseTextTrimming = false;
            this.xrTableCell50.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell50.Weight = 0.33541675790198551D;
            // 
            // tcPrice
            // 
            this.tcPrice.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.tcPrice.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Claim.Currency.Instance", "{0}"),
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Claim.Price")});
            this.tcPrice.Name = "tcPrice";
            this.tcPrice.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 1, 1, 4F);
            this.tcPrice.StylePriority.UseBorders = false;
            this.tcPrice.StylePriority.UsePadding = false;
            this.tcPrice.StylePriority.UseTextAlignment = false;
            this.tcPrice.StylePriority.UseTextTrimming = false;
            this.tcPrice.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.tcPrice.TextFormatString = "{0:#,###,###,###,###,##0.00}";
            this.tcPrice.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.tcPrice.Weight = 2.0245389377767757D;
            this.tcPrice.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.CurrencyCell_BeforePrint);
            // 
            // AdditionalCostReport
            // 
            this.AdditionalCostReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.AdditionalCost,
            this.AdditionalCostItemReport});
            this.AdditionalCostReport.DataMember = "AdditionalCost";
            this.AdditionalCostReport.DataSource = this.bsClaim;
            this.AdditionalCostReport.Level = 7;
            this.AdditionalCostReport.Name = "AdditionalCostReport";
            // 
            // AdditionalCost
            // 
            this.AdditionalCost.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tAdditionalCost});
            this.AdditionalCost.HeightF = 133F;
            this.AdditionalCost.Name = "AdditionalCost";
            // 
            // tAdditionalCost
            // 
            this.tAdditionalCost.LocationFloat = new DevExpress.Utils.PointFloat(3F, 3F);
            this.tAdditionalCost.Name = "tAdditionalCost";
            this.tAdditionalCost.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 1, 1, 4F);
            this.tAdditionalCost.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.trAdditionalCost});
            this.tAdditionalCost.SizeF = new System.Drawing.SizeF(227F, 133F);
            // 
            // trAdditionalCost
            // 
            this.trAdditionalCost.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell46,
            this.tcAdditionalCostTitle,
            this.xrTableCell51,
            this.xrTableCell52});
            this.trAdditionalCost.Name = "trAdditionalCost";
            this.trAdditionalCost.Weight = 1D;
            // 
            // xrTableCell46
            // 
            this.xrTableCell46.Name = "xrTableCell46";
            this.xrTableCell46.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 1, 1, 4F);
            this.xrTableCell46.StylePriority.UsePadding = false;
            this.xrTableCell46.StylePriority.UseTextTrimming = false;
            this.xrTableCell46.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell46.Weight = 0.312260536316753D;
            // 
            // tcAdditionalCostTitle
            // 
            this.tcAdditionalCostTitle.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.tcAdditionalCostTitle.Name = "tcAdditionalCostTitle";
            this.tcAdditionalCostTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 1, 1, 4F);
            this.tcAdditionalCostTitle.StylePriority.UseBorders = false;
            this.tcAdditionalCostTitle.StylePriority.UsePadding = false;
            this.tcAdditionalCostTitle.StylePriority.UseTextAlignment = false;
            this.tcAdditionalCostTitle.StylePriority.UseTextTrimming = false;
            this.tcAdditionalCostTitle.Text = "Additional :";
            this.tcAdditionalCostTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.tcAdditionalCostTitle.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.tcAdditionalCostTitle.Weight = 1.2623378826980782D;
            // 
            // xrTableCell51
            // 
            this.xrTableCell51.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell51.Name = "xrTableCell51";
            this.xrTableCell51.StylePriority.UseBorders = false;
            this.xrTableCell51.StylePriority.UseTextTrimming = false;
            this.xrTableCell51.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell51.Weight = 4.2270809933684047D;
            // 
            // xrTableCell52
            // 
            this.xrTableCell52.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell52.Name = "xrTableCell52";
            this.xrTableCell52.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 1, 1, 4F);
            this.xrTableCell52.StylePriority.UseBorders = false;
            this.xrTableCell52.StylePriority.UsePadding = false;
            this.xrTableCell52.StylePriority.UseTextTrimming = false;
            this.xrTableCell52.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell52.Weight = 2.21132825085448D;
            // 
            // AdditionalCostItemReport
            // 
            this.AdditionalCostItemReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.AdditionalCostItem});
            this.AdditionalCostItemReport.DataMember = "AdditionalCostItem";
            this.AdditionalCostItemReport.DataSource = this.bsClaim;
            this.AdditionalCostItemReport.Level = 0;
            this.AdditionalCostItemReport.Name = "AdditionalCostItemReport";
            // 
            // AdditionalCostItem
            // 
            this.AdditionalCostItem.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tAdditionalCostItem});
            this.AdditionalCostItem.HeightF = 133F;
            this.AdditionalCostItem.Name = "AdditionalCostItem";
            // 
            // tAdditionalCostItem
            // 
            this.tAdditionalCostItem.LocationFloat = new DevExpress.Utils.PointFloat(3F, 3F);
            this.tAdditionalCostItem.Name = "tAdditionalCostItem";
            this.tAdditionalCostItem.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 1, 1, 12F);
            this.tAdditionalCostItem.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.trAdditionalCostItem});
            this.tAdditionalCostItem.SizeF = new System.Drawing.SizeF(590F, 133F);
            // 
            // trAdditionalCostItem
            // 
            this.trAdditionalCostItem.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell49,
            this.xrTableCell54,
            this.tcAdditionalCostItemTitle,
            this.xrTableCell56,
            this.tcAdditionalCostItemValue});
            this.trAdditionalCostItem.Name = "trAdditionalCostItem";
            this.trAdditionalCostItem.Weight = 1D;
            // 
            // xrTableCell49
            // 
            this.xrTableCell49.Name = "xrTableCell49";
            this.xrTableCell49.StylePriority.UseTextTrimming = false;
            this.xrTableCell49.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell49.Weight = 0.312260536316753D;
            // 
            // xrTableCell54
            // 
            this.xrTableCell54.Name = "xrTableCell54";
            this.xrTableCell54.StylePriority.UseTextTrimming = false;
            this.xrTableCell54.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell54.Weight = 0.28516462331473092D;
            // 
            // tcAdditionalCostItemTitle
            // 
            this.tcAdditionalCostItemTitle.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.tcAdditionalCostItemTitle.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Claim.InvoiceName", "{0} :")});
            this.tcAdditionalCostItemTitle.Name = "tcAdditionalCostItemTitle";
            this.tcAdditionalCostItemTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 1, 1, 4F);
            this.tcAdditionalCostItemTitle.StylePriority.UseBorders = false;
            this.tcAdditionalCostItemTitle.StylePriority.UsePadding = false;
            this.tcAdditionalCostItemTitle.StylePriority.UseTextAlignment = false;
            this.tcAdditionalCostItemTitle.StylePriority.UseTextTrimming = false;
            this.tcAdditionalCostItemTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.tcAdditionalCostItemTitle.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.tcAdditionalCostItemTitle.Weight = 1.2023446858565761D;
            // 
            // xrTableCell56
            // 
            this.xrTableCell56.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell56.Name = "xrTableCell56";
            this.xrTableCell56.StylePriority.UseBorders = false;
            this.xrTableCell56.StylePriority.UseTextTrimming = false;
            this.xrTableCell56.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell56.Weight = 0.27476005183918838D;
            // 
            // tcAdditionalCostItemValue
            // 
            this.tcAdditionalCostItemValue.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.tcAdditionalCostItemValue.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Claim.Currency.Instance", "{0}"),
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Claim.AdditionalCostItem.Value")});
            this.tcAdditionalCostItemValue.Name = "tcAdditionalCostItemValue";
            this.tcAdditionalCostItemValue.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 1, 1, 4F);
            this.tcAdditionalCostItemValue.StylePriority.UseBorders = false;
            this.tcAdditionalCostItemValue.StylePriority.UsePadding = false;
            this.tcAdditionalCostItemValue.StylePriority.UseTextAlignment = false;
            this.tcAdditionalCostItemValue.StylePriority.UseTextTrimming = false;
            this.tcAdditionalCostItemValue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.tcAdditionalCostItemValue.TextFormatString = "{0:#,###,###,###,###,##0.00}";
            this.tcAdditionalCostItemValue.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.tcAdditionalCostItemValue.Weight = 2.0245389377767757D;
            this.tcAdditionalCostItemValue.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.CurrencyCell_BeforePrint);
            // 
            // DetailReport1
            // 
            this.DetailReport1.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail1});
            this.DetailReport1.Level = 8;
            this.DetailReport1.Name = "DetailReport1";
            // 
            // Detail1
            // 
            this.Detail1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable3});
            this.Detail1.HeightF = 133F;
            this.Detail1.Name = "Detail1";
            // 
            // xrTable3
            // 
            this.xrTable3.LocationFloat = new DevExpress.Utils.PointFloat(3F, 3F);
            this.xrTable3.Name = "xrTable3";
            this.xrTable3.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 1, 1, 12F);
            this.xrTable3.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow3});
            this.xrTable3.SizeF = new System.Drawing.SizeF(229F, 133F);
            // 
            // xrTableRow3
            // 
            this.xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell55,
            this.xrTableCell57,
            this.xrTableCell58});
            this.xrTableRow3.Name = "xrTableRow3";
            this.xrTableRow3.Weight = 1D;
            // 
            // xrTableCell55
            // 
            this.xrTableCell55.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell55.Name = "xrTableCell55";
            this.xrTableCell55.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 1, 1, 4F);
            this.xrTableCell55.StylePriority.UsePadding = false;
            this.xrTableCell55.StylePriority.UseTextTrimming = false;
            this.xrTableCell55.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell55.Weight = 0.312260536316753D;
            // 
            // xrTableCell57
            // 
            this.xrTableCell57.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell57.Name = "xrTableCell57";
            this.xrTableCell57.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 1, 1, 4F);
            this.xrTableCell57.StylePriority.UsePadding = false;
            this.xrTableCell57.StylePriority.UseTextTrimming = false;
            this.xrTableCell57.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell57.Weight = 0.2783543473048365D;
            // 
            // xrTableCell58
            // 
            this.xrTableCell58.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell58.Name = "xrTableCell58";
            this.xrTableCell58.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 1, 1, 4F);
            this.xrTableCell58.StylePriority.UsePadding = false;
            this.xrTableCell58.StylePriority.UseTextTrimming = false;
            this.xrTableCell58.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell58.Weight = 2.2069541348563893D;
            // 
            // pDecimalPlace
            // 
            this.pDecimalPlace.Description = "Decimal Place";
            this.pDecimalPlace.Name = "pDecimalPlace";
            this.pDecimalPlace.Type = typeof(decimal);
            this.pDecimalPlace.ValueInfo = "0";
            // 
            // pDecimalPercent
            // 
            this.pDecimalPercent.Description = "Decimal Percent";
            this.pDecimalPercent.Name = "pDecimalPercent";
            this.pDecimalPercent.Type = typeof(decimal);
            this.pDecimalPercent.ValueInfo = "0";
            // 
            // bsOperation
            // 
            this.bsOperation.DataSource = typeof(Jaldevo.Tramper.Types.OperationWorkbook);
            this.bsOperation.Name = "bsOperation";
            // 
            // ClaimReport
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.TopMargin,
            this.BottomMargin,
            this.Detail,
            this.DetailReport});
            this.ComponentStorage.AddRange(new System.ComponentModel.IComponent[] {
            this.bsOperation,
            this.bsClaim});
            this.DataSource = this.bsOperation;
            this.Font = new System.Drawing.Font("Times New Roman", 10F);
            this.Margins = new System.Drawing.Printing.Margins(312, 356, 14, 14);
            this.PageHeight = 144;
            this.PageWidth = 145;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            this.pDecimalPlace,
            this.pDecimalPercent});
            this.ParameterPanelLayoutItems.AddRange(new DevExpress.XtraReports.Parameters.ParameterPanelLayoutItem[] {
            new DevExpress.XtraReports.Parameters.ParameterLayoutItem(this.pDecimalPlace, DevExpress.XtraReports.Parameters.Orientation.Horizontal),
            new DevExpress.XtraReports.Parameters.ParameterLayoutItem(this.pDecimalPercent, DevExpress.XtraReports.Parameters.Orientation.Horizontal)});
            this.Version = "22.2";
            ((System.ComponentModel.ISupportInitialize)(this.tSheetInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tOffHireInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tHire)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsClaim)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tCev)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tAddressCommission)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tAddressCommissionItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tBunker)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tBunkerItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tAdditionalCost)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tAdditionalCostItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsOperation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        
        #endregion

        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private DetailBand Detail;
        private DetailReportBand DetailReport;
        private DetailBand SheetInfo;
        private DetailReportBand OffHire;
        private DetailBand OffHireInfo;
        private GroupHeaderBand TypeHeader;
        private DetailReportBand HireReport;
        private DetailBand Hire;
        private DetailReportBand CevReport;
        private DetailBand Cev;
        private ReportHeaderBand ReportHeader;
        private DetailReportBand AddressCommissionReport;
        private DetailBand AddressCommission;
        private DetailReportBand AddressCommissionItemReport;
        private DetailBand AddressCommissionItem;
        private DetailReportBand BunkerReport;
        private DetailBand Bunker;
        private DetailReportBand BunkerItemReport;
        private DetailBand BunkerItem;
        private DetailReportBand AdditionalCostReport;
        private DetailBand AdditionalCost;
        private DetailReportBand AdditionalCostItemReport;
        private DetailBand AdditionalCostItem;
        private DetailReportBand DetailReport1;
        private DetailBand Detail1;
        private XRTable tSheetInfo;
        private XRTableRow trVessel;
        private XRTableCell tcVesselTitle;
        private XRTableCell tcVesselName;
        private XRTableRow trVoyage;
        private XRTableCell tcVoyageTitle;
        private XRTableCell tcVoyageName;
        private XRTableRow trHire;
        private XRTableCell tcHireRateTitle;
        private XRTableCell tcHireRateValue;
        private XRTableRow trAddressCommission;
        private XRTableCell tcAddressCommissionRateTitle;
        private XRTableCell tcAddressCommissionRateValue;
        private XRTableRow trCev;
        private XRTableCell tcCevRateTitle;
        private XRTableCell tcCevRateValue;
        private XRTable tHire;
        private XRTableRow trHireRate;
        private XRTableRow trStartTime;
        private XRTableRow trEndTime;
        private XRTableRow trDurationRate;
        private XRTableRow xrTableRow4;
        private XRLabel lbTitle;
        private XRTableCell xrTableCell3;
        private XRTableCell xrTableCell6;
        private XRTableCell xrTableCell7;
        private XRTableCell xrTableCell8;
        private XRTableCell tcUnitHire;
        private XRTableCell tcHireOperator;
        private XRTableCell xrTableCell11;
        private XRTableCell tcNetDuration;
        private XRTableCell xrTableCell13;
        private XRTableCell tcGrossHire;
        private XRTableCell xrTableCell59;
        private XRTableCell xrTableCell60;
        private XRTableCell xrTableCell61;
        private XRTableCell xrTableCell62;
        private XRTableCell xrTableCell63;
        private XRTableCell xrTableCell64;
        private XRTableCell xrTableCell65;
        private XRTableCell xrTableCell66;
        private XRTableCell xrTableCell67;
        private XRTableCell xrTableCell68;
        private XRTableCell xrTableCell9;
        private XRTableCell xrTableCell10;
        private XRTableCell xrTableCell12;
        private XRTableCell tcStartTimeTitle;
        private XRTableCell tcStartTimeValue;
        private XRTableCell xrTableCell16;
        private XRTableCell xrTableCell17;
        private XRTableCell xrTableCell18;
        private XRTableCell xrTableCell19;
        private XRTableCell xrTableCell14;
        private XRTableCell xrTableCell15;
        private XRTableCell xrTableCell20;
        private XRTableCell tcEndTimeTitle;
        private XRTableCell tcEndTimeValue;
        private XRTableCell xrTableCell23;
        private XRTableCell xrTableCell24;
        private XRTableCell xrTableCell25;
        private XRTableCell xrTableCell26;
        private XRTableCell xrTableCell21;
        private XRTableCell xrTableCell22;
        private XRTableCell xrTableCell27;
        private XRTableCell xrTableCell28;
        private XRTableCell tcGrossDuration;
        private XRTableCell tcDurationOperator;
        private XRTableCell xrTableCell31;
        private XRTableCell tcDurationRate;
        private XRTableCell xrTableCell33;
        private XRTableCell xrTableCell34;
        private XRTable tOffHireInfo;
        private XRTableRow trOffHireName;
        private XRTableCell tcOffHireName;
        private XRTableCell xrTableCell4;
        private XRTableCell xrTableCell5;
        private XRTable tAdditionalCost;
        private DevExpress.DataAccess.ObjectBinding.ObjectDataSource bsClaim;
        private ReportFooterBand ReportFooter;
        private XRTable xrTable2;
        private XRTableRow xrTableRow2;
        private XRTableCell xrTableCell2;
        private XRTable tAdditionalCostItem;
        private XRTableRow trAdditionalCostItem;
        private XRTableCell xrTableCell49;
        private XRTableCell xrTableCell54;
        private XRTableCell tcAdditionalCostItemTitle;
        private XRTableCell xrTableCell56;
        private XRTableCell tcAdditionalCostItemValue;
        private XRTable tBunkerItem;
        private XRTableRow trBunkerItem;
        private XRTableCell xrTableCell39;
        private XRTableCell xrTableCell43;
        private XRTableCell tcBunkerName;
        private XRTableCell tcQuantity;
        private XRTableCell tcBunkerOperator;
        private XRTableCell xrTableCell48;
        private XRTableCell tcUnitPrice;
        private XRTableCell xrTableCell50;
        private XRTableCell tcPrice;
        private XRTable tBunker;
        private XRTableRow trBunker;
        private XRTableCell xrTableCell36;
        private XRTableCell tcBunkerTitle;
        private XRTableCell xrTableCell40;
        private XRTableCell xrTableCell42;
        private XRTable tCev;
        private XRTableRow trOffHireCev;
        private XRTableCell xrTableCell44;
        private XRTableCell tcCevTitle;
        private XRTableCell xrTableCell47;
        private XRTableCell tcOffHireCevRateValue;
        private XRTableCell tcCevUnitType;
        private XRTableCell xrTableCell53;
        private XRTableCell tcCevValue;
        private XRTable xrTable1;
        private XRTableRow xrTableRow1;
        private XRTableCell xrTableCell1;
        private XRLabel xrLabel1;
        private XRLabel lbTypeName;
        private XRTable tAddressCommission;
        private XRTableRow trOffHireAddressCommission;
        private XRTableCell xrTableCell29;
        private XRTableCell tcAddressCommissionTitle;
        private XRTableCell xrTableCell32;
        private XRTableCell tcOffHireAddressCommissionRateValue;
        private XRTableCell tcAddressCommissionValue;
        private XRTableCell xrTableCell37;
        private XRTable tAddressCommissionItem;
        private XRTableRow trAddressCommissionItem;
        private XRTableCell xrTableCell30;
        private XRTableCell xrTableCell35;
        private XRTableCell tcAddressCommissionItemTitle;
        private XRTableCell xrTableCell38;
        private XRTableCell tcAddressCommissionItemRateValue;
        private XRTableCell tcAddressCommissionItemValue;
        private XRTableCell xrTableCell41;
        private XRTable xrTable3;
        private XRTableRow xrTableRow3;
        private XRTableCell xrTableCell55;
        private XRTableCell xrTableCell57;
        private XRTableCell xrTableCell58;
        private XRTableCell xrTableCell46;
        private XRTableCell tcAdditionalCostTitle;
        private XRTableCell xrTableCell51;
        private XRTableCell xrTableCell52;
        private DevExpress.XtraReports.Parameters.Parameter pDecimalPlace;
        private DevExpress.XtraReports.Parameters.Parameter pDecimalPercent;
        private DevExpress.DataAccess.ObjectBinding.ObjectDataSource bsOperation;
    }
}
