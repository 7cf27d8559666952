/*
 * Declares the report's parameters, progress bars, subreports, detail bands, table rows, labels
 * and object data sources as fields, and builds each of them in InitializeComponent. Every control
 * is constructed first and event wiring comes last, because a handler can only be attached to a
 * control that already exists. Each progress bar gets its own BeforePrint handler, while the four
 * total labels share one. Any change to how currency totals print therefore applies to all four
 * labels at once.
 */
namespace Jaldevo.Tramper.Report.Operation
{
    /// <summary>
    /// The controls, bands, parameters and data sources of the report, and the InitializeComponent
    /// that creates them and hooks the handlers of the pieces; no designer part of the report lays
    /// them out.
    /// </summary>
    public partial class VoyageComparisonReport
    {
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// The report-level ParametersRequestSubmit handler attached in InitializeComponent runs
        /// when a user submits values for these parameters from the preview's parameter panel.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter pDecimalPlace;
        /// <summary>
        /// Each of the five ProgressRatioBar fields gets its own BeforePrint handler, so the logic
        /// for each bar lives in a separate method rather than in one shared method.
        /// </summary>
        private ProgressRatioBar totalRevenueBar;
        private ProgressRatioBar totalExpenseBar;
        private ProgressRatioBar totalDurationBar;
        private ProgressRatioBar profitBar;
        private DevExpress.XtraReports.Parameters.Parameter pTimeType;
        private ProgressRatioBar charterBaseBar;
        /// <summary>
        /// These subreport controls are constructed in InitializeComponent, and no handler is
        /// attached to them there.
        /// </summary>
        private DevExpress.XtraReports.UI.XRSubreport srNormalSub;
        private DevExpress.XtraReports.UI.XRSubreport srNormalMain;
        private DevExpress.XtraReports.UI.XRSubreport srEcaSub;
        private DevExpress.XtraReports.UI.XRSubreport srEcaMain;
        private DevExpress.XtraReports.Parameters.Parameter pUseCompactFormat;
        private DevExpress.XtraReports.Parameters.Parameter pShowCurrencyUnit;
        private DevExpress.XtraReports.UI.DetailReportBand Remark;
        private DevExpress.XtraReports.Parameters.Parameter pVessel;
        private DevExpress.XtraReports.Parameters.Parameter pTimeZone;
        private DevExpress.XtraReports.Parameters.Parameter pRemark;
        private DevExpress.XtraReports.Parameters.Parameter pName;
        private DevExpress.XtraReports.Parameters.Parameter pDepartment;
        private DevExpress.XtraReports.Parameters.Parameter pApproval3;
        private DevExpress.XtraReports.Parameters.Parameter pApproval2;
        private DevExpress.XtraReports.Parameters.Parameter pApproval1;
        private DevExpress.XtraReports.Parameters.Parameter pApproval0;
        /// <summary>
        /// All four total labels share ChartCurrencyData_BeforePrint, so changing that handler
        /// changes how every one of them prints.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel labelTotalRevenue;
        private DevExpress.XtraReports.UI.XRLabel labelTotalProfit;
        private DevExpress.XtraReports.UI.XRLabel labelTotalExpense;
        private DevExpress.XtraReports.UI.XRLabel labelTotalCharterBase;
        private DevExpress.DataAccess.ObjectBinding.ObjectDataSource bsOPWorkBookVM;
        private DevExpress.DataAccess.ObjectBinding.ObjectDataSource bsOPVoyageVM;
        /// <summary>
        /// The detail bands for the totals, profit, sheet list and charter base sections are
        /// created here without any handlers attached.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailReportBand TotalRevenue;
        private DevExpress.XtraReports.UI.DetailReportBand TotalExpense;
        private DevExpress.XtraReports.UI.DetailReportBand TotalDuration;
        private DevExpress.XtraReports.UI.DetailReportBand SheetsList;
        private DevExpress.XtraReports.UI.XRTableRow RevenueTotalRow;
        private DevExpress.XtraReports.UI.XRTableRow RevenueOthersRow;
        private DevExpress.XtraReports.UI.XRTableRow RevenueFreightRow;
        private DevExpress.XtraReports.UI.XRTableRow RevenueDemurrageRow;
        private DevExpress.XtraReports.UI.XRTableRow ProfitRow;
        private DevExpress.XtraReports.UI.DetailReportBand Profit;
        private DevExpress.XtraReports.UI.XRTableRow ExpenseTotalRow;
        private DevExpress.XtraReports.UI.XRTableRow ExpensePortChargeRow;
        private DevExpress.XtraReports.UI.XRTableRow ExpenseOthersRow;
        private DevExpress.XtraReports.UI.XRTableRow ExpenseLinerTermRow;
        private DevExpress.XtraReports.UI.XRTableRow ExpenseHireRow;
        private DevExpress.XtraReports.UI.XRTableRow ExpenseFreightTaxRow;
        private DevExpress.XtraReports.UI.XRTableRow ExpenseEmissionRow;
        private DevExpress.XtraReports.UI.XRTableRow ExpenseDespatchRow;
        private DevExpress.XtraReports.UI.XRTableRow ExpenseCevRow;
        private DevExpress.XtraReports.UI.XRTableRow ExpenseBunkerRow;
        private DevExpress.XtraReports.UI.XRTableRow ExpenseBrokerageRow;
        private DevExpress.XtraReports.UI.XRTableRow ExpenseAddCommRow;
        private DevExpress.XtraReports.UI.XRTableRow DurationTotalRow;
        private DevExpress.XtraReports.UI.XRTableRow DurationSeaRow;
        private DevExpress.XtraReports.UI.XRTableRow DurationPortRow;
        private DevExpress.XtraReports.UI.XRTableRow DurationLadenRow;
        private DevExpress.XtraReports.UI.XRTableRow DurationBallastRow;
        private DevExpress.XtraReports.UI.XRTableRow CharterBaseRow;
        private DevExpress.XtraReports.UI.DetailReportBand CharterBase;
        /// <summary>
        /// Apart from the four totals, this is the only label with a BeforePrint handler of its
        /// own.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel VesselType;

