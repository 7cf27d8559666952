/*
 * Holds the state of a landscape voyage sheet report that derives from DevExpress XtraReport and
 * implements IReport. It keeps two display flags, a voyage view model and currency rate data in
 * readonly fields, so they can only be set while the instance is being built. Company stays
 * writable after construction. The rest is an option service obtained on creation plus fields for
 * the report's bands, labels, tables, styles, parameters and subreports, grouped by name into
 * vessel, cargo, port, result and profit sections. With nullable annotations enabled here, the
 * compiler checks every non-nullable reference field and property for a non-null assignment by the
 * end of construction.
 */
#nullable enable
using DevExpress.XtraReports.UI;
using Jaldevo.App.Report;
using Jaldevo.Tramper.ViewModel.Operation;
using Jaldevo.Tramper.Types.Currency;
using System.ComponentModel;


namespace Jaldevo.Tramper.Report.Operation {
    public partial class VoyageSheetLandscapeReport : DevExpress.XtraReports.UI.XtraReport, IReport {
        /// <summary>
        /// Readonly, so the setting fixed during construction lasts for the whole instance, and a
        /// different country-name display needs a new report object. As a bool it is false unless a
        /// constructor or initializer assigns it.
        /// </summary>
        private readonly bool showFullCountryName;
        /// <summary>
        /// Also readonly and false by default. Like the country-name flag, it can't be changed
        /// between two renderings of the same instance.
        /// </summary>
        private readonly bool showTimeZone;
        /// <summary>
        /// Voyage view model for the report. Readonly only pins the reference: the object it points
        /// to can still change after construction. It is declared non-nullable, so the compiler
        /// warns if construction can finish without assigning it.
        /// </summary>
        private readonly VoyageVM voyageVM;
        /// <summary>
        /// Currency rate data the report can use for amounts. As with the voyage model, the
        /// reference is fixed after construction and declared non-nullable.
        /// </summary>
        private readonly CurrencyRateData currencyRateData;
        /// <summary>
        /// The only member here that callers can set after construction, so it can be filled in at
        /// any time before the document is produced. It is a non-nullable string without an
        /// initializer, so it is null until something assigns it.
        /// </summary>
        public string Company { get; set; }

        /// <summary>
        /// IContainer from System.ComponentModel. In the component model, components added to a
        /// container are disposed together when the container is disposed.
        /// </summary>
        private IContainer components;

        /// <summary>
        /// Get-only auto-property. Its initializer calls OptionManagerProvider.GetInstance() once
        /// per report instance, before any constructor body runs, and every later read returns that
        /// stored reference. Whether separate reports share one service depends on what GetInstance
        /// returns.
        /// </summary>
        private OptionManagerService OptionManager {
            get;
        } = OptionManagerProvider.GetInstance();

