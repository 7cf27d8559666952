/*
 * Builds a DevExpress comparison report over several time-charter sheets of one operation
 * workbook. The constructor binds the workbook and its last sheet, copies print and format options
 * into report parameters, then LoadData gathers the time-charter sheets and their currency totals
 * before SetProgressBarDataSource binds that same list to the detail controls. At print time the
 * report's BeforePrint handler fills four consumption subreports from the last sheet's vessel
 * data. Each bar's BeforePrint handler scales its bar against the minimum and maximum of the
 * matching value across all gathered sheets.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using Jaldevo.Tramper.ViewModel.Operation;
using Jaldevo.Tramper.Types.TimeCharter;
using Jaldevo.Tramper.Types.Option;
using Jaldevo.Tramper.Types;
using Jaldevo.App.Report;
using Jaldevo.Tramper.ViewModel;
using System.Windows.Forms;
using Jaldevo.Tramper.Types.Currency;

namespace Jaldevo.Tramper.Report.Operation
{
    public partial class TimeCharterComparisonReport : DevExpress.XtraReports.UI.XtraReport, IReport
    {
        public TimeCharterComparisonReport(WorkbookVM oPWorkbookVM, List<ISheetVM> sheets)
        {
            // The designer-generated controls and parameters must exist before any of the
            // assignments below touch them.
            InitializeComponent();

            StringBuilder decimalZeros = new StringBuilder();
            bsOPWorkBookVM.DataSource = oPWorkbookVM;
            // The explicit cast throws InvalidCastException if the workbook's last sheet is not a
            // TimeCharterVM; this sheet later supplies the rate data and the vessel information
            // for the consumption subreports.
            lastTimeCharterVM = (TimeCharterVM)oPWorkbookVM.LastSheet;
            bsOPTimeCharterVM.DataSource = lastTimeCharterVM;
            // Must be set before LoadData, which reads its BaseCurrency to resolve the currency
            // code of each total.
            currencyRateData = lastTimeCharterVM.Operation_DelqSheet.Operation_CurrencyRateData;
            SetPrintInfo(oPWorkbookVM.Workbook, Options.PersonalOptions);
            ReportFileName = oPWorkbookVM.Workbook.FileName;
            // RemarkText is only filled by SetPrintInfo, so that call has to come first; a blank
            // remark hides the Remark control.
            pRemark.Value = RemarkText;
            Remark.Visible = !String.IsNullOrWhiteSpace(RemarkText);
            // BaseUtcOffset is the standard offset without daylight saving, so a UTC+9 zone gives
            // 9 all year.
            pTimeZone.Value = TimeZoneInfo.Local.BaseUtcOffset.TotalHours;
            pTimeType.Value = Options.GeneralOptions.TimeType;
            decimalZeros.Append('0', Options.GeneralOptions.DecimalPlace);
            // Builds a numeric format mask from the configured decimal places, for example
            // DecimalPlace 2 gives "0.00" and 0 gives "0.".
            pDecimalPlace.Value = "0." + decimalZeros;
            LoadData(sheets);
            // Runs after LoadData because it binds timeCharterList, which LoadData fills.
            SetProgressBarDataSource();
        }

        /// <summary>
        /// Copies the four approval users from personal options, then for department, name and
        /// remark takes the workbook's print info unless it is null or whitespace, in which case
        /// the personal option value is used.
        /// </summary>
        private void SetPrintInfo(OperationWorkbook workbook, PersonalOptions option)
        {
            pApproval0.Value = option.CO_APPROVAL1_USER;
            pApproval1.Value = option.CO_APPROVAL2_USER;
            pApproval2.Value = option.CO_APPROVAL3_USER;
            pApproval3.Value = option.CO_APPROVAL4_USER;
            if (!String.IsNullOrWhiteSpace(workbook.PrintInfo.Department))
                pDepartment.Value = workbook.PrintInfo.Department;
            else
                pDepartment.Value = option.PrintInfo.Department;

            if (!String.IsNullOrWhiteSpace(workbook.PrintInfo.Name))
                pName.Value = workbook.PrintInfo.Name;
            else
                pName.Value = option.PrintInfo.Name;

            ReportTitle = workbook.Title;

            if (!String.IsNullOrWhiteSpace(workbook.PrintInfo.Remark))
                RemarkText = workbook.PrintInfo.Remark;
            else
                RemarkText = option.PrintInfo.Remark;
        }

        /// <summary>
        /// Keeps only sheets that are TimeCharterVM, loading any whose Operation_DelqSheet is still
        /// null, and sums their expense, revenue, voyage profit and charter base into running
        /// CurrencyData totals.
        /// </summary>
        private void LoadData(List<ISheetVM> sheets)
        {
            CurrencyData totalExpenseCurrency = new CurrencyData();
            CurrencyData totalRevenueCurrency = new CurrencyData();
            CurrencyData totalProfitCurrency = new CurrencyData();
            CurrencyData totalCharterBaseCurrency = new CurrencyData();

            foreach (var sheet in sheets)
            {
                var sheetVM = sheet as TimeCharterVM;
                if (sheetVM == null)
                    continue;

                // Loading is called on the sheet itself so that the following reads of
                // Operation_DelqSheet have data to work with.
                if (sheetVM.Operation_DelqSheet == null)
                    sheet.Load();

                timeCharterList.Add(sheetVM);
                totalExpenseCurrency += sheetVM.Operation_DelqSheet.Operation_DelqVoyageDetail.Operation_TotalExpense;
                totalRevenueCurrency += sheetVM.Operation_DelqSheet.Operation_DelqVoyageDetail.Operation_TotalRevenue;
                totalProfitCurrency += sheetVM.Operation_DelqSheet.Operation_DelqVoyageDetail.Operation_TotalVoyagePandL;
                totalCharterBaseCurrency += sheetVM.Operation_DelqSheet.Operation_DelqVoyageDetail.Operation_CharterBase;
            }

            // Each total's code is resolved against the base currency of the last sheet's rate
            // data, not of the sheet each amount came from.
            totalExpenseCurrencyCode = totalExpenseCurrency.GetBaseCurrencyCode(currencyRateData.BaseCurrency);
            totalRevenueCurrencyCode = totalRevenueCurrency.GetBaseCurrencyCode(currencyRateData.BaseCurrency);
            totalProfitCurrencyCode = totalProfitCurrency.GetBaseCurrencyCode(currencyRateData.BaseCurrency);
            totalCharterBaseCurrencyCode = totalCharterBaseCurrency.GetBaseCurrencyCode(currencyRateData.BaseCurrency);
        }

        private void SetProgressBarDataSource()
        {
            // All six controls share one list, so each row of every control corresponds to the
            // same sheet in the same order.
            SheetsList.DataSource = timeCharterList;
            TotalExpense.DataSource = timeCharterList;
            TotalRevenue.DataSource = timeCharterList;
            TotalDuration.DataSource = timeCharterList;
            CharterBase.DataSource = timeCharterList;
            Profit.DataSource = timeCharterList;
        }

        private void TimeCharterComparisonReport_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Speed and footprint code are both read from the last sheet's vessel information and
            // combined into one consumption data set that feeds all four subreports.
            VesselConsumptionData vesselConsumptionData = VesselConsumptionConverter.GetVesselConsumptionData(GeneralSpecificationConverter.GetVesselSpeed(lastTimeCharterVM.Operation_DelqSheet.Operation_VesselInformation), GeneralSpecificationConverter.GetFootprintCode(lastTimeCharterVM.Operation_DelqSheet.Operation_VesselInformation));

            // Main and sub consumption are split by supply type: normal here and ECA below, each
            // subreport keeping its parent's style setting.
            srNormalMain.ReportSource = new Tramper.Report.Operation.VesselConsumptionTimeCharterSubreport(vesselConsumptionData.VesselConsumptionValueData, BunkerSupplyType.Normal, srNormalMain.ParentStyleUsing);

            srNormalSub.ReportSource = new Tramper.Report.Operation.VesselSubConsumptionTimeCharterSubreport(vesselConsumptionData.VesselConsumptionSubConsumption, BunkerSupplyType.Normal, srNormalSub.ParentStyleUsing);
            
            srEcaSub.ReportSource = new Tramper.Report.Operation.VesselSubConsumptionTimeCharterSubreport(vesselConsumptionData.VesselConsumptionSubConsumptionEca, BunkerSupplyType.Eca, srEcaSub.ParentStyleUsing);

            srEcaMain.ReportSource = new Tramper.Report.Operation.VesselConsumptionTimeCharterSubreport(vesselConsumptionData.VesselConsumptionValueDataEca, BunkerSupplyType.Eca, srEcaMain.ParentStyleUsing);
        }

        private void TotalDurationBar_BeforePrint(object sender, CancelEventArgs e)
        {
            // The bar is skipped when its current data source is not a port total.
            var data = totalDurationBar.DataSource as TimeCharterPortTotal;
            if (data == null)
                return;

            double currentPer = data.TotalTimecharterOffhirePer;
            double currentData = (double)data.TotalTimecharterOffhire;
            // Max and Min over the whole list give the scale for this bar; both throw if
            // timeCharterList is empty.
            double maxData = timeCharterList.Max(item => (double)item.Operation_DelqSheet.Operation_DelqPerformanceVoyageDetail.Operation_PortTotal.TotalTimecharterOffhire);
            double minData = timeCharterList.Min(item => (double)item.Operation_DelqSheet.Operation_DelqPerformanceVoyageDetail.Operation_PortTotal.TotalTimecharterOffhire);

            if (maxData == minData)
                minData = maxData;

            // The bar's drawable width, the range, the current sheet's off-hire total and its
            // off-hire percentage are handed to SetRatio.
            totalDurationBar.SetRatio(totalDurationBar.BoundsF.Width, minData, maxData, currentData, currentPer);
        }

        private void TotalRevenueBar_BeforePrint(object sender, CancelEventArgs e)
        {
            var data = totalRevenueBar.DataSource as TimeCharterSheet;
            if (data == null)
                return;

            // The second value passed to SetRatio is the account revenue amount plus the total
            // commission value, computed as CurrencyData before the conversion to double.
            double currentPer = (double)((CurrencyData)data.Operation_DelqAccount.Operation_Revenue.Operation_Amount + data.Operation_DelqCommission.Operation_TotalCommission.Operation_Value);
            double currentData = (double)data.Operation_DelqVoyageDetail.Operation_TotalRevenue;
            // The range spans the total revenue of every gathered sheet, so a sheet equal to
            // maxData sits at the top of the scale.
            double maxData = timeCharterList.Max(item => (double)item.Operation_DelqSheet.Operation_DelqVoyageDetail.Operation_TotalRevenue);
            double minData = timeCharterList.Min(item => (double)item.Operation_DelqSheet.Operation_DelqVoyageDetail.Operation_TotalRevenue);

            if (maxData == minData)
                minData = maxData;

            totalRevenueBar.SetRatio(totalRevenueBar.BoundsF.Width, minData, maxData, currentData, currentPer);
        }

        private void TotalExpenseBar_BeforePrint(object sender, CancelEventArgs e)
        {
            var data = totalExpenseBar.DataSource as TimeCharterSheet;
            if (data == null)
                return;

            // As for revenue, the second value is the account expense amount plus the TotalComm
            // commission value.
            double currentPer = (double)((CurrencyData)data.Operation_DelqAccount.Operation_Expense.Operation_Amount + data.Operation_DelqCommission.Operation_TotalComm.Operation_Value);
            double currentData = (double)data.Operation_DelqVoyageDetail.Operation_TotalExpense;
            double maxData = timeCharterList.Max(item => (double)item.Operation_DelqSheet.Operation_DelqVoyageDetail.Operation_TotalExpense);
            double minData = timeCharterList.Min(item => (double)item.Operation_DelqSheet.Operation_DelqVoyageDetail.Operation_TotalExpense);

            if (maxData == minData)
                minData = maxData;

            totalExpenseBar.SetRatio(totalExpenseBar.BoundsF.Width, minData, maxData, currentData, currentPer);
        }

        private void CharterBaseBar_BeforePrint(object sender, CancelEventArgs e)
        {
            // This bar's data source is the charter base amount itself, which is converted to
            // double for the current value.
            var data = charterBaseBar.DataSource as CurrencyData;
            if (data == null)
                return;

            double maxData = timeCharterList.Max(item => (double)item.Operation_DelqSheet.Operation_DelqVoyageDetail.Operation_CharterBase);
            double minData = timeCharterList.Min(item => (double)item.Operation_DelqSheet.Operation_DelqVoyageDetail.Operation_CharterBase);

            if (maxData == minData)
                minData = maxData;

            // No second value exists for charter base, so null is passed in its place.
            charterBaseBar.SetRatio(charterBaseBar.BoundsF.Width, minData, maxData, (double)data, null);
        }
    }
}
