/*
 * Builds a portrait time-charter sheet report from an operation workbook view model. The
 * constructor binds the workbook and its charter view model to binding sources, reads the current
 * options, then fills report parameters and shows or hides sections: the out-port rotation, the
 * multi-duration tables for the head and sub charter parties, approval info and the other income
 * and expense tables. Multi-duration items of both charter parties are paired by index into one
 * view data object that feeds objectDataSource1. The bunker subreports are built only in the
 * BeforePrint handler. The currency rates captured in the constructor are reused there and by
 * SetCellCurrencyData.
 */
using DevExpress.XtraReports.UI;
using Jaldevo;
using Jaldevo.App;
using Jaldevo.App.Report;
using Jaldevo.Tramper.Converters.Workbook;
using Jaldevo.Tramper.Report.Operation;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Currency;
using Jaldevo.Tramper.Types.Option;
using Jaldevo.Tramper.Types.TimeCharter;
using Jaldevo.Tramper.ViewModel.Operation;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace Jaldevo.Tramper.Report.Operation
{
    public partial class TimeCharterSheetPortraitReport : DevExpress.XtraReports.UI.XtraReport, IReport
    {
        public string Company { get; set; }

        public TimeCharterSheetPortraitReport(WorkbookVM oPWorkbookVM)
        {
            InitializeComponent();

            // The cast throws InvalidCastException if the workbook's charter view model is not a
            // TimeCharterVM.
            timeCharterVM = (TimeCharterVM)oPWorkbookVM.OPCharterVM;

            // Captured once here, so the bunker expense subreport and currency cells use the rates
            // present when the report was created.
            currencyRateData = timeCharterVM.Data.CurrencyRate;

            bsOPWorkBookVM.DataSource = oPWorkbookVM;
            bsOPTimeCharterVM.DataSource = oPWorkbookVM.OPCharterVM;

            this.showFullCountryName = OptionManager.DisplayOptions.ShowFullCountryName;

            this.showTimeZone = OptionManager.DisplayOptions.ShowTimeZone;

            // Must run before pTimeZone is set below, which reads this data's Value.
            sheetTimeZoneData = timeCharterVM.Data.GetTimeZoneData();

            SetOutPortSection(timeCharterVM.Data);

            //表头信息
            SetPrintInfo(oPWorkbookVM.OPWorkbook, OptionManager.PersonalOptions);

            pTimeType.Value = OptionManager.CommonOptions.TimeType;

            pTimeZone.Value = sheetTimeZoneData.Value;

            pIsHeadCpDateTimeFix.Value = timeCharterVM.Data.CharterParties.HeadCp.CharterPartyMultiDuration.DurationType == MultiDurationType.DateTimeFix;

            pIsSubCpDateTimeFix.Value = timeCharterVM.Data.CharterParties.SubCp.CharterPartyMultiDuration.DurationType == MultiDurationType.DateTimeFix;

            // When the head charter party has no port, the null-conditional passes null to
            // GetTimeZoneString.
            pHeadCpTimeZoneString.Value = GetTimeZoneString(timeCharterVM.Data.CharterParties.HeadCp.Port?.TimeZone.TotalHours);

            pSubCpTimeZoneString.Value = GetTimeZoneString(timeCharterVM.Data.CharterParties.SubCp.Port?.TimeZone.TotalHours);

            pLastUpdatedPortItemId.Value = GetPortItemId(timeCharterVM.Data.PortRotation.LastEdittedItem);

            // Both parameters receive DecimalPlace as a string, e.g. 2 becomes "2".
            pDecimalPlace.Value = string.Format("{0}", OptionManager.CommonOptions.DecimalPlace);
            pDecimalPercent.Value = string.Format("{0}", OptionManager.CommonOptions.DecimalPlace);

            SetMultiDurationData(timeCharterVM.Data);

            //可编辑的其他收入
            SetOtherTable(timeCharterVM.Data.Result.Others.OtherIncome, xrtOtherIncome);

            //可编辑的其他费用
            SetOtherTable(timeCharterVM.Data.Result.Others.OtherExpense, xrtOtherExpense);
        }
        /// <summary>
        /// Reads ViewModel.OptionManager.Current on every access instead of holding a copy.
        /// </summary>
        private ViewModel.OptionManager OptionManager => ViewModel.OptionManager.Current;

        /// <summary>
        /// When cross-up cargo is shown, the out-port parameter is hidden and set to Hide, and
        /// out-port labels and the last-edited out-port item are left unset.
        /// </summary>
        private void SetOutPortSection(TimeCharterSheet data)
        {
            var showCrossUpCargo = data.Voyage.PortRotation.ShowCrossUpCargo;

            pSpace2.Visible = !showCrossUpCargo;

            // The parameter's type is set to the enum before an OutPortRotationShowType value is
            // assigned to it.
            pShowOutPortRotation.Type = typeof(OutPortRotationShowType);

            pShowOutPortRotation.Visible = !showCrossUpCargo;

            pShowOutPortRotation.Value = showCrossUpCargo ? OutPortRotationShowType.Hide : OutPortRotationShowType.Show;

            if (!showCrossUpCargo)
            {
                SetOutPortRotationLabels(data);

                pLastUpdatedOutPortItemId.Value = GetOutPortItemId(data.Voyage.Revenue.LastEdittedPortRotationItem);
            }
        }

        private void SetMultiDurationData(TimeCharterSheet data)
        {
            var headCpUseMulti = data.CharterParties.HeadCp.UseMultiDurationItem();
            var subCpUseMulti = data.CharterParties.SubCp.UseMultiDurationItem();

            //多行需要这个section
            var visible = headCpUseMulti || subCpUseMulti;

            // The shared header and detail section appear when at least one charter party uses
            // multi-duration items.
            CharterPartyMultiDurationHeader.Visible = visible;

            CharterPartyMultiDurationSection.Visible = visible;

            objectDataSource1.DataSource = CreateTimeCharterReportViewData(data);

            var sectionControls = new List<XRControl>
            {
                HeadCpMultiDurationTitle,
                HeadCpMultiDurationSummary,
                HeadCpMultiDurationHeader,
                HeadCpMultiDurationBottomLine,
                HeadCpMultiDurationIndexHeader,
                HeadCpMultiDurationFixItemHeader,
                HeadCpMultiDurationValueHeader,
                HeadCpMultiDurationDailyHireHeader,
                HeadCpMultiDurationGrossHireHeader,
                HeadCpMultiDurationAddCommHeader,
                tableHeadCpMultiDuration
            };

            // Head controls follow only the head charter party's flag, so with only the sub using
            // multi-duration the head table stays hidden inside a visible section.
            sectionControls.ForEach(c => c.Visible = headCpUseMulti);

            //子合约的多行支持
            var subSectionControls = new List<XRControl>
              {
                SubCpMultiDurationTitle,
                SubCpMultiDurationSummary,
                SubCpMultiDurationHeader,
                SubCpMultiDurationBottomLine,
                SubCpMultiDurationIndexHeader,
                SubCpMultiDurationFixItemHeader,
                SubCpMultiDurationValueHeader,
                SubCpMultiDurationDailyHireHeader,
                SubCpMultiDurationGrossHireHeader,
                SubCpMultiDurationAddCommHeader,
                SubCpMultiDurationBrkgHeader,
                tableSubCpMultiDuration
            };
            // The sub list has a brokerage header that the head list lacks.
            subSectionControls.ForEach(c => c.Visible = subCpUseMulti);
        }

        /// <summary>
        /// Pairs head and sub multi-duration items row by row. With 3 head items and 1 sub item,
        /// count is 3, and rows 2 and 3 get a null SubCpItem from ElementAtOrDefault. A charter
        /// party that does not use multi-duration gets null in every row, although its item count
        /// still counts toward the row total.
        /// </summary>
        private TimeCharterReportViewData CreateTimeCharterReportViewData(TimeCharterSheet data)
        {
            var viewData = new TimeCharterReportViewData();

            var headCp = data.CharterParties.HeadCp;

            var subCp = data.CharterParties.SubCp;

            if (!headCp.UseMultiDurationItem() && !subCp.UseMultiDurationItem())
            {
                // Neither party uses multi-duration, so an empty list is returned and the section
                // is hidden anyway.
                return viewData;
            }

            var count = Math.Max(headCp.CharterPartyMultiDuration.MultiItems.Count, subCp.CharterPartyMultiDuration.MultiItems.Count);

            for (int i = 0; i < count; i++)
            {
                var multiDuration = new ReportMutiDurationItem
                {
                    HeadCpItem = headCp.UseMultiDurationItem() ? headCp.CharterPartyMultiDuration.MultiItems.ElementAtOrDefault(i) : null,
                    SubCpItem = subCp.UseMultiDurationItem() ? subCp.CharterPartyMultiDuration.MultiItems.ElementAtOrDefault(i) : null
                };
                viewData.Data.Add(multiDuration);
            }
            return viewData;
        }

        /// <summary>
        /// Operator department, name and position each fall back to the default approval manager's
        /// value when they are null or empty.
        /// </summary>
        private void SetPrintInfo(OperationWorkbook workbook, PersonalOptions option)
        {
            pApproval0.Value = option.IsShowApprovalPlace;
            pApproval1.Value = option.IsShowApproval1;
            pApproval2.Value = option.IsShowApproval2;
            pApproval3.Value = option.IsShowApproval3;
            pDepartment.Value = string.IsNullOrEmpty(workbook.Operator.Department) ? option.DefaultApprovalManager.Department : workbook.Operator.Department;
            pName.Value = string.IsNullOrEmpty(workbook.Operator.Name) ? option.DefaultApprovalManager.Name : workbook.Operator.Name;
            // The report's display name is the workbook name.
            DisplayName = workbook.Name;
            SetPosition(string.IsNullOrEmpty(workbook.Operator.Position) ? option.DefaultApprovalManager.Position : workbook.Operator.Position);
        }

        /// <summary>
        /// Shows at most one non-empty item in the table. With more items, row 0 is overwritten by
        /// a summary whose label counts all items and whose value sums all of them. With values 10,
        /// 20 and 30, row 0 is first set to the first item and 10, then otherRows is 2 and row 0
        /// becomes "(3) Charterers take" with 60. With no non-empty items, no row is set.
        /// </summary>
        private void SetOtherTable(Other other, XRTable table)
        {
            var maxRowCount = 1;

            var otherItems = other.Items.Where(i => !i.IsEmpty).ToList();

            var shownItems = otherItems.Where((item, itemIndex) => itemIndex < maxRowCount).ToList();

            for (int j = 0; j < shownItems.Count; j++)
            {
                SetOtherRow(table, j, shownItems[j].Name, shownItems[j].Value);
            }

            var otherRows = otherItems.Count - maxRowCount;
            if (otherRows > 0)
            {
                // With maxRowCount 1 the condition is itemIndex > -1, so every non-empty item is
                // summed, including the one shown above.
                var sectionSum = otherItems.Where((item, itemIndex) => itemIndex > maxRowCount - 2).Sum(item => item.Value);

                SetOtherRow(table, maxRowCount - 1, string.Format("({0}) Charterers take", otherRows + 1), sectionSum);
            }
        }

        /// <summary>
        /// Builds the bunker subreports at print time. Each helper receives the subreport's current
        /// ReportSource and returns the one to assign.
        /// </summary>
        private void TimeCharterSheetPortraitReport_BeforePrint(object sender, CancelEventArgs e)
        {
            // Its normal/ECA and main/sub consumption parts feed the four supply subreports below.
            var vesselConsumptionData = new VesselConsumptionData(timeCharterVM.Data.VesselDetail.WorkbookSetting, timeCharterVM.Data.VesselDetail.FuelTypes);

            IEnumerable<Jaldevo.Tramper.Types.Bunker.BunkerExpense> totalBunkerExpenses = default;

            //主航次Normal
            srNormalMain.ReportSource = BunkerSupplyReportHelper.CreateMainReport(vesselConsumptionData.NormalMain, BunkerSupplyType.NormalMain, srNormalMain.ReportSource);
            //主航次ECA
            srEcaMain.ReportSource = BunkerSupplyReportHelper.CreateMainReport(vesselConsumptionData.EcaMain, BunkerSupplyType.EcaMain, srEcaMain.ReportSource);
            //副航次Normal
            srNormalSub.ReportSource = BunkerSupplyReportHelper.CreateSubReport(vesselConsumptionData.NormalSub, BunkerSupplyType.NormalSub, srNormalSub.ReportSource);
            //副航次ECA
            srEcaSub.ReportSource = BunkerSupplyReportHelper.CreateSubReport(vesselConsumptionData.EcaSub, BunkerSupplyType.EcaSub, srEcaSub.ReportSource);

            // The query is lazy. GetBunkerExpense runs for each fuel type from GetFuelTypes(false)
            // only when the helper enumerates the sequence.
            totalBunkerExpenses = timeCharterVM.Data.GetFuelTypes(false)
                                               .Select(fuelType => timeCharterVM.Data.Bunker.GetBunkerExpense(fuelType));

            srBunkerExpense.ReportSource = BunkerExpenseReportHelper.CreateReport(totalBunkerExpenses, timeCharterVM.Data.Bunker.Prices, currencyRateData, srBunkerExpense.ReportSource);

            // Bunker items of the out-port section feed the total consumption subreport.
            var outPortSectionBunker = timeCharterVM.Data.Voyage.OutPortSectionItem.Bunker.Items;

            // Each out-port bunker becomes a pair of its type string and its total price's
            // ValueOrDefault. The total consumption subreport is built without a title.
            IEnumerable<Tuple<string, double?>> bunkerTeminalExpenses = outPortSectionBunker
                                                                             .Select(bunker => new Tuple<string, double?>(bunker.BunkerTypeString, bunker.TotalPrice.ValueOrDefault));

            //总消耗
            srTotalConsumption.ReportSource = BunkerTerminalReportHelper.CreateReport(bunkerTeminalExpenses, srTotalConsumption.ReportSource, toShowTitle: false);
        }

        /// <summary>
        /// Formats a currency value with the captured rates and the current decimal place setting.
        /// By default a null value is shown as zero.
        /// </summary>
        private void SetCellCurrencyData(XRControl control, Jaldevo.Tramper.Types.Currency.CurrencyData value, bool showNullAsZero = true)
        {
            var text = value.TransValueString(currencyRateData, OptionManager.CommonOptions.DecimalPlace, showNullAsZero, false);

            control.Text = text;
        }
    }
}