        /// <summary>
        /// The top and bottom margin bands print in the page margins on every page, apart from the
        /// detail flow.
        /// </summary>
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        /// <summary>
        /// A DetailBand directly on the report prints once for each record of the report's own data
        /// source, or once if none is set.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailBand VesselInfoSection;
        /// <summary>
        /// Windows Forms BindingSource fields sit between a data object and the controls bound to
        /// it. Replacing a source's DataSource rebinds all controls that use that source.
        /// </summary>
        private System.Windows.Forms.BindingSource bsOPVoyageVM;
        private System.Windows.Forms.BindingSource bsOPWorkbookVM;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        /// <summary>
        /// A DetailReportBand prints its own detail band once per row of its data member, nested
        /// inside the current record of the enclosing band. An empty member produces no detail rows
        /// for that section.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailReportBand VesselParticularSection;
        private DevExpress.XtraReports.UI.DetailBand VesselParticularDetail;
        /// <summary>
        /// Two DetailReportBand fields are declared for cargo, CargoSection and CargoSectionReport,
        /// each with a DetailBand field after it. Nesting one report band inside another repeats
        /// the inner rows for each outer row.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailReportBand CargoSection;
        private DevExpress.XtraReports.UI.DetailBand CargoKeepTogetherDetail;
        private DevExpress.XtraReports.UI.DetailReportBand CargoSectionReport;        
        private DevExpress.XtraReports.UI.DetailBand CargoDetail;
        /// <summary>
        /// The port group mirrors the cargo group: an outer DetailReportBand, a detail band, an
        /// inner report band, and later a header, detail and footer.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailReportBand PortSection;
        private DevExpress.XtraReports.UI.DetailBand PortKeepTogetherDetail;
        private DevExpress.XtraReports.UI.DetailReportBand PortReport;
        /// <summary>
        /// Result and profit amounts are declared as report bands of their own, so they print after
        /// the port and cargo rows instead of inside the first detail band.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailReportBand ResultSection;
        /// <summary>
        /// The department and author labels sit next to the pDepartment and pName parameters
        /// declared further down. A label can show a parameter value through an expression binding.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel lbDepartment;
        private DevExpress.XtraReports.UI.XRLabel lbAuthor;        
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        private DevExpress.XtraReports.UI.XRLabel xrLabel8;        
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.XRLabel xrLabel6;
        private DevExpress.XtraReports.UI.XRLabel xrLabel9;
        private DevExpress.XtraReports.UI.XRLabel xrLabel7;
        /// <summary>
        /// The vessel info table is followed by two row fields and six cell fields. An XRTable
        /// arranges rows and cells whose widths share the table's width.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable xtVesselInfo;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell6;
        /// <summary>
        /// In a DetailReportBand, a ReportHeaderBand prints once before its detail rows and a
        /// ReportFooterBand prints once after them. Header and footer still print when there are no
        /// rows unless they are hidden.
        /// </summary>
        private DevExpress.XtraReports.UI.ReportHeaderBand CargoSectionHeader;
        private DevExpress.XtraReports.UI.ReportFooterBand CargoFooter;
        private DevExpress.XtraReports.UI.DetailBand PortDetail;
        private DevExpress.XtraReports.UI.ReportHeaderBand PortHeader;
        private DevExpress.XtraReports.UI.ReportFooterBand PortFooter;
        private DevExpress.XtraReports.UI.XRLabel xrLabel13;        
        /// <summary>
        /// Column table for cargo headings. The numbered cells are fixed captions, and the named
        /// ones below are value cells.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable xrTable7;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow17;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell109;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell110;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell111;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell112;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell113;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell114;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell115;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell116;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell76;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell77;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell78;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell79;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell80;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell81;
        /// <summary>
        /// PortCharge and the other descriptively named cells are the ones code can reach directly
        /// by field. That lets it set their text, formatting or visibility while the document is
        /// built, without searching the control tree.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell PortCharge;
        /// <summary>
        /// Port row table, with named cells for port name, weather factor, demurrage and despatch
        /// mixed among numbered ones.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable xrTable4;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow14;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell82;
        private DevExpress.XtraReports.UI.XRTableCell tcPortName;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell84;
        private DevExpress.XtraReports.UI.XRTableCell tcWeatherFactor;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell86;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell87;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell88;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell89;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell92;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell93;        
        private DevExpress.XtraReports.UI.XRTableCell tcDemurrage;        
        private DevExpress.XtraReports.UI.XRTableCell tcDespatch;        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell96;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell97;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell98;        
        /// <summary>
        /// Footer-style table whose named cells hold totals for demurrage, despatch and port
        /// charge. A total computed by code must be written here after the rows it sums are known.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable xrTable5;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow15;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell99;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell100;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell101;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell102;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell103;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell104;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell105;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell106;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell107;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell108;
        private DevExpress.XtraReports.UI.XRTableCell tcTotalDemurrage;        
        private DevExpress.XtraReports.UI.XRTableCell tcTotalDespatch;        
        private DevExpress.XtraReports.UI.XRTableCell tcTotalPortCharge;        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell120;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell121;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell122;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell123;
        /// <summary>
        /// DevExpress report Parameter objects hold values that can be supplied before the document
        /// is created and read by expressions and bindings by name. This pair sets decimal places
        /// for plain amounts and for percentages separately.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter pDecimalPlace;
        private DevExpress.XtraReports.Parameters.Parameter pDecimalPercent;
        private DevExpress.XtraReports.UI.XRLabel xrLabel28;
        /// <summary>
        /// Result detail report band whose detail holds the result, expense, other income, other
        /// expense and emission tables declared below.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailReportBand ResultReport;
        private DevExpress.XtraReports.UI.DetailBand ResultSectionDetail;
        /// <summary>
        /// The result table's rows come in pairs of a caption cell and a named value cell, covering
        /// daily hire, address commission on hire, revenue, operation expense and profit, totals,
        /// daily figures and daily charter base.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable xrtResult;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow94;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell285;
        private DevExpress.XtraReports.UI.XRTableCell tcDailyHire;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow95;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell287;
        private DevExpress.XtraReports.UI.XRTableCell tcHireAddressCommission;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow96;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell289;
        private DevExpress.XtraReports.UI.XRTableCell tcRevenue;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow97;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell291;
        private DevExpress.XtraReports.UI.XRTableCell tcOperationExpense;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow98;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell293;        
        private DevExpress.XtraReports.UI.XRTableCell tcOperationProfit;        
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow99;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell295;
        private DevExpress.XtraReports.UI.XRTableCell tcTotalHire;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow100;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell297;
        private DevExpress.XtraReports.UI.XRTableCell tcTotalExpense;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow101;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell299;
        private DevExpress.XtraReports.UI.XRTableCell tcDailyRevenue;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow102;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell301;
        private DevExpress.XtraReports.UI.XRTableCell tcDailyExpense;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow103;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell303;
        private DevExpress.XtraReports.UI.XRTableCell tcDailyProfit;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow104;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell305;
        private DevExpress.XtraReports.UI.XRTableCell tcDailyCharterBase;
        /// <summary>
        /// The expense table uses the same two-cell row pattern. Its named value cells cover
        /// demurrage and despatch together, address commission, brokerage, freight tax, liner term
        /// expense, port charge expense, tcCev, tcIlohc and ballast bonus.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable xrtExpense;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow62;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell221;
        private DevExpress.XtraReports.UI.XRTableCell tcDemDes;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow63;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell223;
        private DevExpress.XtraReports.UI.XRTableCell tcAddressCommission;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow64;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell225;
        private DevExpress.XtraReports.UI.XRTableCell tcBrokerage;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow65;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell227;
        private DevExpress.XtraReports.UI.XRTableCell tcFreightTax;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow66;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell229;
        private DevExpress.XtraReports.UI.XRTableCell tcLinerTermExpense;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow67;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell231;
        private DevExpress.XtraReports.UI.XRTableCell tcPortChargeExpense;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow68;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell233;
        private DevExpress.XtraReports.UI.XRTableCell tcCev;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow69;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell235;
        private DevExpress.XtraReports.UI.XRTableCell tcIlohc;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow70;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell237;
        private DevExpress.XtraReports.UI.XRTableCell tcBallastBonus;
        /// <summary>
        /// Detail band declared among the result fields, named like the keep-together details of
        /// the cargo and port groups.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailBand ResultKeepTogetherDetail;        
        /// <summary>
        /// XRPageInfo renders page information such as the page number, the page count or the
        /// current date, depending on its format settings.
        /// </summary>
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel19;
        /// <summary>
        /// Label for a status text, kept as a field so its text can be set from code.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xlbStatus;
        /// <summary>
        /// The other expense table is followed by ten rows of two numbered cells. None of them is a
        /// named value cell, so their content is not reached through a descriptive field.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable xrtOtherExpense;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow27;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell144;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell145;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow28;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell146;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell147;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow29;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell148;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell149;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow30;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell150;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell151;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow31;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell152;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell153;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow32;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell154;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell155;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow33;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell156;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell157;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow34;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell158;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell159;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow35;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell160;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell161;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow36;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell162;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell163;
        /// <summary>
        /// The other income table is followed by eleven numbered two-cell rows. A further row after
        /// them holds the named off-hire cell, tcOffHire.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable xrtOtherIncome;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow16;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell124;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell125;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow18;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell126;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell127;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow19;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell128;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell129;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow20;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell130;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell131;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow21;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell132;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell133;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow22;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell134;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell135;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow23;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell136;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell137;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow24;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell138;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell139;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow25;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell140;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell141;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow26;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell142;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell143;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow37;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell164;
        private DevExpress.XtraReports.UI.XRTableCell tcOffHire;        
        /// <summary>
        /// Four approval parameters, numbered 0 to 3, each a separate Parameter that can be given
        /// its own value before the document is generated.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter pApproval0;
        private DevExpress.XtraReports.Parameters.Parameter pApproval1;
        private DevExpress.XtraReports.Parameters.Parameter pApproval2;
        private DevExpress.XtraReports.Parameters.Parameter pApproval3;
        /// <summary>
        /// A parameter naming a time type, declared next to the approval parameters.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter pTimeType;
        /// <summary>
        /// The first freight table has twelve numbered cells in one row, used as fixed column
        /// captions for the freight rows.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable xrTable1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow11;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell34;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell39;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell44;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell83;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell49;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell54;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell53;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell55;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell56;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell57;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell58;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell59;
        private DevExpress.XtraReports.UI.XRLabel xrLabel11;
        /// <summary>
        /// Freight row table with named value cells for freight, gross freight and liner term,
        /// among numbered cells.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable xrTable2;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow12;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell60;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell61;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell166;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell62;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell63;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell64;
        private DevExpress.XtraReports.UI.XRTableCell tcFreight;        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell66;
        private DevExpress.XtraReports.UI.XRTableCell tcGrossFreight;        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell90;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell91;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell167;
        private DevExpress.XtraReports.UI.XRTableCell tcLinerTerm;        
        /// <summary>
        /// Totals table for freight, with named cells for total freight, total gross freight and
        /// total liner term that match the row table above it.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable xrTable16;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow53;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell207;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell208;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell169;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell170;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell209;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell210;
        private DevExpress.XtraReports.UI.XRTableCell tcTotalFreight;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell212;
        private DevExpress.XtraReports.UI.XRTableCell tcTotalGrossFreight;        
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell214;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell215;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell216;
        private DevExpress.XtraReports.UI.XRTableCell tcTotalLinerTerm;
        /// <summary>
        /// XRControlStyle objects are named style sets that controls reference, so changing one
        /// style updates every control that uses it.
        /// </summary>
        private XRControlStyle HeaderStyle;
        /// <summary>
        /// Parameter named for the last updated port item id. It is declared as a report parameter,
        /// so it can be supplied with the other parameters before rendering.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter pLastUpdatedPortItemId;
        private XRControlStyle NormalStyle;
        /// <summary>
        /// XtraReports controls accept an odd style and an even style, which alternate appearance
        /// across repeated detail rows. A style named OddStyle fits that alternating-row use.
        /// </summary>
        private XRControlStyle OddStyle;
        /// <summary>
        /// Small table with two rows of three cells, declared after the styles and before four
        /// plain labels.
        /// </summary>
        private XRTable xrTable9;
        private XRTableRow xrTableRow42;
        private XRTableCell xrTableCell190;
        private XRTableCell xrTableCell191;
        private XRTableCell xrTableCell192;
        private XRTableRow xrTableRow43;
        private XRTableCell xrTableCell196;
        private XRTableCell xrTableCell197;
        private XRTableCell xrTableCell198;
        private XRLabel xrLabel10;
        private XRLabel xrLabel14;
        private XRLabel xrLabel20;
        private XRLabel xrLabel21;
        /// <summary>
        /// Table with two rows of five cells each, named only by number.
        /// </summary>
        private XRTable xrTable3;
        private XRTableRow xrTableRow13;
        private XRTableCell xrTableCell74;
        private XRTableCell xrTableCell68;
        private XRTableCell xrTableCell69;
        private XRTableCell xrTableCell70;
        private XRTableCell xrTableCell7;
        private XRTableRow xrTableRow54;
        private XRTableCell xrTableCell75;
        private XRTableCell xrTableCell71;
        private XRTableCell xrTableCell72;
        private XRTableCell xrTableCell73;
        private XRTableCell xrTableCell8;
        /// <summary>
        /// Parameters for department, name and a value called pSpace. They fill label text through
        /// bindings rather than fields set in code.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter pDepartment;
        private DevExpress.XtraReports.Parameters.Parameter pName;
        private DevExpress.XtraReports.Parameters.Parameter pSpace;
        private XRTableCell xrTableCell9;
        private XRTableCell xrTableCell10;
        /// <summary>
        /// Section title labels for expense, other income, other expense, bunker, result and
        /// emission. As fields they can be shown, hidden or retitled from code.
        /// </summary>
        private XRLabel xrlExpenseTitle;
        private XRLabel xrlOtherIncomeTitle;
        private XRLabel xrlOtherExpenseTitle;
        private XRLabel xrlBunkerTitle;
        private XRLabel xrlResultTitle;
        private XRLabel xrlEmissionTitle;
        /// <summary>
        /// Header band for the result report band. It prints once before the result detail.
        /// </summary>
        private ReportHeaderBand ResultHeader;
        /// <summary>
        /// The emission table is followed by ten two-cell rows numbered 48 to 59, with 53 and 54
        /// skipped.
        /// </summary>
        private XRTable xrtEmission;
        private XRTableRow xrTableRow48;
        private XRTableCell xrTableCell194;
        private XRTableCell xrTableCell199;
        private XRTableRow xrTableRow49;
        private XRTableCell xrTableCell200;
        private XRTableCell xrTableCell201;
        private XRTableRow xrTableRow50;
        private XRTableCell xrTableCell202;
        private XRTableCell xrTableCell203;
        private XRTableRow xrTableRow51;
        private XRTableCell xrTableCell204;
        private XRTableCell xrTableCell205;
        private XRTableRow xrTableRow52;
        private XRTableCell xrTableCell206;
        private XRTableCell xrTableCell218;
        private XRTableRow xrTableRow55;
        private XRTableCell xrTableCell219;
        private XRTableCell xrTableCell220;
        private XRTableRow xrTableRow56;
        private XRTableCell xrTableCell241;
        private XRTableCell xrTableCell242;
        private XRTableRow xrTableRow57;
        private XRTableCell xrTableCell243;
        private XRTableCell xrTableCell244;
        private XRTableRow xrTableRow58;
        private XRTableCell xrTableCell245;
        private XRTableCell xrTableCell246;
        private XRTableRow xrTableRow59;
        private XRTableCell xrTableCell247;
        private XRTableCell xrTableCell248;
        /// <summary>
        /// Profit section as its own DetailReportBand with one detail band and a one-row, two-cell
        /// table.
        /// </summary>
        private DetailReportBand ProfitSection;
        private DetailBand ProfitDetail;
        private XRTable xrTable6;
        private XRTableRow xrTableRow61;
        private XRTableCell xrTableCell65;
        private XRTableCell xrTableCell67;
        /// <summary>
        /// XRSubreport embeds another report and renders its content in place, with its own data
        /// source and bands. Five subreports are declared, for normal and ECA figures in main and
        /// sub forms and for bunker expense.
        /// </summary>
        private XRSubreport srNormalMain;
        private XRSubreport srNormalSub;
        private XRSubreport srEcaSub;
        private XRSubreport srEcaMain;
        private XRSubreport srBunkerExpense;
        /// <summary>
        /// The three remaining rows are declared in the order 3, 5, 4. The order of fields here
        /// does not set the order in which rows print; that comes from each table's rows
        /// collection.
        /// </summary>
        private XRTableRow xrTableRow3;
        private XRTableCell xrTableCell11;
        private XRTableCell xrTableCell12;
        private XRTableRow xrTableRow5;
        private XRTableCell xrTableCell15;
        private XRTableCell xrTableCell16;
        private XRTableRow xrTableRow4;
        private XRTableCell xrTableCell13;
        private XRTableCell xrTableCell14;
    }
}
