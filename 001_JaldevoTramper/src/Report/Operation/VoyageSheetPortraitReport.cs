/*
 * Builds a portrait voyage sheet as a DevExpress XtraReport from an operation workbook view model.
 * The constructor takes the voyage view model from the workbook and calls SetPrintInfo to fill the
 * approval, department, name, space and company values, preferring workbook values and falling
 * back to personal options. It then copies display settings into report parameters, captures the
 * country-name and time-zone flags and the currency rates, and resolves the last-updated port
 * item. Last, it points the two binding sources at the workbook view model and its voyage view
 * model. The remaining fields hold the report's styles, bands, tables, cells, lines, parameters
 * and subreports.
 */
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using Jaldevo.App;
using Jaldevo.App.Report;
using Jaldevo.Tramper.Controls.Operation;
using Jaldevo.Tramper.Extension;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Option;
using Jaldevo.Tramper.ViewModel.Operation;
using Jaldevo.Tramper.Windows;
using Jaldevo.Tramper.Windows.Operation;
using Jaldevo.Tramper;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Jaldevo.Tramper.Controls.Ets;
using Jaldevo.Tramper.Types.Currency;

namespace Jaldevo.Tramper.Report.Operation
{
    //[V5.0.9] IReport 적용
    public partial class VoyageSheetPortraitReport : DevExpress.XtraReports.UI.XtraReport, Jaldevo.App.Report.IReport
    {
        /// <summary>
        /// Set by SetPrintInfo from the workbook's approval company when that is non-empty,
        /// otherwise from the personal options' approval company; being public and settable, a
        /// caller can replace it after construction.
        /// </summary>
        public string Company { get; set; }
        /// <summary>
        /// Read once from the option manager in the constructor, so later changes to the personal
        /// option do not reach a report that is already built.
        /// </summary>
        private readonly bool showFullCountryName;
        /// <summary>
        /// Read once at construction, like showFullCountryName.
        /// </summary>
        private readonly bool showTimeZone;
        /// <summary>
        /// The same object as the workbook's VoyageVM, which is also given to bsOPVoyageVM. The
        /// constructor later reads the currency rates and the workbook through it.
        /// </summary>
        private readonly VoyageVM voyageVM;
        /// <summary>
        /// Reached through voyageVM.WorkbookVM rather than through the constructor argument, so it
        /// depends on that back-reference being set.
        /// </summary>
        private readonly CurrencyRateData currencyRateData;

        /// <summary>
        /// Expression-bodied, so each use reads PersonalOptionManager.Instance again instead of
        /// keeping a copy.
        /// </summary>
        private PersonalOptionManager OptionManager => PersonalOptionManager.Instance;

        /// <summary>
        /// The order matters: voyageVM must be assigned before the parameter region, which reads
        /// the currency rates and the workbook through it, and the binding sources are set last,
        /// once every parameter has its value.
        /// </summary>
        public VoyageSheetPortraitReport(WorkbookVM oPWorkbookVM)
        {
            // Runs before anything else because the parameters and binding sources written below
            // are this report's designer components.
            InitializeComponent();

            voyageVM = oPWorkbookVM.VoyageVM;
            // Fills the approval captions, department, name, space and Company from the workbook
            // and the personal options.
            SetPrintInfo(oPWorkbookVM.Workbook, OptionManager.Options);

            #region SetPrintParameter
            // DecimalPlace is a tuple, and only its fourth element is passed to the report.
            pDecimalPlace.Value = OptionManager.DisplayOptions.DecimalPlace.Item4;
            // Passed on as is; the report parameters decide how percentages are formatted.
            pDecimalPercent.Value = OptionManager.DisplayOptions.DecimalPercent;
            // Passed through unchanged, like the decimal settings.
            pTimeType.Value = OptionManager.DisplayOptions.TimeType;
            showFullCountryName = OptionManager.ShowMaritimeFullCountryName;
            showTimeZone = OptionManager.ShowMaritimeTimeZone;
            // The rates come from the voyage's own workbook view model, so they match the data
            // bound through bsOPVoyageVM.
            currencyRateData = voyageVM.WorkbookVM.CurrencyRateData;
            // The stored id comes from voyageVM.Workbook and is passed to the workbook view model,
            // and whatever id it returns becomes the parameter value.
            pLastUpdatedPortItemId.Value = oPWorkbookVM.GetLastUpdatedPortItemId(voyageVM.Workbook.LastUpdatedPortItemId);
            #endregion

            #region BindingDataSource
            // Feeds the bands bound to the workbook as a whole.
            bsOPWorkBookVM.DataSource = oPWorkbookVM;
            // Feeds the bands bound to the voyage; this is the same VoyageVM instance kept in
            // voyageVM.
            bsOPVoyageVM.DataSource = oPWorkbookVM.VoyageVM;
            #endregion
        }

