using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.ViewModel;

partial class VesselPerformanceReport
{
    /// <summary>
    ///  Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;
    private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
    private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
    private DevExpress.XtraReports.UI.DetailBand Detail;
    private DevExpress.DataAccess.ObjectBinding.ObjectDataSource objectDataSource;
    private DevExpress.XtraReports.UI.XRLabel labelCompany;
    private DevExpress.XtraReports.UI.DetailReportBand DetailReport;
    private DevExpress.XtraReports.UI.DetailBand Detail1;
    private DevExpress.XtraReports.UI.DetailReportBand SeaConsumption;
    private DevExpress.XtraReports.UI.DetailBand Detail2;
    private DevExpress.XtraReports.UI.DetailReportBand DetailReport1;
    private DevExpress.XtraReports.UI.DetailBand Detail3;
    private DevExpress.XtraReports.UI.DetailReportBand PortConsumption;
    private DevExpress.XtraReports.UI.DetailBand Detail4;
    private DevExpress.XtraReports.UI.XRTable xrTable1;
    private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
    private DevExpress.XtraReports.UI.XRTableRow xrTableRow7;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell17;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell18;
    private DevExpress.XtraReports.UI.XRTableRow xrTableRow9;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell21;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell22;
    private DevExpress.XtraReports.UI.XRTableRow xrTableRow11;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell25;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell26;
    private DevExpress.XtraReports.UI.XRTableRow xrTableRow14;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell37;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell38;
    private DevExpress.XtraReports.UI.XRTableRow xrTableRow8;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell19;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell20;
    private DevExpress.XtraReports.UI.XRTableRow xrTableRow10;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell23;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell24;
    private DevExpress.XtraReports.UI.XRTableRow xrTableRow13;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell35;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell36;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell27;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell28;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell29;
    private DevExpress.XtraReports.UI.XRTableRow xrTableRow12;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell30;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell31;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell32;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell33;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell34;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell39;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell40;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell41;
    private DevExpress.XtraReports.UI.XRTableRow xrTableRow15;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell42;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell43;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell44;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell45;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell46;
    private DevExpress.XtraReports.UI.XRTableRow xrTableRow16;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell47;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell48;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell49;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell50;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell51;
    private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader1;
    private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader2;
    private DevExpress.XtraReports.UI.XRTable xrTable3;
    private DevExpress.XtraReports.UI.XRTableRow xrTableRow18;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell58;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell59;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell60;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell61;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell57;
    private DevExpress.XtraReports.UI.XRTable xrTable2;
    private DevExpress.XtraReports.UI.XRTableRow xrTableRow17;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell52;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell53;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell54;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell55;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell56;
    private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter1;
    private DevExpress.XtraReports.UI.XRTable xrTable4;
    private DevExpress.XtraReports.UI.XRTableRow xrTableRow19;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell62;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell63;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell64;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell65;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell66;
    private DevExpress.XtraReports.UI.XRTable xrTable6;
    private DevExpress.XtraReports.UI.XRTableRow xrTableRow22;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell77;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell78;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell79;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell80;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell81;
    private DevExpress.XtraReports.UI.XRTable xrTable7;
    private DevExpress.XtraReports.UI.XRTableRow xrTableRow23;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell82;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell83;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell84;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell85;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell86;
    private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter2;
    private DevExpress.XtraReports.UI.XRTable xrTable8;
    private DevExpress.XtraReports.UI.XRTableRow xrTableRow24;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell87;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell88;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell89;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell90;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell91;
    private DevExpress.XtraReports.UI.XRTable xrTable5;
    private DevExpress.XtraReports.UI.XRTableRow xrTableRow20;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell67;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell68;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell69;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell70;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell71;
    private DevExpress.XtraReports.UI.XRTableRow xrTableRow21;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell72;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell73;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell74;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell75;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell76;
    private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell4;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell5;
    private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell6;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell7;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell8;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell9;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell10;
    private DevExpress.XtraReports.UI.XRTableRow xrTableRow4;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell11;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell12;
    private DevExpress.XtraReports.UI.XRTableRow xrTableRow5;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell13;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell14;
    private DevExpress.XtraReports.UI.XRTableRow xrTableRow6;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell15;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell16;
    private DevExpress.XtraReports.UI.DetailReportBand EuEts;
    private DevExpress.XtraReports.UI.DetailBand Detail5;
    private DevExpress.XtraReports.UI.XRTable xrTable9;
    private DevExpress.XtraReports.UI.XRTableRow xrTableRow25;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell92;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell93;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell94;
    private DevExpress.XtraReports.UI.XRTableRow xrTableRow26;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell95;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell96;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell97;
    private DevExpress.XtraReports.Parameters.Parameter parameterYear;
    private OptionSettings OptionManager { get => OptionManagerProvider.GetOptionManager(); }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Component Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
        BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
        Detail = new DevExpress.XtraReports.UI.DetailBand();
        labelCompany = new DevExpress.XtraReports.UI.XRLabel();
        DetailReport = new DevExpress.XtraReports.UI.DetailReportBand();
        Detail1 = new DevExpress.XtraReports.UI.DetailBand();
        xrTable1 = new DevExpress.XtraReports.UI.XRTable();
        xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
        xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
        xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
        xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
        xrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
        xrTableCell4 = new DevExpress.XtraReports.UI.XRTableCell();
        xrTableCell5 = new DevExpress.XtraReports.UI.XRTableCell();
        xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
        xrTableCell6 = new DevExpress.XtraReports.UI.XRTableCell();
        xrTableCell7 = new DevExpress.XtraReports.UI.XRTableCell();
        xrTableCell8 = new DevExpress.XtraReports.UI.XRTableCell();
        xrTableCell9 = new DevExpress.XtraReports.UI.XRTableCell();
        xrTableCell10 = new DevExpress.XtraReports.UI.XRTableCell();
        xrTableRow4 = new DevExpress.XtraReports.UI.XRTableRow();
        xrTableCell11 = new DevExpress.XtraReports.UI.XRTableCell();
        xrTableCell12 = new DevExpress.XtraReports.UI.XRTableCell();
        xrTableRow5 = new DevExpress.XtraReports.UI.XRTableRow();
        xrTableCell13 = new DevExpress.XtraReports.UI.XRTableCell();
        xrTableCell14 = new DevExpress.XtraReports.UI.XRTableCell();
        xrTableRow6 = new DevExpress.XtraReports.UI.XRTableRow();
        xrTableCell15 = new DevExpress.XtraReports.UI.XRTableCell();
        xrTableCell16 = new DevExpress.XtraReports.UI.XRTableCell();
        xrTableRow7 = new DevExpress.XtraReports.UI.XRTableRow();
        xrTableCell17 = new DevExpress.XtraReports.UI.XRTableCell();
        xrTableCell18 = new DevExpress.XtraReports.UI.XRTableCell();
        xrTableRow8 = new DevExpress.XtraReports.UI.XRTableRow();
        xrTableCell19 = new DevExpress.XtraReports.UI.XRTableCell();
        xrTableCell20 = new DevExpress.XtraReports.UI.XRTableCell();
        xrTableRow9 = new DevExpress.XtraReports.UI.XRTableRow();
        xrTableCell21 = new DevExpress.XtraReports.UI.XRTableCell();
        xrTableCell22 = new DevExpress.XtraReports.UI.XRTableCell();
        xrTableRow10 = new DevExpress.XtraReports.UI.XRTableRow();
        xrTableCell23 = new DevExpress.XtraReports.UI.XRTableCell();
        xrTableCell24 = new DevExpress.XtraReports.UI.XRTableCell();
        xrTableRow11 = new DevExpress.XtraReports.UI.XRTableRow();
        xrTableCell25 = new DevExpress.XtraReports.UI.XRTableCell();
        xrTableCell26 = new DevExpress.XtraReports.UI.XRTableCell();
        xrTableCell27 = new DevExpress.XtraReports.UI.XRTableCell();
        xrTableCell28 = new DevExpress.XtraReports.UI.XRTableCell();
        xrTableCell29 = new DevExpress.XtraReports.UI.XRTableCell();
        xrTableRow12 = new DevExpress.XtraReports.UI.XRTableRow();
        xrTableCell30 = new DevExpress.XtraReports.UI.XRTableCell();
        xrTableCell31 = new DevExpress.XtraReports.UI.XRTableCell();
        xrTableCell32 = new DevExpress.XtraReports.UI.XRTableCell();
        xrTableCell33 = new DevExpress.XtraReports.UI.XRTableCell();
        xrTableCell34 = new DevExpress.XtraReports.UI.XRTableCell();
        xrTableRow13 = new DevExpress.XtraReports.UI.XRTableRow();
        xrTableCell35 = new DevExpress.XtraReports.UI.XRTableCell();
        xrTableCell36 = new DevExpress.XtraReports.UI.XRTableCell();
        xrTableRow14 = new DevExpress.XtraReports.UI.XRTableRow();
        xrTableCell37 = new DevExpress.XtraReports.UI.XRTableCell();
        xrTableCell38 = new DevExpress.XtraReports.UI.XRTableCell();
        xrTableCell39 = new DevExpress.XtraReports.UI.XRTableCell();
        xrTableCell40 = new DevExpress.XtraReports.UI.XRTableCell();
        xrTableCell41 = new DevExpress.XtraReports.UI.XRTableCell();
        xrTableRow15 = new DevExpress.XtraReports.UI.XRTableRow();
        xrTableCell42 = new DevExpress.XtraReports.UI.XRTableCell();
        xrTableCell43 = new DevExpress.XtraReports.UI.XRTableCell();
        xrTableCell44 = new DevExpress.XtraReports.UI.XRTableCell();
        xrTableCell45 = new DevExpress.XtraReports.UI.XRTableCell();
        xrTableCell46 = new DevExpress.XtraReports.UI.XRTableCell();
        xrTableRow16 = new DevExpress.XtraReports.UI.XRTableRow();
        xrTableCell47 = new DevExpress.XtraReports.UI.XRTableCell();
        xrTableCell48 = new DevExpress.XtraReports.UI.XRTableCell();
        xrTableCell49 = new DevExpress.XtraReports.UI.XRTableCell();
        xrTableCell50 = new DevExpress.XtraReports.UI.XRTableCell();
        xrTableCell51 = new DevExpress.XtraReports.UI.XRTableCell();
        objectDataSource = new DevExpress.DataAccess.ObjectBinding.ObjectDataSource(components);
        SeaConsumption = new DevExpress.XtraReports.UI.DetailReportBand();
        Detail2 = new DevExpress.XtraReports.UI.DetailBand();
        xrTable2 = new DevExpress.XtraReports.UI.XRTable();
        xrTableRow17 = new DevExpress.XtraReports.UI.XRTableRow();
        xrTableCell52 = new DevExpress.XtraReports.UI.XRTableCell();
        xrTableCell53 = new DevExpress.XtraReports.UI.XRTableCell();
        xrTableCell54 = new DevExpress.XtraReports.UI.XRTableCell();
        xrTableCell55 = new DevExpress.XtraReports.UI.XRTableCell();
        xrTableCell56 = new DevExpress.XtraReports.UI.XRTableCell();
        ReportHeader1 = new DevExpress.XtraReports.UI.ReportHeaderBand();
        xrTable3 = new DevExpress.XtraReports.UI.XRTable();
        xrTableRow18 = new DevExpress.XtraReports.UI.XRTableRow();
        xrTableCell57 = new DevExpress.XtraReports.UI.XRTableCell();
        xrTableCell58 = new DevExpress.XtraReports.UI.XRTableCell();
        xrTableCell59 = new DevExpress.XtraReports.UI.XRTableCell();
        xrTableCell60 = new DevExpress.XtraReports.UI.XRTableCell();
        xrTableCell61 = new DevExpress.XtraReports.UI.XRTableCell();
        ReportFooter1 = new DevExpress.XtraReports.UI.ReportFooterBand();
        xrTable4 = new DevExpress.XtraReports.UI.XRTable();
        xrTableRow19 = new DevExpress.XtraReports.UI.XRTableRow();
        xrTableCell62 = new DevExpress.XtraReports.UI.XRTableCell();
        xrTableCell63 = new DevExpress.XtraReports.UI.XRTableCell();
        xrTableCell64 = new DevExpress.XtraReports.UI.XRTableCell();
        xrTableCell65 = new DevExpress.XtraReports.UI.XRTableCell();
        xrTableCell66 = new DevExpress.XtraReports.UI.XRTableCell();
        DetailReport1 = new DevExpress.XtraReports.UI.DetailReportBand();
        Detail3 = new DevExpress.XtraReports.UI.DetailBand();
        xrTable5 = new DevExpress.XtraReports.UI.XRTable();
        xrTableRow20 = new DevExpress.XtraReports.UI.XRTableRow();
        xrTableCell67 = new DevExpress.XtraReports.UI.XRTableCell();
        xrTableCell68 = new DevExpress.XtraReports.UI.XRTableCell();
        xrTableCell69 = new DevExpress.XtraReports.UI.XRTableCell();
        xrTableCell70 = new DevExpress.XtraReports.UI.XRTableCell();
        xrTableCell71 = new DevExpress.XtraReports.UI.XRTableCell();
        xrTableRow21 = new DevExpress.XtraReports.UI.XRTableRow();
        xrTableCell72 = new DevExpress.XtraReports.UI.XRTableCell();
        xrTableCell73 = new DevExpress.XtraReports.UI.XRTableCell();
        xrTableCell74 = new DevExpress.XtraReports.UI.XRTableCell();
        xrTableCell75 = new DevExpress.XtraReports.UI.XRTableCell();
        xrTableCell76 = new DevExpress.XtraReports.UI.XRTableCell();
        PortConsumption = new DevExpress.XtraReports.UI.DetailReportBand();
        Detail4 = new DevExpress.XtraReports.UI.DetailBand();
        xrTable6 = new DevExpress.XtraReports.UI.XRTable();
        xrTableRow22 = new DevExpress.XtraReports.UI.XRTableRow();
        xrTableCell77 = new DevExpress.XtraReports.UI.XRTableCell();
        xrTableCell78 = new DevExpress.XtraReports.UI.XRTableCell();
        xrTableCell79 = new DevExpress.XtraReports.UI.XRTableCell();
        xrTableCell80 = new DevExpress.XtraReports.UI.XRTableCell();
        xrTableCell81 = new DevExpress.XtraReports.UI.XRTableCell();
        ReportHeader2 = new DevExpress.XtraReports.UI.ReportHeaderBand();
        xrTable7 = new DevExpress.XtraReports.UI.XRTable();
        xrTableRow23 = new DevExpress.XtraReports.UI.XRTableRow();
        xrTableCell82 = new DevExpress.XtraReports.UI.XRTableCell();
        xrTableCell83 = new DevExpress.XtraReports.UI.XRTableCell();
        xrTableCell84 = new DevExpress.XtraReports.UI.XRTableCell();
        xrTableCell85 = new DevExpress.XtraReports.UI.XRTableCell();
        xrTableCell86 = new DevExpress.XtraReports.UI.XRTableCell();
        ReportFooter2 = new DevExpress.XtraReports.UI.ReportFooterBand();
        xrTable8 = new DevExpress.XtraReports.UI.XRTable();
        xrTableRow24 = new DevExpress.XtraReports.UI.XRTableRow();
        xrTableCell87 = new DevExpress.XtraReports.UI.XRTableCell();
        xrTableCell88 = new DevExpress.XtraReports.UI.XRTableCell();
        xrTableCell89 = new DevExpress.XtraReports.UI.XRTableCell();
        xrTableCell90 = new DevExpress.XtraReports.UI.XRTableCell();
        xrTableCell91 = new DevExpress.XtraReports.UI.XRTableCell();
        EuEts = new DevExpress.XtraReports.UI.DetailReportBand();
        Detail5 = new DevExpress.XtraReports.UI.DetailBand();
        xrTable9 = new DevExpress.XtraReports.UI.XRTable();
        xrTableRow25 = new DevExpress.XtraReports.UI.XRTableRow();
        xrTableCell92 = new DevExpress.XtraReports.UI.XRTableCell();
        xrTableCell93 = new DevExpress.XtraReports.UI.XRTableCell();
        xrTableCell94 = new DevExpress.XtraReports.UI.XRTableCell();
        xrTableRow26 = new DevExpress.XtraReports.UI.XRTableRow();
        xrTableCell95 = new DevExpress.XtraReports.UI.XRTableCell();
        xrTableCell96 = new DevExpress.XtraReports.UI.XRTableCell();
        xrTableCell97 = new DevExpress.XtraReports.UI.XRTableCell();
        parameterYear = new DevExpress.XtraReports.Parameters.Parameter();
        ((System.ComponentModel.ISupportInitialize)(xrTable1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(objectDataSource)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(xrTable2)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(xrTable3)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(xrTable4)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(xrTable5)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(xrTable6)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(xrTable7)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(xrTable8)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(xrTable9)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
        // 
        // TopMargin
        // 
        TopMargin.HeightF = 15F;
        TopMargin.Name = "TopMargin";
        // 
        // BottomMargin
        // 
        BottomMargin.HeightF = 15F;
        BottomMargin.Name = "BottomMargin";
        // 
        // Detail
        // 
        Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { labelCompany });
        Detail.HeightF = 35F;
        Detail.Name = "Detail";
        // 
        // labelCompany
        // 
        labelCompany.Font = new DevExpress.Drawing.DXFont("Times New Roman", 12F, DevExpress.Drawing.DXFontStyle.Bold | DevExpress.Drawing.DXFontStyle.Underline);
        labelCompany.LocationFloat = new DevExpress.Utils.PointFloat(3F, 3F);
        labelCompany.Name = "labelCompany";
        labelCompany.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        labelCompany.SizeF = new System.Drawing.SizeF(790F, 23F);
        labelCompany.StylePriority.UseFont = false;
        labelCompany.StylePriority.UseTextAlignment = false;
        labelCompany.Text = "Company";
        labelCompany.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
        labelCompany.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        labelCompany.WordWrap = false;
        // 
        // DetailReport
        // 
        DetailReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { Detail1 });
        DetailReport.DataSource = objectDataSource;
        DetailReport.Level = 0;
        DetailReport.Name = "DetailReport";
        // 
        // Detail1
        // 
        Detail1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrTable1 });
        Detail1.HeightF = 410F;
        Detail1.Name = "Detail1";
        // 
        // xrTable1
        // 
        xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 3F);
        xrTable1.Name = "xrTable1";
        xrTable1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
        xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { xrTableRow1, xrTableRow2, xrTableRow3, xrTableRow4, xrTableRow5, xrTableRow6, xrTableRow7, xrTableRow8, xrTableRow9, xrTableRow10, xrTableRow11, xrTableRow12, xrTableRow13, xrTableRow14, xrTableRow15, xrTableRow16 });
        xrTable1.SizeF = new System.Drawing.SizeF(790F, 400F);
        // 
        // xrTableRow1
        // 
        xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell1, xrTableCell2 });
        xrTableRow1.Name = "xrTableRow1";
        xrTableRow1.Weight = 1D;
        // 
        // xrTableCell1
        // 
        xrTableCell1.Font = new DevExpress.Drawing.DXFont("Times New Roman", 9F, DevExpress.Drawing.DXFontStyle.Bold);
        xrTableCell1.Multiline = true;
        xrTableCell1.Name = "xrTableCell1";
        xrTableCell1.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 2, 0, 0, 100F);
        xrTableCell1.StylePriority.UseFont = false;
        xrTableCell1.StylePriority.UsePadding = false;
        xrTableCell1.StylePriority.UseTextAlignment = false;
        xrTableCell1.Text = "Item 1";
        xrTableCell1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        xrTableCell1.Weight = 5.8263239991191245D;
        // 
        // xrTableCell2
        // 
        xrTableCell2.CanGrow = false;
        xrTableCell2.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Value01]") });
        xrTableCell2.Name = "xrTableCell2";
        xrTableCell2.StylePriority.UseTextAlignment = false;
        xrTableCell2.Text = "xrTableCell2";
        xrTableCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        xrTableCell2.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        xrTableCell2.Weight = 3.9D;
        xrTableCell2.WordWrap = false;
        // 
        // xrTableRow2
        // 
        xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell3, xrTableCell4, xrTableCell5 });
        xrTableRow2.Name = "xrTableRow2";
        xrTableRow2.Weight = 1D;
        // 
        // xrTableCell3
        // 
        xrTableCell3.Font = new DevExpress.Drawing.DXFont("Times New Roman", 9F, DevExpress.Drawing.DXFontStyle.Bold);
        xrTableCell3.Multiline = true;
        xrTableCell3.Name = "xrTableCell3";
        xrTableCell3.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 2, 0, 0, 100F);
        xrTableCell3.StylePriority.UseFont = false;
        xrTableCell3.StylePriority.UsePadding = false;
        xrTableCell3.StylePriority.UseTextAlignment = false;
        xrTableCell3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        xrTableCell3.Weight = 5.8263239991191245D;
        // 
        // xrTableCell4
        // 
        xrTableCell4.Font = new DevExpress.Drawing.DXFont("Times New Roman", 9F, DevExpress.Drawing.DXFontStyle.Bold);
        xrTableCell4.Multiline = true;
        xrTableCell4.Name = "xrTableCell4";
        xrTableCell4.StylePriority.UseFont = false;
        xrTableCell4.StylePriority.UseTextAlignment = false;
        xrTableCell4.Text = "Column A";
        xrTableCell4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        xrTableCell4.Weight = 0.9D;
        // 
        // xrTableCell5
        // 
        xrTableCell5.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Value02]") });
        xrTableCell5.Multiline = true;
        xrTableCell5.Name = "xrTableCell5";
        xrTableCell5.StylePriority.UseTextAlignment = false;
        xrTableCell5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        xrTableCell5.Weight = 3D;
        xrTableCell5.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(OnUpperTopBeforePrint);
        // 
        // xrTableRow3
        // 
        xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell6, xrTableCell7, xrTableCell8, xrTableCell9, xrTableCell10 });
        xrTableRow3.Name = "xrTableRow3";
        xrTableRow3.Weight = 1D;
        // 
        // xrTableCell6
        // 
        xrTableCell6.Font = new DevExpress.Drawing.DXFont("Times New Roman", 9F, DevExpress.Drawing.DXFontStyle.Bold);
        xrTableCell6.Multiline = true;
        xrTableCell6.Name = "xrTableCell6";
        xrTableCell6.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 2, 0, 0, 100F);
        xrTableCell6.StylePriority.UseFont = false;
        xrTableCell6.StylePriority.UsePadding = false;
        xrTableCell6.StylePriority.UseTextAlignment = false;
        xrTableCell6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        xrTableCell6.Weight = 5.8263239991191245D;
        // 
        // xrTableCell7
        // 
        xrTableCell7.Font = new DevExpress.Drawing.DXFont("Times New Roman", 9F, DevExpress.Drawing.DXFontStyle.Bold);
        xrTableCell7.Multiline = true;
        xrTableCell7.Name = "xrTableCell7";
        xrTableCell7.StylePriority.UseFont = false;
        xrTableCell7.StylePriority.UseTextAlignment = false;
        xrTableCell7.Text = "Item 2";
        xrTableCell7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        xrTableCell7.Weight = 0.9D;
        // 
        // xrTableCell8
        // 
        xrTableCell8.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Value03]") });
        xrTableCell8.Multiline = true;
        xrTableCell8.Name = "xrTableCell8";
        xrTableCell8.StylePriority.UseTextAlignment = false;
        xrTableCell8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        xrTableCell8.TextFormatString = "{0:n2}";
        xrTableCell8.Weight = 1.1D;
        // 
        // xrTableCell9
        // 
        xrTableCell9.Font = new DevExpress.Drawing.DXFont("Times New Roman", 9F, DevExpress.Drawing.DXFontStyle.Bold);
        xrTableCell9.Multiline = true;
        xrTableCell9.Name = "xrTableCell9";
        xrTableCell9.StylePriority.UseFont = false;
        xrTableCell9.StylePriority.UseTextAlignment = false;
        xrTableCell9.Text = "Item 3";
        xrTableCell9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        xrTableCell9.Weight = 0.8D;
        // 
        // xrTableCell10
        // 
        xrTableCell10.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Value04]") });
        xrTableCell10.Multiline = true;
        xrTableCell10.Name = "xrTableCell10";
        xrTableCell10.StylePriority.UseTextAlignment = false;
        xrTableCell10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        xrTableCell10.TextFormatString = "{0:n2}";
        xrTableCell10.Weight = 1D;
        // 
        // xrTableRow4
        // 
        xrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell11, xrTableCell12 });
        xrTableRow4.Name = "xrTableRow4";
        xrTableRow4.Weight = 0.8D;
        // 
        // xrTableCell11
        // 
        xrTableCell11.Font = new DevExpress.Drawing.DXFont("Times New Roman", 9F, DevExpress.Drawing.DXFontStyle.Bold);
        xrTableCell11.Multiline = true;
        xrTableCell11.Name = "xrTableCell11";
        xrTableCell11.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 2, 0, 0, 100F);
        xrTableCell11.StylePriority.UseFont = false;
        xrTableCell11.StylePriority.UsePadding = false;
        xrTableCell11.StylePriority.UseTextAlignment = false;
        xrTableCell11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        xrTableCell11.Weight = 5.8263239991191245D;
        // 
        // xrTableCell12
        // 
        xrTableCell12.Multiline = true;
        xrTableCell12.Name = "xrTableCell12";
        xrTableCell12.StylePriority.UseTextAlignment = false;
        xrTableCell12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        xrTableCell12.Weight = 3.9D;
        // 
        // xrTableRow5
        // 
        xrTableRow5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell13, xrTableCell14 });
        xrTableRow5.Name = "xrTableRow5";
        xrTableRow5.Weight = 1.2D;
        // 
        // xrTableCell13
        // 
        xrTableCell13.Font = new DevExpress.Drawing.DXFont("Times New Roman", 9F, DevExpress.Drawing.DXFontStyle.Bold);
        xrTableCell13.Multiline = true;
        xrTableCell13.Name = "xrTableCell13";
        xrTableCell13.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 2, 0, 0, 100F);
        xrTableCell13.StylePriority.UseFont = false;
        xrTableCell13.StylePriority.UsePadding = false;
        xrTableCell13.StylePriority.UseTextAlignment = false;
        xrTableCell13.Text = "Item 4";
        xrTableCell13.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        xrTableCell13.Weight = 5.5D;
        // 
        // xrTableCell14
        // 
        xrTableCell14.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Value05]") });
        xrTableCell14.Multiline = true;
        xrTableCell14.Name = "xrTableCell14";
        xrTableCell14.StylePriority.UseTextAlignment = false;
        xrTableCell14.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        xrTableCell14.Weight = 4.2D;
        // 
        // xrTableRow6
        // 
        xrTableRow6.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell15, xrTableCell16 });
        xrTableRow6.Name = "xrTableRow6";
        xrTableRow6.Weight = 0.9D;
        // 
        // xrTableCell15
        // 
        xrTableCell15.Font = new DevExpress.Drawing.DXFont("Times New Roman", 9F, DevExpress.Drawing.DXFontStyle.Bold);
        xrTableCell15.Multiline = true;
        xrTableCell15.Name = "xrTableCell15";
        xrTableCell15.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 2, 0, 0, 100F);
        xrTableCell15.StylePriority.UseFont = false;
        xrTableCell15.StylePriority.UsePadding = false;
        xrTableCell15.StylePriority.UseTextAlignment = false;
        xrTableCell15.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        xrTableCell15.Weight = 5.8263239991191245D;
        // 
        // xrTableCell16
        // 
        xrTableCell16.Multiline = true;
        xrTableCell16.Name = "xrTableCell16";
        xrTableCell16.StylePriority.UseTextAlignment = false;
        xrTableCell16.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        xrTableCell16.Weight = 3.9D;
        // 
        // xrTableRow7
        // 
        xrTableRow7.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell17, xrTableCell18 });
        xrTableRow7.Name = "xrTableRow7";
        xrTableRow7.Weight = 1.1D;
        // 
        // xrTableCell17
        // 
        xrTableCell17.Font = new DevExpress.Drawing.DXFont("Times New Roman", 9F, DevExpress.Drawing.DXFontStyle.Bold);
        xrTableCell17.Multiline = true;
        xrTableCell17.Name = "xrTableCell17";
        xrTableCell17.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 2, 0, 0, 100F);
        xrTableCell17.StylePriority.UseFont = false;
        xrTableCell17.StylePriority.UsePadding = false;
        xrTableCell17.StylePriority.UseTextAlignment = false;
        xrTableCell17.Text = "Item 5";
        xrTableCell17.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        xrTableCell17.Weight = 5.8263239991191245D;
        // 
        // xrTableCell18
        // 
        xrTableCell18.CanGrow = false;
        xrTableCell18.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Value06]") });
        xrTableCell18.Name = "xrTableCell18";
        xrTableCell18.StylePriority.UseTextAlignment = false;
        xrTableCell18.Text = "xrTableCell18";
        xrTableCell18.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        xrTableCell18.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        xrTableCell18.Weight = 3.9D;
        xrTableCell18.WordWrap = false;
        // 
        // xrTableRow8
        // 
        xrTableRow8.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell19, xrTableCell20 });
        xrTableRow8.Name = "xrTableRow8";
        xrTableRow8.Weight = 0.6D;
        // 
        // xrTableCell19
        // 
        xrTableCell19.Font = new DevExpress.Drawing.DXFont("Times New Roman", 9F, DevExpress.Drawing.DXFontStyle.Bold);
        xrTableCell19.Multiline = true;
        xrTableCell19.Name = "xrTableCell19";
        xrTableCell19.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 2, 0, 0, 100F);
        xrTableCell19.StylePriority.UseFont = false;
        xrTableCell19.StylePriority.UsePadding = false;
        xrTableCell19.StylePriority.UseTextAlignment = false;
        xrTableCell19.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        xrTableCell19.Weight = 5.8263239991191245D;
        // 
        // xrTableCell20
        // 
        xrTableCell20.Multiline = true;
        xrTableCell20.Name = "xrTableCell20";
        xrTableCell20.StylePriority.UseTextAlignment = false;
        xrTableCell20.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        xrTableCell20.Weight = 3.9D;
        // 
        // xrTableRow9
        // 
        xrTableRow9.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell21, xrTableCell22 });
        xrTableRow9.Name = "xrTableRow9";
        xrTableRow9.StylePriority.UseTextAlignment = false;
        xrTableRow9.Weight = 1.3D;
        // 
        // xrTableCell21
        // 
        xrTableCell21.Font = new DevExpress.Drawing.DXFont("Times New Roman", 9F, DevExpress.Drawing.DXFontStyle.Bold);
        xrTableCell21.Multiline = true;
        xrTableCell21.Name = "xrTableCell21";
        xrTableCell21.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 2, 0, 0, 100F);
        xrTableCell21.StylePriority.UseFont = false;
        xrTableCell21.StylePriority.UsePadding = false;
        xrTableCell21.StylePriority.UseTextAlignment = false;
        xrTableCell21.Text = "Item 6";
        xrTableCell21.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        xrTableCell21.Weight = 5.8263239991191245D;
        // 
        // xrTableCell22
        // 
        xrTableCell22.CanGrow = false;
        xrTableCell22.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Value07]") });
        xrTableCell22.Name = "xrTableCell22";
        xrTableCell22.StylePriority.UseTextAlignment = false;
        xrTableCell22.Text = "xrTableCell22";
        xrTableCell22.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        xrTableCell22.TextFormatString = "{0:n2}";
        xrTableCell22.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        xrTableCell22.Weight = 3.9D;
        xrTableCell22.WordWrap = false;
        // 
        // xrTableRow10
        // 
        xrTableRow10.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell23, xrTableCell24 });
        xrTableRow10.Name = "xrTableRow10";
        xrTableRow10.StylePriority.UseTextAlignment = false;
        xrTableRow10.Weight = 0.6D;
        // 
        // xrTableCell23
        // 
        xrTableCell23.Font = new DevExpress.Drawing.DXFont("Times New Roman", 9F, DevExpress.Drawing.DXFontStyle.Bold);
        xrTableCell23.Multiline = true;
        xrTableCell23.Name = "xrTableCell23";
        xrTableCell23.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 2, 0, 0, 100F);
        xrTableCell23.StylePriority.UseFont = false;
        xrTableCell23.StylePriority.UsePadding = false;
        xrTableCell23.Weight = 5.8263239991191245D;
        // 
        // xrTableCell24
        // 
        xrTableCell24.Multiline = true;
        xrTableCell24.Name = "xrTableCell24";
        xrTableCell24.Weight = 3.9D;
        // 
        // xrTableRow11
        // 
        xrTableRow11.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell25, xrTableCell26, xrTableCell27, xrTableCell28, xrTableCell29 });
        xrTableRow11.Font = new DevExpress.Drawing.DXFont("Times New Roman", 9F, DevExpress.Drawing.DXFontStyle.Bold);
        xrTableRow11.Name = "xrTableRow11";
        xrTableRow11.StylePriority.UseFont = false;
        xrTableRow11.StylePriority.UseTextAlignment = false;
        xrTableRow11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        xrTableRow11.Weight = 1.5D;
        // 
        // xrTableCell25
        // 
        xrTableCell25.Font = new DevExpress.Drawing.DXFont("Times New Roman", 9F, DevExpress.Drawing.DXFontStyle.Bold);
        xrTableCell25.Multiline = true;
        xrTableCell25.Name = "xrTableCell25";
        xrTableCell25.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 2, 0, 0, 100F);
        xrTableCell25.StylePriority.UseFont = false;
        xrTableCell25.StylePriority.UsePadding = false;
        xrTableCell25.Text = "Item 7";
        xrTableCell25.Weight = 5.8263239991191245D;
        // 
        // xrTableCell26
        // 
        xrTableCell26.BackColor = System.Drawing.Color.Gainsboro;
        xrTableCell26.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
        xrTableCell26.Multiline = true;
        xrTableCell26.Name = "xrTableCell26";
        xrTableCell26.StylePriority.UseBackColor = false;
        xrTableCell26.StylePriority.UseBorders = false;
        xrTableCell26.StylePriority.UseTextAlignment = false;
        xrTableCell26.Text = "Column B";
        xrTableCell26.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
        xrTableCell26.Weight = 0.95D;
        // 
        // xrTableCell27
        // 
        xrTableCell27.BackColor = System.Drawing.Color.Gainsboro;
        xrTableCell27.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
        xrTableCell27.Multiline = true;
        xrTableCell27.Name = "xrTableCell27";
        xrTableCell27.StylePriority.UseBackColor = false;
        xrTableCell27.StylePriority.UseBorders = false;
        xrTableCell27.StylePriority.UseTextAlignment = false;
        xrTableCell27.Text = "Column C";
        xrTableCell27.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
        xrTableCell27.Weight = 0.95D;
        // 
        // xrTableCell28
        // 
        xrTableCell28.BackColor = System.Drawing.Color.Gainsboro;
        xrTableCell28.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
        xrTableCell28.Multiline = true;
        xrTableCell28.Name = "xrTableCell28";
        xrTableCell28.StylePriority.UseBackColor = false;
        xrTableCell28.StylePriority.UseBorders = false;
        xrTableCell28.StylePriority.UseTextAlignment = false;
        xrTableCell28.Text = "Column D";
        xrTableCell28.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
        xrTableCell28.Weight = 0.85D;
        // 
        // xrTableCell29
        // 
        xrTableCell29.Multiline = true;
        xrTableCell29.Name = "xrTableCell29";
        xrTableCell29.Weight = 1.15D;
        // 
        // xrTableRow12
        // 
        xrTableRow12.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell30, xrTableCell31, xrTableCell32, xrTableCell33, xrTableCell34 });
        xrTableRow12.Name = "xrTableRow12";
        xrTableRow12.StylePriority.UseTextAlignment = false;
        xrTableRow12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
        xrTableRow12.Weight = 1D;
        // 
        // xrTableCell30
        // 
        xrTableCell30.Font = new DevExpress.Drawing.DXFont("Times New Roman", 9F, DevExpress.Drawing.DXFontStyle.Bold);
        xrTableCell30.Multiline = true;
        xrTableCell30.Name = "xrTableCell30";
        xrTableCell30.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 2, 0, 0, 100F);
        xrTableCell30.StylePriority.UseFont = false;
        xrTableCell30.StylePriority.UsePadding = false;
        xrTableCell30.Weight = 5.8263239991191245D;
        // 
        // xrTableCell31
        // 
        xrTableCell31.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
        xrTableCell31.CanGrow = false;
        xrTableCell31.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Value08]") });
        xrTableCell31.Name = "xrTableCell31";
        xrTableCell31.StylePriority.UseBorders = false;
        xrTableCell31.Text = "xrTableCell31";
        xrTableCell31.TextFormatString = "{0:n1}";
        xrTableCell31.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        xrTableCell31.Weight = 0.95D;
        xrTableCell31.WordWrap = false;
        // 
        // xrTableCell32
        // 
        xrTableCell32.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
        xrTableCell32.CanGrow = false;
        xrTableCell32.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Value09]") });
        xrTableCell32.Name = "xrTableCell32";
        xrTableCell32.StylePriority.UseBorders = false;
        xrTableCell32.Text = "xrTableCell32";
        xrTableCell32.TextFormatString = "{0:n1}";
        xrTableCell32.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        xrTableCell32.Weight = 0.95D;
        xrTableCell32.WordWrap = false;
        // 
        // xrTableCell33
        // 
        xrTableCell33.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
        xrTableCell33.CanGrow = false;
        xrTableCell33.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Value10]") });
        xrTableCell33.Name = "xrTableCell33";
        xrTableCell33.StylePriority.UseBorders = false;
        xrTableCell33.Text = "xrTableCell33";
        xrTableCell33.TextFormatString = "{0:n1}";
        xrTableCell33.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        xrTableCell33.Weight = 0.75D;
        xrTableCell33.WordWrap = false;
        // 
        // xrTableCell34
        // 
        xrTableCell34.Multiline = true;
        xrTableCell34.Name = "xrTableCell34";
        xrTableCell34.Weight = 1.15D;
        // 
        // xrTableRow13
        // 
        xrTableRow13.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell35, xrTableCell36 });
        xrTableRow13.Name = "xrTableRow13";
        xrTableRow13.StylePriority.UseTextAlignment = false;
        xrTableRow13.Weight = 0.6D;
        // 
        // xrTableCell35
        // 
        xrTableCell35.Font = new DevExpress.Drawing.DXFont("Times New Roman", 9F, DevExpress.Drawing.DXFontStyle.Bold);
        xrTableCell35.Multiline = true;
        xrTableCell35.Name = "xrTableCell35";
        xrTableCell35.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 2, 0, 0, 100F);
        xrTableCell35.StylePriority.UseFont = false;
        xrTableCell35.StylePriority.UsePadding = false;
        xrTableCell35.Weight = 5.8263239991191245D;
        // 
        // xrTableCell36
        // 
        xrTableCell36.Multiline = true;
        xrTableCell36.Name = "xrTableCell36";
        xrTableCell36.Weight = 3.9D;
        // 
        // xrTableRow14
        // 
        xrTableRow14.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell37, xrTableCell38, xrTableCell39, xrTableCell40, xrTableCell41 });
        xrTableRow14.Font = new DevExpress.Drawing.DXFont("Times New Roman", 9F, DevExpress.Drawing.DXFontStyle.Bold);
        xrTableRow14.Name = "xrTableRow14";
        xrTableRow14.StylePriority.UseFont = false;
        xrTableRow14.StylePriority.UseTextAlignment = false;
        xrTableRow14.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        xrTableRow14.Weight = 1.3D;
        // 
        // xrTableCell37
        // 
        xrTableCell37.Font = new DevExpress.Drawing.DXFont("Times New Roman", 9F, DevExpress.Drawing.DXFontStyle.Bold);
        xrTableCell37.Multiline = true;
        xrTableCell37.Name = "xrTableCell37";
        xrTableCell37.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 2, 0, 0, 100F);
        xrTableCell37.StylePriority.UseFont = false;
        xrTableCell37.StylePriority.UsePadding = false;
        xrTableCell37.Text = "Item 8";
        xrTableCell37.Weight = 5.8263239991191245D;
        // 
        // xrTableCell38
        // 
        xrTableCell38.BackColor = System.Drawing.Color.Gainsboro;
        xrTableCell38.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
        xrTableCell38.Multiline = true;
        xrTableCell38.Name = "xrTableCell38";
        xrTableCell38.StylePriority.UseBackColor = false;
        xrTableCell38.StylePriority.UseBorders = false;
        xrTableCell38.Weight = 0.95D;
        // 
        // xrTableCell39
        // 
        xrTableCell39.BackColor = System.Drawing.Color.Gainsboro;
        xrTableCell39.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
        xrTableCell39.Multiline = true;
        xrTableCell39.Name = "xrTableCell39";
        xrTableCell39.StylePriority.UseBackColor = false;
        xrTableCell39.StylePriority.UseBorders = false;
        xrTableCell39.StylePriority.UseTextAlignment = false;
        xrTableCell39.Text = "Column B";
        xrTableCell39.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
        xrTableCell39.Weight = 0.97D;
        // 
        // xrTableCell40
        // 
        xrTableCell40.BackColor = System.Drawing.Color.Gainsboro;
        xrTableCell40.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
        xrTableCell40.Multiline = true;
        xrTableCell40.Name = "xrTableCell40";
        xrTableCell40.StylePriority.UseBackColor = false;
        xrTableCell40.StylePriority.UseBorders = false;
        xrTableCell40.StylePriority.UseTextAlignment = false;
        xrTableCell40.Text = "Column D";
        xrTableCell40.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
        xrTableCell40.Weight = 0.97D;
        // 
        // xrTableCell41
        // 
        xrTableCell41.Multiline = true;
        xrTableCell41.Name = "xrTableCell41";
        xrTableCell41.Weight = 1.25D;
        // 
        // xrTableRow15
        // 
        xrTableRow15.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell42, xrTableCell43, xrTableCell44, xrTableCell45, xrTableCell46 });
        xrTableRow15.Name = "xrTableRow15";
        xrTableRow15.StylePriority.UseTextAlignment = false;
        xrTableRow15.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
        xrTableRow15.Weight = 1D;
        // 
        // xrTableCell42
        // 
        xrTableCell42.Font = new DevExpress.Drawing.DXFont("Times New Roman", 9F, DevExpress.Drawing.DXFontStyle.Bold);
        xrTableCell42.Multiline = true;
        xrTableCell42.Name = "xrTableCell42";
        xrTableCell42.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 2, 0, 0, 100F);
        xrTableCell42.StylePriority.UseFont = false;
        xrTableCell42.StylePriority.UsePadding = false;
        xrTableCell42.Weight = 5.8263239991191245D;
        // 
        // xrTableCell43
        // 
        xrTableCell43.Multiline = true;
        xrTableCell43.Name = "xrTableCell43";
        xrTableCell43.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 2, 0, 0, 100F);
        xrTableCell43.StylePriority.UsePadding = false;
        xrTableCell43.StylePriority.UseTextAlignment = false;
        xrTableCell43.Text = "Item 9";
        xrTableCell43.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        xrTableCell43.Weight = 0.95D;
        // 
        // xrTableCell44
        // 
        xrTableCell44.CanGrow = false;
        xrTableCell44.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Value11]") });
        xrTableCell44.Name = "xrTableCell44";
        xrTableCell44.Text = "xrTableCell44";
        xrTableCell44.TextFormatString = "{0:n1}";
        xrTableCell44.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        xrTableCell44.Weight = 0.97D;
        xrTableCell44.WordWrap = false;
        // 
        // xrTableCell45
        // 
        xrTableCell45.CanGrow = false;
        xrTableCell45.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Value12]") });
        xrTableCell45.Name = "xrTableCell45";
        xrTableCell45.Text = "xrTableCell45";
        xrTableCell45.TextFormatString = "{0:n1}";
        xrTableCell45.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        xrTableCell45.Weight = 0.93D;
        xrTableCell45.WordWrap = false;
        // 
        // xrTableCell46
        // 
        xrTableCell46.Multiline = true;
        xrTableCell46.Name = "xrTableCell46";
        xrTableCell46.Weight = 1.05D;
        // 
        // xrTableRow16
        // 
        xrTableRow16.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell47, xrTableCell48, xrTableCell49, xrTableCell50, xrTableCell51 });
        xrTableRow16.Name = "xrTableRow16";
        xrTableRow16.StylePriority.UseTextAlignment = false;
        xrTableRow16.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
        xrTableRow16.Weight = 1.4D;
        // 
        // xrTableCell47
        // 
        xrTableCell47.Font = new DevExpress.Drawing.DXFont("Times New Roman", 9F, DevExpress.Drawing.DXFontStyle.Bold);
        xrTableCell47.Multiline = true;
        xrTableCell47.Name = "xrTableCell47";
        xrTableCell47.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 2, 0, 0, 100F);
        xrTableCell47.StylePriority.UseFont = false;
        xrTableCell47.StylePriority.UsePadding = false;
        xrTableCell47.Weight = 5.8263239991191245D;
        // 
        // xrTableCell48
        // 
        xrTableCell48.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
        xrTableCell48.Multiline = true;
        xrTableCell48.Name = "xrTableCell48";
        xrTableCell48.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 2, 0, 0, 100F);
        xrTableCell48.StylePriority.UseBorders = false;
        xrTableCell48.StylePriority.UsePadding = false;
        xrTableCell48.StylePriority.UseTextAlignment = false;
        xrTableCell48.Text = "Item 10";
        xrTableCell48.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        xrTableCell48.Weight = 0.95D;
        // 
        // xrTableCell49
        // 
        xrTableCell49.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
        xrTableCell49.CanGrow = false;
        xrTableCell49.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Value13]") });
        xrTableCell49.Name = "xrTableCell49";
        xrTableCell49.StylePriority.UseBorders = false;
        xrTableCell49.Text = "xrTableCell49";
        xrTableCell49.TextFormatString = "{0:n1}";
        xrTableCell49.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        xrTableCell49.Weight = 0.97D;
        xrTableCell49.WordWrap = false;
        // 
        // xrTableCell50
        // 
        xrTableCell50.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
        xrTableCell50.CanGrow = false;
        xrTableCell50.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Value14]") });
        xrTableCell50.Name = "xrTableCell50";
        xrTableCell50.StylePriority.UseBorders = false;
        xrTableCell50.Text = "xrTableCell50";
        xrTableCell50.TextFormatString = "{0:n1}";
        xrTableCell50.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        xrTableCell50.Weight = 0.93D;
        xrTableCell50.WordWrap = false;
        // 
        // xrTableCell51
        // 
        xrTableCell51.Multiline = true;
        xrTableCell51.Name = "xrTableCell51";
        xrTableCell51.Weight = 1.05D;
        // 
        // objectDataSource
        // 
        objectDataSource.DataSource = typeof(Jaldevo.Tramper.ViewModel.Vessel.VesselPerformanceVM);
        objectDataSource.Name = "objectDataSource";
        // 
        // SeaConsumption
        // 
        SeaConsumption.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { Detail2, ReportHeader1, ReportFooter1 });
        SeaConsumption.DataMember = "SeaConsumption";
        SeaConsumption.DataSource = objectDataSource;
        SeaConsumption.Level = 1;
        SeaConsumption.Name = "SeaConsumption";
        SeaConsumption.ReportPrintOptions.PrintOnEmptyDataSource = false;
        // 
        // Detail2
        // 
        Detail2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrTable2 });
        Detail2.HeightF = 25F;
        Detail2.Name = "Detail2";
        // 
        // xrTable2
        // 
        xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(3F, 3F);
        xrTable2.Name = "xrTable2";
        xrTable2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
        xrTable2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { xrTableRow17 });
        xrTable2.SizeF = new System.Drawing.SizeF(790F, 25F);
        // 
        // xrTableRow17
        // 
        xrTableRow17.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell52, xrTableCell53, xrTableCell54, xrTableCell55, xrTableCell56 });
        xrTableRow17.Name = "xrTableRow17";
        xrTableRow17.StylePriority.UseTextAlignment = false;
        xrTableRow17.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
        xrTableRow17.Weight = 1D;
        // 
        // xrTableCell52
        // 
        xrTableCell52.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Value15]") });
        xrTableCell52.Font = new DevExpress.Drawing.DXFont("Times New Roman", 9F, DevExpress.Drawing.DXFontStyle.Bold);
        xrTableCell52.Multiline = true;
        xrTableCell52.Name = "xrTableCell52";
        xrTableCell52.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 10, 0, 0, 100F);
        xrTableCell52.StylePriority.UseFont = false;
        xrTableCell52.StylePriority.UsePadding = false;
        xrTableCell52.StylePriority.UseTextAlignment = false;
        xrTableCell52.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
        xrTableCell52.Weight = 5.8263239991191245D;
        // 
        // xrTableCell53
        // 
        xrTableCell53.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Value16]") });
        xrTableCell53.Multiline = true;
        xrTableCell53.Name = "xrTableCell53";
        xrTableCell53.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 2, 0, 0, 100F);
        xrTableCell53.StylePriority.UsePadding = false;
        xrTableCell53.StylePriority.UseTextAlignment = false;
        xrTableCell53.Text = "xrTableCell53";
        xrTableCell53.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        xrTableCell53.Weight = 0.95D;
        // 
        // xrTableCell54
        // 
        xrTableCell54.CanGrow = false;
        xrTableCell54.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Value17]") });
        xrTableCell54.Name = "xrTableCell54";
        xrTableCell54.Text = "xrTableCell44";
        xrTableCell54.TextFormatString = "{0:n0}";
        xrTableCell54.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        xrTableCell54.Weight = 0.97D;
        xrTableCell54.WordWrap = false;
        // 
        // xrTableCell55
        // 
        xrTableCell55.CanGrow = false;
        xrTableCell55.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Value18]") });
        xrTableCell55.Name = "xrTableCell55";
        xrTableCell55.Text = "xrTableCell45";
        xrTableCell55.TextFormatString = "{0:n0}";
        xrTableCell55.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        xrTableCell55.Weight = 0.97D;
        xrTableCell55.WordWrap = false;
        // 
        // xrTableCell56
        // 
        xrTableCell56.Multiline = true;
        xrTableCell56.Name = "xrTableCell56";
        xrTableCell56.Weight = 1.05D;
        // 
        // ReportHeader1
        // 
        ReportHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrTable3 });
        ReportHeader1.HeightF = 25F;
        ReportHeader1.Name = "ReportHeader1";
        // 
        // xrTable3
        // 
        xrTable3.LocationFloat = new DevExpress.Utils.PointFloat(3F, 3F);
        xrTable3.Name = "xrTable3";
        xrTable3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
        xrTable3.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { xrTableRow18 });
        xrTable3.SizeF = new System.Drawing.SizeF(790F, 25F);
        // 
        // xrTableRow18
        // 
        xrTableRow18.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell57, xrTableCell58, xrTableCell59, xrTableCell60, xrTableCell61 });
        xrTableRow18.Font = new DevExpress.Drawing.DXFont("Times New Roman", 9F, DevExpress.Drawing.DXFontStyle.Bold);
        xrTableRow18.Name = "xrTableRow18";
        xrTableRow18.StylePriority.UseFont = false;
        xrTableRow18.StylePriority.UseTextAlignment = false;
        xrTableRow18.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
        xrTableRow18.Weight = 2D;
        // 
        // xrTableCell57
        // 
        xrTableCell57.Multiline = true;
        xrTableCell57.Name = "xrTableCell57";
        xrTableCell57.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 2, 0, 0, 100F);
        xrTableCell57.StylePriority.UsePadding = false;
        xrTableCell57.StylePriority.UseTextAlignment = false;
        xrTableCell57.Text = "Item 11";
        xrTableCell57.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        xrTableCell57.Weight = 5.7D;
        // 
        // xrTableCell58
        // 
        xrTableCell58.BackColor = System.Drawing.Color.Gainsboro;
        xrTableCell58.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
        xrTableCell58.Multiline = true;
        xrTableCell58.Name = "xrTableCell58";
        xrTableCell58.StylePriority.UseBackColor = false;
        xrTableCell58.StylePriority.UseBorders = false;
        xrTableCell58.Text = "Column A";
        xrTableCell58.Weight = 0.98D;
        // 
        // xrTableCell59
        // 
        xrTableCell59.BackColor = System.Drawing.Color.Gainsboro;
        xrTableCell59.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
        xrTableCell59.Multiline = true;
        xrTableCell59.Name = "xrTableCell59";
        xrTableCell59.StylePriority.UseBackColor = false;
        xrTableCell59.StylePriority.UseBorders = false;
        xrTableCell59.Text = "Column B";
        xrTableCell59.Weight = 0.96D;
        // 
        // xrTableCell60
        // 
        xrTableCell60.BackColor = System.Drawing.Color.Gainsboro;
        xrTableCell60.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
        xrTableCell60.Multiline = true;
        xrTableCell60.Name = "xrTableCell60";
        xrTableCell60.StylePriority.UseBackColor = false;
        xrTableCell60.StylePriority.UseBorders = false;
        xrTableCell60.Text = "Column D";
        xrTableCell60.Weight = 0.98D;
        // 
        // xrTableCell61
        // 
        xrTableCell61.Multiline = true;
        xrTableCell61.Name = "xrTableCell61";
        xrTableCell61.Weight = 1.2D;
        // 
        // ReportFooter1
        // 
        ReportFooter1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrTable4 });
        ReportFooter1.HeightF = 30F;
        ReportFooter1.Name = "ReportFooter1";
        // 
        // xrTable4
        // 
        xrTable4.LocationFloat = new DevExpress.Utils.PointFloat(3F, 3F);
        xrTable4.Name = "xrTable4";
        xrTable4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
        xrTable4.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { xrTableRow19 });
        xrTable4.SizeF = new System.Drawing.SizeF(790F, 30F);
        // 
        // xrTableRow19
        // 
        xrTableRow19.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell62, xrTableCell63, xrTableCell64, xrTableCell65, xrTableCell66 });
        xrTableRow19.Name = "xrTableRow19";
        xrTableRow19.StylePriority.UseTextAlignment = false;
        xrTableRow19.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
        xrTableRow19.Weight = 1.25D;
        // 
        // xrTableCell62
        // 
        xrTableCell62.Font = new DevExpress.Drawing.DXFont("Times New Roman", 9F, DevExpress.Drawing.DXFontStyle.Bold);
        xrTableCell62.Multiline = true;
        xrTableCell62.Name = "xrTableCell62";
        xrTableCell62.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 8, 0, 0, 100F);
        xrTableCell62.StylePriority.UseFont = false;
        xrTableCell62.StylePriority.UsePadding = false;
        xrTableCell62.Weight = 5.8263239991191245D;
        // 
        // xrTableCell63
        // 
        xrTableCell63.Borders = DevExpress.XtraPrinting.BorderSide.Top;
        xrTableCell63.Multiline = true;
        xrTableCell63.Name = "xrTableCell63";
        xrTableCell63.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 2, 0, 0, 100F);
        xrTableCell63.StylePriority.UseBorders = false;
        xrTableCell63.StylePriority.UsePadding = false;
        xrTableCell63.StylePriority.UseTextAlignment = false;
        xrTableCell63.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        xrTableCell63.Weight = 0.95D;
        // 
        // xrTableCell64
        // 
        xrTableCell64.Borders = DevExpress.XtraPrinting.BorderSide.Top;
        xrTableCell64.CanGrow = false;
        xrTableCell64.Name = "xrTableCell64";
        xrTableCell64.StylePriority.UseBorders = false;
        xrTableCell64.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        xrTableCell64.Weight = 0.97D;
        xrTableCell64.WordWrap = false;
        // 
        // xrTableCell65
        // 
        xrTableCell65.Borders = DevExpress.XtraPrinting.BorderSide.Top;
        xrTableCell65.CanGrow = false;
        xrTableCell65.Name = "xrTableCell65";
        xrTableCell65.StylePriority.UseBorders = false;
        xrTableCell65.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        xrTableCell65.Weight = 0.93D;
        xrTableCell65.WordWrap = false;
        // 
        // xrTableCell66
        // 
        xrTableCell66.Multiline = true;
        xrTableCell66.Name = "xrTableCell66";
        xrTableCell66.Weight = 1.05D;
        // 
        // DetailReport1
        // 
        DetailReport1.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { Detail3 });
        DetailReport1.DataSource = objectDataSource;
        DetailReport1.Level = 2;
        DetailReport1.Name = "DetailReport1";
        // 
        // Detail3
        // 
        Detail3.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrTable5 });
        Detail3.HeightF = 15F;
        Detail3.Name = "Detail3";
        // 
        // xrTable5
        // 
        xrTable5.LocationFloat = new DevExpress.Utils.PointFloat(3F, 3F);
        xrTable5.Name = "xrTable5";
        xrTable5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
        xrTable5.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { xrTableRow20, xrTableRow21 });
        xrTable5.SizeF = new System.Drawing.SizeF(790F, 117.633331F);
        // 
        // xrTableRow20
        // 
        xrTableRow20.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell67, xrTableCell68, xrTableCell69, xrTableCell70, xrTableCell71 });
        xrTableRow20.Font = new DevExpress.Drawing.DXFont("Times New Roman", 9F, DevExpress.Drawing.DXFontStyle.Bold);
        xrTableRow20.Name = "xrTableRow20";
        xrTableRow20.StylePriority.UseFont = false;
        xrTableRow20.StylePriority.UseTextAlignment = false;
        xrTableRow20.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        xrTableRow20.Weight = 1.6D;
        // 
        // xrTableCell67
        // 
        xrTableCell67.Font = new DevExpress.Drawing.DXFont("Times New Roman", 9F, DevExpress.Drawing.DXFontStyle.Bold);
        xrTableCell67.Multiline = true;
        xrTableCell67.Name = "xrTableCell67";
        xrTableCell67.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 2, 0, 0, 100F);
        xrTableCell67.StylePriority.UseFont = false;
        xrTableCell67.StylePriority.UsePadding = false;
        xrTableCell67.Text = "Item 12";
        xrTableCell67.Weight = 5.8263239991191245D;
        // 
        // xrTableCell68
        // 
        xrTableCell68.BackColor = System.Drawing.Color.Gainsboro;
        xrTableCell68.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
        xrTableCell68.Multiline = true;
        xrTableCell68.Name = "xrTableCell68";
        xrTableCell68.StylePriority.UseBackColor = false;
        xrTableCell68.StylePriority.UseBorders = false;
        xrTableCell68.StylePriority.UseTextAlignment = false;
        xrTableCell68.Text = "Column B";
        xrTableCell68.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
        xrTableCell68.Weight = 0.95D;
        // 
        // xrTableCell69
        // 
        xrTableCell69.BackColor = System.Drawing.Color.Gainsboro;
        xrTableCell69.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
        xrTableCell69.Multiline = true;
        xrTableCell69.Name = "xrTableCell69";
        xrTableCell69.StylePriority.UseBackColor = false;
        xrTableCell69.StylePriority.UseBorders = false;
        xrTableCell69.StylePriority.UseTextAlignment = false;
        xrTableCell69.Text = "Column C";
        xrTableCell69.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
        xrTableCell69.Weight = 0.95D;
        // 
        // xrTableCell70
        // 
        xrTableCell70.BackColor = System.Drawing.Color.Gainsboro;
        xrTableCell70.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
        xrTableCell70.Multiline = true;
        xrTableCell70.Name = "xrTableCell70";
        xrTableCell70.StylePriority.UseBackColor = false;
        xrTableCell70.StylePriority.UseBorders = false;
        xrTableCell70.StylePriority.UseTextAlignment = false;
        xrTableCell70.Text = "Column D";
        xrTableCell70.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
        xrTableCell70.Weight = 0.75D;
        // 
        // xrTableCell71
        // 
        xrTableCell71.Multiline = true;
        xrTableCell71.Name = "xrTableCell71";
        xrTableCell71.Weight = 1.15D;
        // 
        // xrTableRow21
        // 
        xrTableRow21.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell72, xrTableCell73, xrTableCell74, xrTableCell75, xrTableCell76 });
        xrTableRow21.Name = "xrTableRow21";
        xrTableRow21.StylePriority.UseTextAlignment = false;
        xrTableRow21.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
        xrTableRow21.Weight = 1D;
        // 
        // xrTableCell72
        // 
        xrTableCell72.Font = new DevExpress.Drawing.DXFont("Times New Roman", 9F, DevExpress.Drawing.DXFontStyle.Bold);
        xrTableCell72.Multiline = true;
        xrTableCell72.Name = "xrTableCell72";
        xrTableCell72.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 2, 0, 0, 100F);
        xrTableCell72.StylePriority.UseFont = false;
        xrTableCell72.StylePriority.UsePadding = false;
        xrTableCell72.Weight = 5.8263239991191245D;
        // 
        // xrTableCell73
        // 
        xrTableCell73.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
        xrTableCell73.CanGrow = false;
        xrTableCell73.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Value19]") });
        xrTableCell73.Name = "xrTableCell73";
        xrTableCell73.StylePriority.UseBorders = false;
        xrTableCell73.Text = "xrTableCell31";
        xrTableCell73.TextFormatString = "{0:n1}";
        xrTableCell73.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        xrTableCell73.Weight = 0.95D;
        xrTableCell73.WordWrap = false;
        // 
        // xrTableCell74
        // 
        xrTableCell74.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
        xrTableCell74.CanGrow = false;
        xrTableCell74.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Value20]") });
        xrTableCell74.Name = "xrTableCell74";
        xrTableCell74.StylePriority.UseBorders = false;
        xrTableCell74.Text = "xrTableCell32";
        xrTableCell74.TextFormatString = "{0:n1}";
        xrTableCell74.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        xrTableCell74.Weight = 0.95D;
        xrTableCell74.WordWrap = false;
        // 
        // xrTableCell75
        // 
        xrTableCell75.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
        xrTableCell75.CanGrow = false;
        xrTableCell75.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Value21]") });
        xrTableCell75.Name = "xrTableCell75";
        xrTableCell75.StylePriority.UseBorders = false;
        xrTableCell75.Text = "xrTableCell33";
        xrTableCell75.TextFormatString = "{0:n1}";
        xrTableCell75.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        xrTableCell75.Weight = 0.95D;
        xrTableCell75.WordWrap = false;
        // 
        // xrTableCell76
        // 
        xrTableCell76.Multiline = true;
        xrTableCell76.Name = "xrTableCell76";
        xrTableCell76.Weight = 1.15D;
        // 
        // PortConsumption
        // 
        PortConsumption.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { Detail4, ReportHeader2, ReportFooter2 });
        PortConsumption.DataMember = "SeaConsumption";
        PortConsumption.DataSource = objectDataSource;
        PortConsumption.Level = 3;
        PortConsumption.Name = "PortConsumption";
        PortConsumption.ReportPrintOptions.PrintOnEmptyDataSource = false;
        // 
        // Detail4
        // 
        Detail4.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrTable6 });
        Detail4.HeightF = 25F;
        Detail4.Name = "Detail4";
        // 
        // xrTable6
        // 
        xrTable6.LocationFloat = new DevExpress.Utils.PointFloat(3F, 3F);
        xrTable6.Name = "xrTable6";
        xrTable6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
        xrTable6.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { xrTableRow22 });
        xrTable6.SizeF = new System.Drawing.SizeF(790F, 25F);
        // 
        // xrTableRow22
        // 
        xrTableRow22.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell77, xrTableCell78, xrTableCell79, xrTableCell80, xrTableCell81 });
        xrTableRow22.Name = "xrTableRow22";
        xrTableRow22.StylePriority.UseTextAlignment = false;
        xrTableRow22.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
        xrTableRow22.Weight = 1D;
        // 
        // xrTableCell77
        // 
        xrTableCell77.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Value15]") });
        xrTableCell77.Font = new DevExpress.Drawing.DXFont("Times New Roman", 9F, DevExpress.Drawing.DXFontStyle.Bold);
        xrTableCell77.Multiline = true;
        xrTableCell77.Name = "xrTableCell77";
        xrTableCell77.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 8, 0, 0, 100F);
        xrTableCell77.StylePriority.UseFont = false;
        xrTableCell77.StylePriority.UsePadding = false;
        xrTableCell77.StylePriority.UseTextAlignment = false;
        xrTableCell77.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
        xrTableCell77.Weight = 5.8263239991191245D;
        // 
        // xrTableCell78
        // 
        xrTableCell78.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Value16]") });
        xrTableCell78.Multiline = true;
        xrTableCell78.Name = "xrTableCell78";
        xrTableCell78.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 2, 0, 0, 100F);
        xrTableCell78.StylePriority.UsePadding = false;
        xrTableCell78.StylePriority.UseTextAlignment = false;
        xrTableCell78.Text = "xrTableCell53";
        xrTableCell78.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        xrTableCell78.Weight = 0.95D;
        // 
        // xrTableCell79
        // 
        xrTableCell79.CanGrow = false;
        xrTableCell79.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Value22]") });
        xrTableCell79.Name = "xrTableCell79";
        xrTableCell79.Text = "xrTableCell44";
        xrTableCell79.TextFormatString = "{0:n0}";
        xrTableCell79.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        xrTableCell79.Weight = 0.97D;
        xrTableCell79.WordWrap = false;
        // 
        // xrTableCell80
        // 
        xrTableCell80.CanGrow = false;
        xrTableCell80.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Value23]") });
        xrTableCell80.Name = "xrTableCell80";
        xrTableCell80.Text = "xrTableCell45";
        xrTableCell80.TextFormatString = "{0:n0}";
        xrTableCell80.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        xrTableCell80.Weight = 0.93D;
        xrTableCell80.WordWrap = false;
        // 
        // xrTableCell81
        // 
        xrTableCell81.Multiline = true;
        xrTableCell81.Name = "xrTableCell81";
        xrTableCell81.Weight = 1.05D;
        // 
        // ReportHeader2
        // 
        ReportHeader2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrTable7 });
        ReportHeader2.HeightF = 25F;
        ReportHeader2.Name = "ReportHeader2";
        // 
        // xrTable7
        // 
        xrTable7.LocationFloat = new DevExpress.Utils.PointFloat(3F, 3F);
        xrTable7.Name = "xrTable7";
        xrTable7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
        xrTable7.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { xrTableRow23 });
        xrTable7.SizeF = new System.Drawing.SizeF(790F, 25F);
        // 
        // xrTableRow23
        // 
        xrTableRow23.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell82, xrTableCell83, xrTableCell84, xrTableCell85, xrTableCell86 });
        xrTableRow23.Font = new DevExpress.Drawing.DXFont("Times New Roman", 9F, DevExpress.Drawing.DXFontStyle.Bold);
        xrTableRow23.Name = "xrTableRow23";
        xrTableRow23.StylePriority.UseFont = false;
        xrTableRow23.StylePriority.UseTextAlignment = false;
        xrTableRow23.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
        xrTableRow23.Weight = 2D;
        // 
        // xrTableCell82
        // 
        xrTableCell82.Multiline = true;
        xrTableCell82.Name = "xrTableCell82";
        xrTableCell82.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 2, 0, 0, 100F);
        xrTableCell82.StylePriority.UsePadding = false;
        xrTableCell82.StylePriority.UseTextAlignment = false;
        xrTableCell82.Text = "Item 13";
        xrTableCell82.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        xrTableCell82.Weight = 5.7D;
        // 
        // xrTableCell83
        // 
        xrTableCell83.BackColor = System.Drawing.Color.Gainsboro;
        xrTableCell83.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
        xrTableCell83.Multiline = true;
        xrTableCell83.Name = "xrTableCell83";
        xrTableCell83.StylePriority.UseBackColor = false;
        xrTableCell83.StylePriority.UseBorders = false;
        xrTableCell83.Text = "Column A";
        xrTableCell83.Weight = 0.98D;
        // 
        // xrTableCell84
        // 
        xrTableCell84.BackColor = System.Drawing.Color.Gainsboro;
        xrTableCell84.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
        xrTableCell84.Multiline = true;
        xrTableCell84.Name = "xrTableCell84";
        xrTableCell84.StylePriority.UseBackColor = false;
        xrTableCell84.StylePriority.UseBorders = false;
        xrTableCell84.Text = "Column B";
        xrTableCell84.Weight = 0.96D;
        // 
        // xrTableCell85
        // 
        xrTableCell85.BackColor = System.Drawing.Color.Gainsboro;
        xrTableCell85.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
        xrTableCell85.Multiline = true;
        xrTableCell85.Name = "xrTableCell85";
        xrTableCell85.StylePriority.UseBackColor = false;
        xrTableCell85.StylePriority.UseBorders = false;
        xrTableCell85.Text = "Column D";
        xrTableCell85.Weight = 0.96D;
        // 
        // xrTableCell86
        // 
        xrTableCell86.Multiline = true;
        xrTableCell86.Name = "xrTableCell86";
        xrTableCell86.Weight = 1.17D;
        // 
        // ReportFooter2
        // 
        ReportFooter2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrTable8 });
        ReportFooter2.HeightF = 30F;
        ReportFooter2.Name = "ReportFooter2";
        // 
        // xrTable8
        // 
        xrTable8.LocationFloat = new DevExpress.Utils.PointFloat(3F, 3F);
        xrTable8.Name = "xrTable8";
        xrTable8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
        xrTable8.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { xrTableRow24 });
        xrTable8.SizeF = new System.Drawing.SizeF(790F, 27F);
        // 
        // xrTableRow24
        // 
        xrTableRow24.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell87, xrTableCell88, xrTableCell89, xrTableCell90, xrTableCell91 });
        xrTableRow24.Name = "xrTableRow24";
        xrTableRow24.StylePriority.UseTextAlignment = false;
        xrTableRow24.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
        xrTableRow24.Weight = 1.25D;
        // 
        // xrTableCell87
        // 
        xrTableCell87.Font = new DevExpress.Drawing.DXFont("Times New Roman", 9F, DevExpress.Drawing.DXFontStyle.Bold);
        xrTableCell87.Multiline = true;
        xrTableCell87.Name = "xrTableCell87";
        xrTableCell87.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 8, 0, 0, 100F);
        xrTableCell87.StylePriority.UseFont = false;
        xrTableCell87.StylePriority.UsePadding = false;
        xrTableCell87.Weight = 5.8263239991191245D;
        // 
        // xrTableCell88
        // 
        xrTableCell88.Borders = DevExpress.XtraPrinting.BorderSide.Top;
        xrTableCell88.Multiline = true;
        xrTableCell88.Name = "xrTableCell88";
        xrTableCell88.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 2, 0, 0, 100F);
        xrTableCell88.StylePriority.UseBorders = false;
        xrTableCell88.StylePriority.UsePadding = false;
        xrTableCell88.StylePriority.UseTextAlignment = false;
        xrTableCell88.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        xrTableCell88.Weight = 0.95D;
        // 
        // xrTableCell89
        // 
        xrTableCell89.Borders = DevExpress.XtraPrinting.BorderSide.Top;
        xrTableCell89.CanGrow = false;
        xrTableCell89.Name = "xrTableCell89";
        xrTableCell89.StylePriority.UseBorders = false;
        xrTableCell89.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        xrTableCell89.Weight = 0.97D;
        xrTableCell89.WordWrap = false;
        // 
        // xrTableCell90
        // 
        xrTableCell90.Borders = DevExpress.XtraPrinting.BorderSide.Top;
        xrTableCell90.CanGrow = false;
        xrTableCell90.Name = "xrTableCell90";
        xrTableCell90.StylePriority.UseBorders = false;
        xrTableCell90.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        xrTableCell90.Weight = 0.93D;
        xrTableCell90.WordWrap = false;
        // 
        // xrTableCell91
        // 
        xrTableCell91.Multiline = true;
        xrTableCell91.Name = "xrTableCell91";
        xrTableCell91.Weight = 1.05D;
        // 
        // EuEts
        // 
        EuEts.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { Detail5 });
        EuEts.Level = 4;
        EuEts.Name = "EuEts";
        // 
        // Detail5
        // 
        Detail5.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrTable9 });
        Detail5.HeightF = 125F;
        Detail5.Name = "Detail5";
        // 
        // xrTable9
        // 
        xrTable9.LocationFloat = new DevExpress.Utils.PointFloat(3F, 3F);
        xrTable9.Name = "xrTable9";
        xrTable9.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
        xrTable9.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { xrTableRow25, xrTableRow26 });
        xrTable9.SizeF = new System.Drawing.SizeF(438F, 117.633331F);
        // 
        // xrTableRow25
        // 
        xrTableRow25.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell92, xrTableCell93, xrTableCell94 });
        xrTableRow25.Font = new DevExpress.Drawing.DXFont("Times New Roman", 9F, DevExpress.Drawing.DXFontStyle.Bold);
        xrTableRow25.Name = "xrTableRow25";
        xrTableRow25.StylePriority.UseFont = false;
        xrTableRow25.StylePriority.UseTextAlignment = false;
        xrTableRow25.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        xrTableRow25.Weight = 1.6D;
        // 
        // xrTableCell92
        // 
        xrTableCell92.Font = new DevExpress.Drawing.DXFont("Times New Roman", 9F, DevExpress.Drawing.DXFontStyle.Bold);
        xrTableCell92.Multiline = true;
        xrTableCell92.Name = "xrTableCell92";
        xrTableCell92.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 2, 0, 0, 100F);
        xrTableCell92.StylePriority.UseFont = false;
        xrTableCell92.StylePriority.UsePadding = false;
        xrTableCell92.Text = "Item 14";
        xrTableCell92.Weight = 5.8263239991191245D;
        // 
        // xrTableCell93
        // 
        xrTableCell93.BackColor = System.Drawing.Color.Gainsboro;
        xrTableCell93.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
        xrTableCell93.Multiline = true;
        xrTableCell93.Name = "xrTableCell93";
        xrTableCell93.StylePriority.UseBackColor = false;
        xrTableCell93.StylePriority.UseBorders = false;
        xrTableCell93.StylePriority.UseTextAlignment = false;
        xrTableCell93.Text = "Column E";
        xrTableCell93.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
        xrTableCell93.Weight = 1.95D;
        // 
        // xrTableCell94
        // 
        xrTableCell94.BackColor = System.Drawing.Color.Gainsboro;
        xrTableCell94.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
        xrTableCell94.Multiline = true;
        xrTableCell94.Name = "xrTableCell94";
        xrTableCell94.StylePriority.UseBackColor = false;
        xrTableCell94.StylePriority.UseBorders = false;
        xrTableCell94.StylePriority.UseTextAlignment = false;
        xrTableCell94.Text = "Column F";
        xrTableCell94.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
        xrTableCell94.Weight = 1.95D;
        // 
        // xrTableRow26
        // 
        xrTableRow26.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell95, xrTableCell96, xrTableCell97 });
        xrTableRow26.Name = "xrTableRow26";
        xrTableRow26.StylePriority.UseTextAlignment = false;
        xrTableRow26.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
        xrTableRow26.Weight = 1D;
        // 
        // xrTableCell95
        // 
        xrTableCell95.Font = new DevExpress.Drawing.DXFont("Times New Roman", 9F, DevExpress.Drawing.DXFontStyle.Bold);
        xrTableCell95.Multiline = true;
        xrTableCell95.Name = "xrTableCell95";
        xrTableCell95.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 2, 0, 0, 100F);
        xrTableCell95.StylePriority.UseFont = false;
        xrTableCell95.StylePriority.UsePadding = false;
        xrTableCell95.Weight = 5.8263239991191245D;
        // 
        // xrTableCell96
        // 
        xrTableCell96.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
        xrTableCell96.CanGrow = false;
        xrTableCell96.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Value24]") });
        xrTableCell96.Name = "xrTableCell96";
        xrTableCell96.StylePriority.UseBorders = false;
        xrTableCell96.Text = "xrTableCell31";
        xrTableCell96.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        xrTableCell96.Weight = 0.99D;
        xrTableCell96.WordWrap = false;
        xrTableCell96.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(OnLowerDownBeforePrint);
        // 
        // xrTableCell97
        // 
        xrTableCell97.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
        xrTableCell97.CanGrow = false;
        xrTableCell97.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Value25]") });
        xrTableCell97.Name = "xrTableCell97";
        xrTableCell97.StylePriority.UseBorders = false;
        xrTableCell97.Text = "xrTableCell33";
        xrTableCell97.TextFormatString = "{0:n1}";
        xrTableCell97.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        xrTableCell97.Weight = 0.99D;
        xrTableCell97.WordWrap = false;
        xrTableCell97.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(OnLowerDownBeforePrint);
        // 
        // parameterYear
        // 
        parameterYear.Description = "Year";
        parameterYear.Enabled = false;
        parameterYear.Name = "parameterYear";
        parameterYear.Visible = false;
        // 
        // VesselPerformanceReport
        // 
        Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { TopMargin, BottomMargin, Detail, DetailReport, SeaConsumption, DetailReport1, PortConsumption, EuEts });
        ComponentStorage.AddRange(new System.ComponentModel.IComponent[] { objectDataSource });
        DataSource = objectDataSource;
        Font = new DevExpress.Drawing.DXFont("Times New Roman", 9F);
        Margins = new DevExpress.Drawing.DXMargins(20F, 20F, 15F, 15F);
        PageHeight = 1169;
        PageWidth = 827;
        PaperKind = System.Drawing.Printing.PaperKind.A4;
        Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] { parameterYear });
        Version = "9.3";
        ((System.ComponentModel.ISupportInitialize)(xrTable1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(objectDataSource)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(xrTable2)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(xrTable3)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(xrTable4)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(xrTable5)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(xrTable6)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(xrTable7)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(xrTable8)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(xrTable9)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
    }
    #endregion
}
