/*
 * Builds a printable comparison of the voyage sheets in one operation workbook, with one bar row
 * per voyage for duration, revenue, expense, charter base and profit. The constructor collects the
 * voyage sheets into voyageList and sums their totals, then binds that list to the bar sections
 * and fills the report parameters from personal options and the workbook. During printing, each
 * bar's BeforePrint handler scales its current item against the minimum and maximum of the same
 * figure across every voyage. The fuel subreports are built from the last sheet's owner vessel
 * only.
 */
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using Jaldevo.App.Report;
using Jaldevo.Tramper.TemplateSelector;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Currency;
using Jaldevo.Tramper.Types.Option;
using Jaldevo.Tramper.ViewModel;
using Jaldevo.Tramper.ViewModel.Operation;
using Jaldevo.Tramper.Windows.Operation;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Jaldevo.Tramper.Report.Operation
{
    public partial class VoyageComparisonReport : XtraReport, IReport
    {
        /// <summary>
        /// Taken from the last sheet's operation data; its LocalCurrency is the target for the
        /// summed currency codes in LoadData.
        /// </summary>
        private readonly CurrencyRateData currencyRateData;
        private readonly List<VoyageVM> voyageList;
        private readonly VoyageVM lastVoyageVM;

        /// <summary>
        /// Hold the currency code that GetCurrencyCode reports for each summed total across all
        /// voyages, given the local currency.
        /// </summary>
        private string totalRevenueCurrencyCode;
        private string totalExpenseCurrencyCode;
        private string totalCharterBaseCurrencyCode;
        private string totalProfitCurrencyCode;

        public bool IsDataModified { get; set; }
        public string ReportRemark { get; set; }
        public string Company { get; set; }

        private PersonalOptionManager OptionManager => PersonalOptionManager.Instance;

        public VoyageComparisonReport(WorkbookVM oPWorkbookVM, List<ViewModel.ISheetVM> sheets)
        {
            this.InitializeComponent();

            voyageList = new();

            // The cast throws InvalidCastException if the workbook's last sheet is not a VoyageVM.
            // It must run before LoadData because currencyRateData is read there.
            lastVoyageVM = (VoyageVM)oPWorkbookVM.LastSheetVM;
            currencyRateData = lastVoyageVM.OperationData.CurrencyRateData;

            pTimeType.Value = (int)OptionManager.CurrentSetting.TimeType;
            ReportRemark = oPWorkbookVM.Workbook.Remark;
            pRemark.Value = ReportRemark;

            // Builds a run of zeros with one per configured decimal place, so DecimalPlace 2 gives
            // "00" for the report's number formatting.
            StringBuilder formatString = new();
            formatString.Append('0', OptionManager.CurrentSetting.DecimalPlace);
            pDecimalPlace.Value = formatString;

            // LoadData fills voyageList, and the next call binds that list to the bar sections, so
            // this order keeps the bars bound to the loaded voyages.
            LoadData(sheets);
            SetProgressBarDataSource();
            SetPrintInfo(oPWorkbookVM.Workbook, OptionManager.PersonalOptions);

            bsOPWorkBookVM.DataSource = oPWorkbookVM;
            bsOPVoyageVM.DataSource = lastVoyageVM;
            Remark.Visible = !string.IsNullOrEmpty(ReportRemark);
            // BaseUtcOffset ignores daylight saving, so a zone at UTC+9 gives "09:00:00" all year.
            pTimeZone.Value = TimeZoneInfo.Local.BaseUtcOffset.ToString();
        }

        /// <summary>
        /// For department, office name and company, the workbook's own print info wins when it is
        /// non-empty; otherwise the personal option's value is used. The approval fields always
        /// come from personal options.
        /// </summary>
        private void SetPrintInfo(OperationWorkbook workbook, PersonalOptions option)
        {
            pApproval0.Value = option.Approval0;
            pApproval1.Value = option.Approval1;
            pApproval2.Value = option.Approval2;
            pApproval3.Value = option.Approval3;
            pDepartment.Value = string.IsNullOrEmpty(workbook.PrintInfo.Department) ? option.PrintInfo.Department : workbook.PrintInfo.Department;
            pName.Value = string.IsNullOrEmpty(workbook.PrintInfo.OfficeName) ? option.PrintInfo.OfficeName : workbook.PrintInfo.OfficeName;
            DisplayName = workbook.Name;
            Company = string.IsNullOrEmpty(workbook.PrintInfo.Company) ? option.PrintInfo.Company : workbook.PrintInfo.Company;
        }

        /// <summary>
        /// Keeps only VoyageVM sheets, runs CalculateProcess on any that have no OperationData yet,
        /// and adds each voyage's summary totals with CurrencyData's + operator before resolving
        /// the combined currency codes.
        /// </summary>
        private void LoadData(List<ISheetVM> sheets)
        {
            CurrencyData revenue = new();
            CurrencyData expense = new();
            CurrencyData profit = new();
            CurrencyData charterBase = new();

            foreach (ISheetVM item in sheets)
            {
                // Sheets of other kinds are skipped, so they neither appear in the bars nor count
                // toward the totals.
                if (item is not VoyageVM voyageVM)
                {
                    continue;
                }
                if (voyageVM.OperationData == null)
                {
                    item.CalculateProcess();
                }
                // Sheet order is kept, so the bar rows print in the same order as the sheets
                // passed in.
                voyageList.Add(voyageVM);
                revenue = revenue + voyageVM.OperationData.SummaryResult.Total.Revenue;
                expense = expense + voyageVM.OperationData.SummaryResult.Total.Expense;
                profit = profit + voyageVM.OperationData.SummaryResult.Total.Profit;
                charterBase = charterBase + voyageVM.OperationData.SummaryResult.Total.CharterBase;
            }
            totalRevenueCurrencyCode = revenue.GetCurrencyCode(currencyRateData.LocalCurrency);
            totalExpenseCurrencyCode = expense.GetCurrencyCode(currencyRateData.LocalCurrency);
            totalProfitCurrencyCode = profit.GetCurrencyCode(currencyRateData.LocalCurrency);
            totalCharterBaseCurrencyCode = charterBase.GetCurrencyCode(currencyRateData.LocalCurrency);
        }

        /// <summary>
        /// All six sections share the same list instance, so each one prints one row per voyage in
        /// the same order.
        /// </summary>
        private void SetProgressBarDataSource()
        {
            SheetsList.DataSource = voyageList;
            TotalDuration.DataSource = voyageList;
            TotalRevenue.DataSource = voyageList;
            TotalExpense.DataSource = voyageList;
            CharterBase.DataSource = voyageList;
            Profit.DataSource = voyageList;
        }

        /// <summary>
        /// Consumption is looked up at the owner vessel's DataTimeValue on the last sheet, so one
        /// fuel table is shown for the whole comparison. Normal-area main and sub engines use MGO,
        /// and ECA main and sub engines use ECA. Each subreport receives its placeholder's current
        /// Visible flag.
        /// </summary>
        private void VoyageComparisonReport_BeforePrint(object sender, CancelEventArgs e)
        {
            VesselConsumptionData fuelData = lastVoyageVM.OperationData.OwnerVessel.Vessel.GetConsumption(lastVoyageVM.OperationData.OwnerVessel.DataTimeValue);
            srNormalMain.ReportSource =
                new VoyageComparisonSubReport(fuelData.NormalMain, BunkerSupplyType.MGO, srNormalMain.Visible);
            srNormalSub.ReportSource =
                new VoyageComparisonSubReport(fuelData.NormalSub, BunkerSupplyType.MGO, srNormalSub.Visible);
            srEcaMain.ReportSource =
                new VoyageComparisonSubReport(fuelData.EcaMain, BunkerSupplyType.ECA, srEcaMain.Visible);
            srEcaSub.ReportSource =
                new VoyageComparisonSubReport(fuelData.EcaSub, BunkerSupplyType.ECA, srEcaSub.Visible);
        }

        /// <summary>
        /// The current row's duration is scaled between the shortest and longest total voyage
        /// duration in hours. The Raw value is also passed, unlike the currency bars, which pass
        /// null.
        /// </summary>
        private void TotalDurationBar_BeforePrint(object sender, CancelEventArgs e)
        {
            PortDuration unitValue = totalDurationBar.CurrentItem as PortDuration;
            // Rows whose current item is not a PortDuration draw nothing.
            if (unitValue == null)
            {
                return;
            }
            // Max and Min on an empty sequence of doubles throw InvalidOperationException.
            double max = voyageList.Max(item => item.OperationData.VoyageSummary.Duration.Total.TotalHours);
            double min = voyageList.Min(item => item.OperationData.VoyageSummary.Duration.Total.TotalHours);
            // When IsEqual treats the two bounds as equal, min is set exactly to max, so the bar
            // receives identical bounds.
            if (max.IsEqual(min))
            {
                min = max;
            }
            totalDurationBar.SetProgressBarInfo(totalDurationBar.BarColorType.GetColor(), min, max, unitValue.TotalHours, unitValue.Raw);
        }

        /// <summary>
        /// Every voyage's revenue is converted to local currency before comparing. For example,
        /// totals of 100, 250 and 400 give min 100 and max 400, and the 250 row is drawn midway
        /// between them.
        /// </summary>
        private void TotalRevenueBar_BeforePrint(object sender, CancelEventArgs e)
        {
            CurrencyData unitValue = totalRevenueBar.CurrentItem as CurrencyData;
            if (unitValue == null)
            {
                return;
            }
            double max = voyageList.Max(item => item.OperationData.SummaryResult.Total.Revenue.ConvertToLocal);
            double min = voyageList.Min(item => item.OperationData.SummaryResult.Total.Revenue.ConvertToLocal);
            if (max.IsEqual(min))
            {
                min = max;
            }
            totalRevenueBar.SetProgressBarInfo(
                totalRevenueBar.BarColorType.GetColor(),
                min,
                max,
                unitValue.ConvertToLocal,
                null);
        }

        /// <summary>
        /// Follows the revenue handler, but uses each voyage's total expense converted to local
        /// currency.
        /// </summary>
        private void TotalExpenseBar_BeforePrint(object sender, CancelEventArgs e)
        {
            CurrencyData unitValue = totalExpenseBar.CurrentItem as CurrencyData;
            if (unitValue == null)
            {
                return;
            }
            double max = voyageList.Max(item => item.OperationData.SummaryResult.Total.Expense.ConvertToLocal);
            double min = voyageList.Min(item => item.OperationData.SummaryResult.Total.Expense.ConvertToLocal);
            if (max.IsEqual(min))
            {
                min = max;
            }
            totalExpenseBar.SetProgressBarInfo(totalExpenseBar.BarColorType.GetColor(),
                                               min,
                                               max,
                                               unitValue.ConvertToLocal,
                                               null);
        }

        /// <summary>
        /// Follows the revenue handler, but uses each voyage's total charter base converted to
        /// local currency.
        /// </summary>
        private void CharterBaseBar_BeforePrint(object sender, CancelEventArgs e)
        {
            CurrencyData unitValue = charterBaseBar.CurrentItem as CurrencyData;
            if (unitValue == null)
            {
                return;
            }
            double max = voyageList.Max(item => item.OperationData.SummaryResult.Total.CharterBase.ConvertToLocal);
            double min = voyageList.Min(item => item.OperationData.SummaryResult.Total.CharterBase.ConvertToLocal);
            if (max.IsEqual(min))
            {
                min = max;
            }
            charterBaseBar.SetProgressBarInfo(
                charterBaseBar.BarColorType.GetColor(),
                min,
                max,
                unitValue.ConvertToLocal,
                null);
        }

        /// <summary>
        /// Follows the revenue handler, but uses total profit. Profit can be negative, so min may
        /// be below zero; for example, -50 and 200 give that range.
        /// </summary>
        private void ProfitBar_BeforePrint(object sender, CancelEventArgs e)
        {
            CurrencyData unitValue = profitBar.CurrentItem as CurrencyData;
            if (unitValue == null)
            {
                return;
            }
            double max = voyageList.Max(item => item.OperationData.SummaryResult.Total.Profit.ConvertToLocal);
            double min = voyageList.Min(item => item.OperationData.SummaryResult.Total.Profit.ConvertToLocal);
            if (max.IsEqual(min))
            {
                min = max;
            }
            profitBar.SetProgressBarInfo(profitBar.BarColorType.GetColor(), min, max, unitValue.ConvertToLocal, null);
        }
    }
}