        /// <summary>
        /// The four approval captions come only from the options. Department, name and company take
        /// the workbook's ApprovalNameOption value when it is not null or empty, and the options'
        /// value otherwise. For example, a workbook Department of "" with an option Department of
        /// "Ops" yields "Ops", while a workbook Department of "Sales" yields "Sales".
        /// </summary>
        private void SetPrintInfo(OperationWorkbook workbook, PersonalOptions option)
        {
            // Each approval parameter takes its caption from the option with the matching role: 0
            // request, 1 approve, 2 check, 3 confirm.
            pApproval0.Value = option.RequestName;
            pApproval1.Value = option.ApproveName;
            pApproval2.Value = option.CheckName;
            pApproval3.Value = option.ConfirmName;
            // A workbook value made only of spaces still counts as set here only if
            // IsNotNullOrEmpty treats it as non-empty; an empty or null one falls back to the
            // options.
            pDepartment.Value = workbook.ApprovalNameOption.Department.IsNotNullOrEmpty() ? workbook.ApprovalNameOption.Department : option.ApprovalNameOption.Department;
            // Same workbook-first fallback as the department.
            pName.Value = workbook.ApprovalNameOption.Name.IsNotNullOrEmpty() ? workbook.ApprovalNameOption.Name : option.ApprovalNameOption.Name;
            // The workbook's Space value is handed to SetSpace as it is stored.
            SetSpace(workbook.Space);
            // Company is assigned after the parameters, with the same workbook-first,
            // options-second rule.
            Company = workbook.ApprovalNameOption.Company.IsNotNullOrEmpty() ? workbook.ApprovalNameOption.Company : option.ApprovalNameOption.Company;
        }