        /// <summary>
        /// Every field is assigned before any handler is attached; moving a subscription above its
        /// control's construction would throw a NullReferenceException, because the field would
        /// still be null.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            pDecimalPlace = new DevExpress.XtraReports.Parameters.Parameter();
            totalRevenueBar = new ProgressRatioBar();
            totalExpenseBar = new ProgressRatioBar();
            totalDurationBar = new ProgressRatioBar();
            profitBar = new ProgressRatioBar();
            pTimeType = new DevExpress.XtraReports.Parameters.Parameter();
            charterBaseBar = new ProgressRatioBar();
            srNormalSub = new DevExpress.XtraReports.UI.XRSubreport();
            srNormalMain = new DevExpress.XtraReports.UI.XRSubreport();
            srEcaSub = new DevExpress.XtraReports.UI.XRSubreport();
            srEcaMain = new DevExpress.XtraReports.UI.XRSubreport();
            pUseCompactFormat = new DevExpress.XtraReports.Parameters.Parameter();
            pShowCurrencyUnit = new DevExpress.XtraReports.Parameters.Parameter();
            Remark = new DevExpress.XtraReports.UI.DetailReportBand();
            pVessel = new DevExpress.XtraReports.Parameters.Parameter();
            pTimeZone = new DevExpress.XtraReports.Parameters.Parameter();
            pRemark = new DevExpress.XtraReports.Parameters.Parameter();
            pName = new DevExpress.XtraReports.Parameters.Parameter();
            pDepartment = new DevExpress.XtraReports.Parameters.Parameter();
            pApproval3 = new DevExpress.XtraReports.Parameters.Parameter();
            pApproval2 = new DevExpress.XtraReports.Parameters.Parameter();
            pApproval1 = new DevExpress.XtraReports.Parameters.Parameter();
            pApproval0 = new DevExpress.XtraReports.Parameters.Parameter();
            labelTotalRevenue = new DevExpress.XtraReports.UI.XRLabel();
            labelTotalProfit = new DevExpress.XtraReports.UI.XRLabel();
            labelTotalExpense = new DevExpress.XtraReports.UI.XRLabel();
            labelTotalCharterBase = new DevExpress.XtraReports.UI.XRLabel();
            bsOPWorkBookVM = new DevExpress.DataAccess.ObjectBinding.ObjectDataSource();
            bsOPVoyageVM = new DevExpress.DataAccess.ObjectBinding.ObjectDataSource();
            TotalRevenue = new DevExpress.XtraReports.UI.DetailReportBand();
            TotalExpense = new DevExpress.XtraReports.UI.DetailReportBand();
            TotalDuration = new DevExpress.XtraReports.UI.DetailReportBand();
            SheetsList = new DevExpress.XtraReports.UI.DetailReportBand();
            RevenueTotalRow = new DevExpress.XtraReports.UI.XRTableRow();
            RevenueOthersRow = new DevExpress.XtraReports.UI.XRTableRow();
            RevenueFreightRow = new DevExpress.XtraReports.UI.XRTableRow();
            RevenueDemurrageRow = new DevExpress.XtraReports.UI.XRTableRow();
            ProfitRow = new DevExpress.XtraReports.UI.XRTableRow();
            Profit = new DevExpress.XtraReports.UI.DetailReportBand();
            ExpenseTotalRow = new DevExpress.XtraReports.UI.XRTableRow();
            ExpensePortChargeRow = new DevExpress.XtraReports.UI.XRTableRow();
            ExpenseOthersRow = new DevExpress.XtraReports.UI.XRTableRow();
            ExpenseLinerTermRow = new DevExpress.XtraReports.UI.XRTableRow();
            ExpenseHireRow = new DevExpress.XtraReports.UI.XRTableRow();
            ExpenseFreightTaxRow = new DevExpress.XtraReports.UI.XRTableRow();
            ExpenseEmissionRow = new DevExpress.XtraReports.UI.XRTableRow();
            ExpenseDespatchRow = new DevExpress.XtraReports.UI.XRTableRow();
            ExpenseCevRow = new DevExpress.XtraReports.UI.XRTableRow();
            ExpenseBunkerRow = new DevExpress.XtraReports.UI.XRTableRow();
            ExpenseBrokerageRow = new DevExpress.XtraReports.UI.XRTableRow();
            ExpenseAddCommRow = new DevExpress.XtraReports.UI.XRTableRow();
            DurationTotalRow = new DevExpress.XtraReports.UI.XRTableRow();
            DurationSeaRow = new DevExpress.XtraReports.UI.XRTableRow();
            DurationPortRow = new DevExpress.XtraReports.UI.XRTableRow();
            DurationLadenRow = new DevExpress.XtraReports.UI.XRTableRow();
            DurationBallastRow = new DevExpress.XtraReports.UI.XRTableRow();
            CharterBaseRow = new DevExpress.XtraReports.UI.XRTableRow();
            CharterBase = new DevExpress.XtraReports.UI.DetailReportBand();
            VesselType = new DevExpress.XtraReports.UI.XRLabel();

            // The handlers the report's pieces hold, on the controls they are written for.
            BeforePrint += VoyageComparisonReport_BeforePrint;
            ParametersRequestSubmit += VoyageComparisonReport_ParametersRequestSubmit;
            VesselType.BeforePrint += VesselType_BeforePrint;
            totalDurationBar.BeforePrint += TotalDurationBar_BeforePrint;
            totalRevenueBar.BeforePrint += TotalRevenueBar_BeforePrint;
            totalExpenseBar.BeforePrint += TotalExpenseBar_BeforePrint;
            charterBaseBar.BeforePrint += CharterBaseBar_BeforePrint;
            profitBar.BeforePrint += ProfitBar_BeforePrint;
            labelTotalRevenue.BeforePrint += ChartCurrencyData_BeforePrint;
            labelTotalExpense.BeforePrint += ChartCurrencyData_BeforePrint;
            labelTotalCharterBase.BeforePrint += ChartCurrencyData_BeforePrint;
            labelTotalProfit.BeforePrint += ChartCurrencyData_BeforePrint;
        }
    }
}