        /// <summary>
        /// Component container for the report's designer-created components.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// Shared control styles that cells and labels can refer to by name.
        /// </summary>
        private XRControlStyle Title;
        private XRControlStyle DetailCaption1;
        private XRControlStyle DetailData1;
        private XRControlStyle DetailData3_Odd;
        private XRControlStyle PageInfo;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private XRLabel xrLabel1;
        private DetailBand VesselReportInfoSection;
        private XRLabel xrLabel3;
        private XRLabel xrLabel8;
        private XRLabel xrLabel2;
        private XRLabel xrLabel4;
        /// <summary>
        /// Receives the whole OperationWorkbook view model in the constructor.
        /// </summary>
        private BindingSource bsOPWorkBookVM;
        /// <summary>
        /// Vessel particulars section, shown through the xtVesselInfo table in its detail band.
        /// </summary>
        private DetailReportBand VesselParticularSection;
        private DetailBand VesselParticularDetail;
        private XRTable xtVesselInfo;
        private XRTableRow xrTableRow1;
        private XRTableCell xrTableCell1;
        private XRTableCell xrTableCell2;
        private XRTableCell xrTableCell3;
        private XRTableRow xrTableRow2;
        private XRTableCell xrTableCell4;
        private XRTableCell xrTableCell5;
        private XRTableCell xrTableCell6;
        private XRLabel xrLabel7;
        /// <summary>
        /// Receives the workbook's VoyageVM in the constructor, the same object held in voyageVM.
        /// </summary>
        private BindingSource bsOPVoyageVM;
        private XRLabel lbDepartment;
        private XRLabel xrLabel9;
        private XRLabel xrLabel6;
        private XRLabel lbAuthor;
        /// <summary>
        /// Cargo section with a header, per-item detail and a footer holding totals such as total
        /// freight, gross freight and liner term.
        /// </summary>
        private DetailReportBand CargoSection;
        private DetailBand CargoSectionItems;
        /// <summary>
        /// First port-rotation section; its detail band nests PortRotation1Report, which has its
        /// own header, detail and footer.
        /// </summary>
        private DetailReportBand PortRotationSection1;
        private DetailBand PortRoattion1KeepTogether;
        private ReportHeaderBand CargoHeader;
        private XRLabel xrLabel11;
        private XRTable xrTable1;
        private XRTableCell xrTableCell34;
        private XRTableCell xrTableCell39;
        private XRTableCell xrTableCell49;
        private XRTableCell xrTableCell54;
        private XRTableCell xrTableCell44;
        private XRTableCell xrTableCell53;
        private XRTableCell xrTableCell55;
        private XRTableCell xrTableCell56;
        private XRTableCell xrTableCell57;
        private XRTableCell xrTableCell58;
        private XRTable xrTable2;
        private XRTableRow xrTableRow12;
        private XRTableCell xrTableCell59;
        private XRTableCell xrTableCell60;
        private XRTableCell xrTableCell61;
        private XRTableCell xrTableCell62;
        private XRTableCell tcFreight;
        private XRTableCell xrTableCell64;
        private XRTableCell tcGrossFreight;
        private XRTableCell xrTableCell66;
        private XRTableCell xrTableCell67;
        private XRTableCell xrTableCell90;
        private XRTableCell tcLinerTerm;
        /// <summary>
        /// Result section; its rows list demurrage/despatch, commissions, freight tax, liner-term
        /// and port-charge expenses and other amounts.
        /// </summary>
        private DetailReportBand ResultSection;
        private DetailBand ResultDetail;
        private XRTable xrTable12;
        private XRTableRow xrTableRow22;
        private XRTableCell xrTableCell145;
        private XRTableCell tcDemDes;
        private XRTableRow xrTableRow32;
        private XRTableCell xrTableCell165;
        private XRTableCell tcAddressCommission;
        private XRTableRow xrTableRow33;
        private XRTableCell xrTableCell167;
        private XRTableCell tcBrokerage;
        private XRTableRow xrTableRow34;
        private XRTableCell xrTableCell169;
        private XRTableCell tcFreightTax;
        private XRTableRow xrTableRow35;
        private XRTableCell xrTableCell171;
        private XRTableCell tcLinerTermExpense;
        private XRTableRow xrTableRow36;
        private XRTableCell xrTableCell173;
        private XRTableCell tcPortChargeExpense;
        private XRTableRow xrTableRow37;
        private XRTableCell xrTableCell175;
        private XRTableCell tcCev;
        private XRTableRow xrTableRow38;
        private XRTableCell xrTableCell177;
        private XRTableCell tcIlohc;
        private XRTableRow xrTableRow39;
        private XRTableCell xrTableCell179;
        private XRTableCell tcBallastBonus;
        private XRLabel xrLabel18;
        private XRLabel xrLabel17;
        private XRLabel xrLabel15;
        /// <summary>
        /// Receives the fourth element of the DecimalPlace display option in the constructor.
        /// </summary>
        private Parameter pDecimalPlace;
        /// <summary>
        /// Receives the DecimalPercent display option in the constructor.
        /// </summary>
        private Parameter pDecimalPercent;
        private XRTableRow xrTableRow11;
        private ReportFooterBand CargoFooter;
        private XRTable xrTable16;
        private XRTableRow xrTableRow53;
        private XRTableCell xrTableCell207;
        private XRTableCell xrTableCell208;
        private XRTableCell xrTableCell209;
        private XRTableCell xrTableCell210;
        private XRTableCell tcTotalFreight;
        private XRTableCell xrTableCell212;
        private XRTableCell tcTotalGrossFreight;
        private XRTableCell xrTableCell214;
        private XRTableCell xrTableCell215;
        private XRTableCell xrTableCell216;
        private XRTableCell tcTotalLinerTerm;
        /// <summary>
        /// Second port-rotation section, which nests PortRotation2Report with per-port demurrage
        /// and despatch cells and a footer with their totals and the total port charge.
        /// </summary>
        private DetailReportBand PortRotationSection2;
        private DetailBand PortRotationKeepTogetherDetail;
        private DetailReportBand PortRotation2Report;
        private DetailBand PortRotation2Detail;
        private XRTable xrTable18;
        private XRTableRow xrTableRow56;
        private XRTableCell xrTableCell225;
        private XRTableCell tcPortName2;
        private XRTableCell xrTableCell227;
        private XRTableCell xrTableCell228;
        private XRTableCell xrTableCell229;
        private XRTableCell xrTableCell230;
        private XRTableCell xrTableCell231;
        private XRTableCell xrTableCell232;
        private XRTableCell tcDemurrage;
        private XRTableCell tcDespatch;
        private XRTableCell xrTableCell235;
        private ReportHeaderBand PortRotation2Header;
        private XRLabel xrLabel27;
        private XRTable xrTable17;
        private XRTableRow xrTableRow55;
        private XRTableCell xrTableCell76;
        private XRTableCell xrTableCell77;
        private XRTableCell xrTableCell78;
        private XRTableCell xrTableCell218;
        private XRTableCell xrTableCell219;
        private XRTableCell xrTableCell220;
        private XRTableCell xrTableCell221;
        private XRTableCell xrTableCell222;
        private XRTableCell xrTableCell223;
        private XRTableCell xrTableCell224;
        private XRLabel xrLabel28;
        private ReportFooterBand PortRotation2ReportFooter;
        private XRTable xrTable19;
        private XRTableRow xrTableRow57;
        private XRTableCell xrTableCell236;
        private XRTableCell xrTableCell237;
        private XRTableCell xrTableCell238;
        private XRTableCell xrTableCell239;
        private XRTableCell xrTableCell240;
        private XRTableCell xrTableCell241;
        private XRTableCell xrTableCell242;
        private XRTableCell xrTableCell243;
        private XRTableCell tcTotalDemurrage;
        private XRTableCell tcTotalDespatch;
        private XRTableCell tcTotalPortCharge;
        /// <summary>
        /// Nested report for the first port rotation, with the port name and weather-factor cells
        /// in its detail row.
        /// </summary>
        private DetailReportBand PortRotation1Report;
        private DetailBand PortRotation1Detail;
        private XRTable xrTable8;
        private XRTableRow xrTableRow18;
        private XRTableCell xrTableCell117;
        private XRTableCell tcPortName1;
        private XRTableCell xrTableCell119;
        private XRTableCell xrTableCell120;
        private XRTableCell tcWeatherFactor;
        private XRTableCell xrTableCell122;
        private XRTableCell xrTableCell123;
        private XRTableCell xrTableCell124;
        private XRTableCell xrTableCell125;
        private XRTableCell xrTableCell126;
        private ReportHeaderBand PortRotation1ReportHeader;
        private XRTable xrTable7;
        private XRTableRow xrTableRow17;
        private XRTableCell xrTableCell109;
        private XRTableCell xrTableCell110;
        private XRTableCell xrTableCell111;
        private XRTableCell xrTableCell112;
        private XRTableCell xrTableCell113;
        private XRTableCell xrTableCell114;
        private XRTableCell xrTableCell115;
        private XRTableCell xrTableCell116;
        private XRLabel xrLabel13;
        private ReportFooterBand PortRotation1ReportFooter;
        private XRTable xrTable9;
        private XRTableRow xrTableRow19;
        private XRTableCell xrTableCell127;
        private XRTableCell xrTableCell128;
        private XRTableCell xrTableCell129;
        private XRTableCell xrTableCell130;
        private XRTableCell xrTableCell131;
        private XRTableCell xrTableCell132;
        private XRTableCell xrTableCell133;
        private XRTableCell xrTableCell134;
        private XRTableCell xrTableCell135;
        private XRTableCell xrTableCell136;
        private XRPageInfo xrPageInfo1;
        private XRLabel xlbStatus;
        private XRLabel xrLabel12;
        /// <summary>
        /// The approval parameters are declared in the order 0, 2, 1, 3, but SetPrintInfo assigns
        /// them by name, so the declaration order has no effect.
        /// </summary>
        private Parameter pApproval0;
        private Parameter pApproval2;
        private Parameter pApproval1;
        private Parameter pApproval3;
        /// <summary>
        /// Receives the TimeType display option in the constructor.
        /// </summary>
        private Parameter pTimeType;
        /// <summary>
        /// Other-items report, holding the other-expense and other-income tables.
        /// </summary>
        private DetailReportBand OtherReport;
        private DetailBand OtherDetail;
        /// <summary>
        /// Profit section, holding the hire, revenue, expense, profit and daily-figure rows.
        /// </summary>
        private DetailReportBand ProfitSection;
        private DetailBand ProfitDetail;
        private XRLabel xrlOtherExpenseTitle;
        private XRLabel xrlOtherIncomeTitle;
        private XRTable xrtOtherExpense;
        private XRTableRow xrTableRow15;
        private XRTableCell xrTableCell82;
        private XRTableCell xrTableCell83;
        private XRTable xrtOtherIncome;
        private XRTableRow xrtOtherRow;
        private XRTableCell xrTableCell104;
        private XRTableCell xrTableCell105;
        /// <summary>
        /// Holds the port item id that the workbook view model resolves in the constructor.
        /// </summary>
        private Parameter pLastUpdatedPortItemId;
        private XRControlStyle HeaderStyle;
        private XRControlStyle NormalStyle;
        private XRControlStyle OddStyle;
        private XRTable xrTable5;
        private XRTableRow xrTableRow43;
        private XRTableCell xrTableCell106;
        private XRTableCell xrTableCell107;
        private XRTableCell xrTableCell108;
        private XRTableRow xrTableRow44;
        private XRTableCell xrTableCell139;
        private XRTableCell xrTableCell140;
        private XRTableCell xrTableCell143;
        private XRLabel xrLabel14;
        private XRLabel xrLabel16;
        private XRLabel xrLabel20;
        private XRLabel xrLabel21;
        private XRTable xrTable10;
        private XRTableRow xrTableRow20;
        private XRTableCell xrTableCell141;
        private XRTableCell tcDailyHire;
        private XRTableRow xrTableRow23;
        private XRTableCell xrTableCell147;
        private XRTableCell tcHireAddressCommission;
        private XRTableRow xrTableRow25;
        private XRTableCell xrTableCell151;
        private XRTableCell tcRevenue;
        private XRTableRow xrTableRow26;
        private XRTableCell xrTableCell153;
        private XRTableCell tcOperationExpense;
        private XRTableRow xrTableRow27;
        private XRTableCell xrTableCell155;
        private XRTableCell tcOperationProfit;
        private XRTableRow xrTableRow14;
        private XRTableCell xrTableCell79;
        private XRTableCell tcOffHire;
        private XRTableRow xrTableRow28;
        private XRTableCell xrTableCell157;
        private XRTableCell tcTotalHire;
        private XRTableRow xrTableRow41;
        private XRTableCell xrTableCell183;
        private XRTableCell tcTotalExpense;
        private XRTableRow xrTableRow24;
        private XRTableCell xrTableCell149;
        private XRTableCell tcDailyRevenue;
        private XRTableRow xrTableRow29;
        private XRTableCell xrTableCell159;
        private XRTableCell tcDailyExpense;
        private XRTableRow xrTableRow30;
        private XRTableCell xrTableCell161;
        private XRTableCell tcDailyProfit;
        private XRTableRow xrTableRow31;
        private XRTableCell xrTableCell163;
        private XRTableCell tcDailyCharterBase;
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
        /// Holds the workbook department, or the options department when the workbook's is null or
        /// empty.
        /// </summary>
        private Parameter pDepartment;
        /// <summary>
        /// Holds the workbook name, or the options name when the workbook's is null or empty.
        /// </summary>
        private Parameter pName;
        private Parameter pSpace;
        private XRTableCell xrTableCell9;
        private XRTableCell xrTableCell10;
        private XRTableCell xrTableCell11;
        /// <summary>
        /// Header of the other section, holding the emission table and title.
        /// </summary>
        private ReportHeaderBand OtherHeader;
        private XRTable xrtEmission;
        private XRTableRow xrTableRow46;
        private XRTableCell xrTableCell94;
        private XRTableCell xrTableCell95;
        private XRLabel xrlEmissionTitle;
        private DetailReportBand OtherSection;
        private DetailBand OtherKeepTogetherDetail;
        private XRTable xrTable6;
        private XRTableRow xrTableRow21;
        private XRTableCell xrTableCell65;
        private XRTableCell xrTableCell80;
        private ReportFooterBand OtherFooter;
        private XRTable xrTable11;
        private XRTableRow xrTableRow40;
        private XRTableCell xrTableCell81;
        private XRTableCell xrTableCell84;
        private XRTable xrTable13;
        private XRTableRow xrTableRow42;
        private XRTableCell xrTableCell85;
        private XRTableCell xrTableCell86;
        private XRTable xrTable14;
        private XRTableRow xrTableRow45;
        private XRTableCell xrTableCell87;
        private XRTableCell xrTableCell88;
        private XRLine xrLine4;
        private XRLine xrLine3;
        private XRLine xrLine2;
        /// <summary>
        /// Subreport controls placed in the report layout.
        /// </summary>
        private XRSubreport srNormalMain;
        private XRSubreport srNormalSub;
        private XRSubreport srEcaMain;
        private XRSubreport srEcaSub;
        private XRSubreport srBunkerExpense;
    }
}
