/*
 * Builds a landscape time-charter sheet report from an operation workbook view model. The
 * constructor copies personal report options and company details into report parameters. It then
 * configures the out-port summaries, the multi-duration rate tables and the other income/expense
 * section from the time-charter sheet. At print time the BeforePrint handlers bind the bunker
 * consumption, bunker expense and total consumption subreports, hiding any whose bind returns
 * false. Per-cell handlers format currency amounts and port names taken from each cell's Tag. The
 * handlers read timeCharterVM, currencyRateData, showFullCountryName and showTimeZone, all of
 * which the constructor assigns.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using DevExpress.Charts.Native;
using DevExpress.XtraReports.UI;
using Jaldevo.App.Report;
using Jaldevo.Types;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Bunker;
using Jaldevo.Tramper.Types.Currency;
using Jaldevo.Tramper.Types.Option;
using Jaldevo.Tramper.Types.TimeCharter;
using Jaldevo.Tramper.ViewModel;
using Jaldevo.Tramper.ViewModel.Operation;
using SizeF = System.Drawing.SizeF;


namespace Jaldevo.Tramper.Report.Operation
{
    public partial class TimeCharterSheetLandscapeReport : XtraReport, IReport
    {
        /// <summary>
        /// Resolved from the option service singleton on every access rather than cached, so each
        /// read sees the current personal options.
        /// </summary>
        PersonalOptions OptionManager => OptionService.GetInstance().PersonalOptions;

        public string Company { get; set; }
        public TimeCharterSheetLandscapeReport(WorkbookVM oPWorkbookVM)
        {
            // Runs first so the designer-created parameters, controls and data sources exist
            // before the following lines assign them.
            InitializeComponent();
            pTimeType.Value = OptionManager.GetReportTimeType();
            pDecimalPlace.Value = OptionManager.GetReportOptions().DecimalPlaces;
            pDecimalPercent.Value = OptionManager.GetReportOptions().DecimalPercentages;
            SetPrintInfo(oPWorkbookVM.GetWorkbook(), OptionManager);
            showFullCountryName = OptionManager.ShowFullCountryName();
            timeCharterVM = oPWorkbookVM.GetTimeCharter();
            showTimeZone = OptionManager.ShowTimeZone();
            bsOPWorkbookVM.Add(oPWorkbookVM);
            bsOPTimeCharterVM.Add(timeCharterVM);
            // Later steps take the sheet from timeCharterVM, so it must be assigned before the
            // section setup calls below.
            sheetTimeZoneData = timeCharterVM.GetTimeCharterSheet().GetTimeZoneData();
            pTimeZone.Value = sheetTimeZoneData.GetFixedTimeZone();
            // Stored for the currency formatting in SetCellCurrencyData and the bunker expense
            // binding at print time.
            currencyRateData = timeCharterVM.GetTimeCharterSheet().GetCurrencyRates();
            pIsHeadCpDateTimeFix.Value = timeCharterVM.GetTimeCharterSheet().GetHeadCpDateTimeFixStatus() == TimeCharterCpDateTimeFixStatus.Exists;
            pIsSubCpDateTimeFix.Value = timeCharterVM.GetTimeCharterSheet().GetSubCpDateTimeFixStatus() == TimeCharterCpDateTimeFixStatus.Exists;
            var headCpPort = timeCharterVM.GetTimeCharterSheet().GetHeadCpDateTimeFixedPort();
            // A missing fixed port passes a null offset to ToTimeZoneString; otherwise the port's
            // offset is passed in hours, e.g. a +09:00 offset gives 9.0.
            pHeadCpTimeZoneString.Value = (headCpPort == null ? (double?)null : headCpPort.DateTimeOffset().TotalHours).ToTimeZoneString();
            var subCpPort = timeCharterVM.GetTimeCharterSheet().GetSubCPDateTimeFixedPort();
            pSubCpTimeZoneString.Value = (subCpPort == null ? (double?)null : subCpPort.DateTimeOffset().TotalHours).ToTimeZoneString();
            SetOutPortSection(timeCharterVM.GetTimeCharterSheet());
            SetMultiDurationData(timeCharterVM.GetTimeCharterSheet());
            SetOthers(timeCharterVM.GetTimeCharterSheet());
            pLastUpdatedPortItemId.Value = timeCharterVM.GetTimeCharterSheet().LastUpdatedPortItemId.Value;
        }

        /// <summary>
        /// When the out-port section has a rotation rate of hire, the spacer and rotation parameter
        /// are hidden and the method returns early. In that case the summaries and
        /// pLastUpdatedOutPortItemId keep their designer defaults.
        /// </summary>
        private void SetOutPortSection(TimeCharterSheet data)
        {
            var existsOutPortRateOfHire = data.GetOutPortSection().HasRotationRateOfHire();
            pSpace2.Visible = !existsOutPortRateOfHire;
            // The parameter's Type is set to the enum so that its Value can hold an
            // OutPortRotationVisibility member.
            pShowOutPortRotation.Type = typeof(OutPortRotationVisibility);
            pShowOutPortRotation.Visible = !existsOutPortRateOfHire;
            pShowOutPortRotation.Value = existsOutPortRateOfHire ? OutPortRotationVisibility.Hidden : OutPortRotationVisibility.Visible;
            if (existsOutPortRateOfHire)
            {
                return;
            }
            SetSummary();
            pLastUpdatedOutPortItemId.Value = data.GetOutPortSection().GetOutPortSectionItemId().Value;

            void SetSummary()
            {
                XRSummary xrSum;
                switch (OptionManager.GetReportOptions().PortConditionReportFormat)
                {
                    case Tramper.Types.Option.Report.PortConditionReportFormat.OutPortAsReport:
                        var outPort = data.GetOutPortSection().GetOutPort();
                        // The explicit null check matters: for a null outPort the lifted
                        // comparison null == 0 is false, so without `outPort is null` a group sum
                        // would be used. Zero chart time or no out port gives no running summary;
                        // otherwise the group sums with format "0+,". One XRSummary instance is
                        // shared by both cells.
                        xrSum = outPort?.GetTimeSummaryChartTime().Ticks == 0 || outPort is null ? new XRSummary(XRSummaryRunning.None) : new XRSummary(XRSummaryRunning.Group, XRSummaryFunc.Sum, "0+,");
                        SummaryCell.Summary = xrSum;
                        TimeSummaryCell.Summary = xrSum;
                        ShowVoyageTime.Value = outPort?.GetShowVoyageTime() ?? false;
                        break;

                    case Tramper.Types.Option.Report.PortConditionReportFormat.MultiDuration:
                        // There is no null check here, so a missing out port compares null == 0 as
                        // false and still gets the group sum. Only a zero chart time disables the
                        // summary.
                        xrSum = data.GetOutPortSection().GetOutPort()?.GetTimeSummaryChartTime().Ticks == 0 ? new XRSummary(XRSummaryRunning.None) : new XRSummary(XRSummaryRunning.Group, XRSummaryFunc.Sum, "0+,");
                        PortCondition.Summary = xrSum;
                        ReportRotateSummaryCell.Summary = xrSum;
                        TableCelTotal.Summary = xrSum;
                        TotalTimeSummaryCell.Summary = xrSum;
                        break;
                }
                // Assigned for every format, including values that matched no case above.
                Table.ReportFormat = OptionManager.GetReportOptions().PortConditionReportFormat;
            }
        }

        /// <summary>
        /// Head-CP controls follow headCpUseMulti and sub-CP controls follow subCpUseMulti. The
        /// shared header and section are shown when either party uses multi-duration rates. The
        /// sub-CP list also includes SubCpMultiDurationBrkgHeader.
        /// </summary>
        private void SetMultiDurationData(TimeCharterSheet data)
        {
            var headCpUseMulti = data.GetCpSection().GetHeadCp().IsUsedMultiDurationRates();
            var subCpUseMulti = data.GetCpSection().GetSubCp().IsUsedMultiDurationRates();
            var existsMulti = headCpUseMulti || subCpUseMulti;
            // The data source is assigned whether or not any multi-duration rows exist; with none,
            // it gets an empty collection.
            objectDataSource1.DataSource = CreateTimeCharterReportViewData(data);
            var headTable = new List<XRControl>();
            headTable.Add(HeadCpMultiDurationTitle);
            headTable.Add(HeadCpMultiDurationSummary);
            headTable.Add(HeadCpMultiDurationHeader);
            headTable.Add(HeadCpMultiDurationBottomLine);
            headTable.Add(HeadCpMultiDurationIndexHeader);
            headTable.Add(HeadCpMultiDurationFixItemHeader);
            headTable.Add(HeadCpMultiDurationValueHeader);
            headTable.Add(HeadCpMultiDurationDailyHireHeader);
            headTable.Add(HeadCpMultiDurationGrossHireHeader);
            headTable.Add(HeadCpMultiDurationAddCommHeader);
            headTable.Add(tableHeadCpMultiDuration);
            headTable.ForEach(x => x.Visible = headCpUseMulti);
            CharterPartyMultiDurationHeader.Visible = existsMulti;
            CharterPartyMultiDurationSection.Visible = existsMulti;
            var subTable = new List<XRControl>();
            subTable.Add(SubCpMultiDurationTitle);
            subTable.Add(SubCpMultiDurationSummary);
            subTable.Add(SubCpMultiDurationHeader);
            subTable.Add(SubCpMultiDurationBottomLine);
            subTable.Add(SubCpMultiDurationIndexHeader);
            subTable.Add(SubCpMultiDurationFixItemHeader);
            subTable.Add(SubCpMultiDurationValueHeader);
            subTable.Add(SubCpMultiDurationDailyHireHeader);
            subTable.Add(SubCpMultiDurationGrossHireHeader);
            subTable.Add(SubCpMultiDurationAddCommHeader);
            subTable.Add(SubCpMultiDurationBrkgHeader);
            subTable.Add(tableSubCpMultiDuration);
            subTable.ForEach(x => x.Visible = subCpUseMulti);
        }

        /// <summary>
        /// Pairs head and sub items row by row. If neither CP uses multi-duration rates, the result
        /// has no rows. Otherwise the row count is the larger of the two item counts. For example,
        /// 3 head items and 1 sub item give 3 rows, and rows 1 and 2 get a null sub item via
        /// ElementAtOrDefault. A CP that does not use the rates gets null in every row.
        /// </summary>
        private TimeCharterReportViewData CreateTimeCharterReportViewData(TimeCharterSheet data)
        {
            var headCpData = data.GetCpSection().GetHeadCp();
            var subCpData = data.GetCpSection().GetSubCp();
            var result = new TimeCharterReportViewData();
            if (!headCpData.IsUsedMultiDurationRates() && !subCpData.IsUsedMultiDurationRates())
            {
                return result;
            }
            var max = Math.Max(headCpData.GetTimeCharterCpMultiDurationItem().Count(), subCpData.GetTimeCharterCpMultiDurationItem().Count());
            for (var i = 0; i < max; i++)
            {
                var tempItem = new ReportMutiDurationItem();
                tempItem.HeadCpMultiDurationItem = headCpData.IsUsedMultiDurationRates() ? headCpData.GetTimeCharterCpMultiDurationItem().ElementAtOrDefault(i) : null;
                tempItem.SubCpMultiDurationItem = subCpData.IsUsedMultiDurationRates() ? subCpData.GetTimeCharterCpMultiDurationItem().ElementAtOrDefault(i) : null;
                result.ReportMutiDurationItemCollection.Add(tempItem);
            }
            return result;
        }

        /// <summary>
        /// For department, name and phone, a non-empty workbook value wins over the personal option
        /// value. Company is always taken from the workbook.
        /// </summary>
        private void SetPrintInfo(Tramper.Types.OperationWorkbook workbook, Tramper.Types.Option.PersonalOptions option)
        {
            pApproval0.Value = option.GetApprovalUser0();
            pApproval1.Value = option.GetApprovalUser1();
            pApproval2.Value = option.GetApprovalUser2();
            pApproval3.Value = option.GetApprovalUser3();
            pDepartment.Value = string.IsNullOrEmpty(workbook.GetCompanyDepartment()) ? option.GetCompanyDepartment() : workbook.GetCompanyDepartment();
            pName.Value = string.IsNullOrEmpty(workbook.GetCompanyName()) ? option.GetCompanyName() : workbook.GetCompanyName();
            Company = workbook.GetCompany();
            PhoneNumber = string.IsNullOrEmpty(workbook.GetCompanyPhoneNumber()) ? option.GetCompanyPhoneNumber() : workbook.GetCompanyPhoneNumber();
        }

        /// <summary>
        /// The section shows when either list has entries. Otherwise it is hidden and the totals
        /// and item tables are not filled.
        /// </summary>
        private void SetOthers(TimeCharterSheet sheet)
        {
            var incomeItems = sheet.GetOtherIncomes();
            var expenseItems = sheet.GetOtherExpenses();
            if (expenseItems.Any() || incomeItems.Any())
            {
                OtherSection.Visible = true;
            }
            else
            {
                OtherSection.Visible = false;
                return;
            }
            SetOtherTotal(incomeItems, expenseItems);
            // Income and expense items each go to a pair of tables, with the total set first.
            SetOtherItems(incomeItems, xrtOtherIncome, xrtOtherIncome2);
            SetOtherItems(expenseItems, xrtOtherExpense, xrtOtherExpense2);
        }

        /// <summary>
        /// Formats the amount with the sheet's currency rates and the report's decimal places. By
        /// default a null amount is shown as zero.
        /// </summary>
        private void SetCellCurrencyData(XRControl control, CurrencyData value, bool showNullAsZero = true)
        {
            var rate = value.ToString(currencyRateData, (int?)OptionManager.GetReportOptions().DecimalPlaces, showNullAsZero, false);
            control.Text = rate;
        }

        /// <summary>
        /// Each subreport is shown only when its bind call returns true, so an empty consumption or
        /// expense set hides its subreport.
        /// </summary>
        private void TimeCharterSheetLandscapeReport_BeforePrint(object sender, CancelEventArgs e)
        {
            var works = timeCharterVM.GetTimeCharterSheet().GetWorks();
            var consumptionData = works.GetVessel().GetConsumptionData(works.GetWorkData());
            // Main-engine normal and ECA consumption use BindMainConsumption, while the sub
            // consumptions below use BindSubConsumption, each with its matching supply type.
            srNormalMain.Visible = consumptionData.GetMainNormalConsumption().BindMainConsumption(BunkerSupplyType.MainNormal, srNormalMain.ReportSource);
            srEcaMain.Visible = consumptionData.GetMainEcaConsumption().BindMainConsumption(BunkerSupplyType.MainEca, srEcaMain.ReportSource);
            srNormalSub.Visible = consumptionData.GetSubNormalConsumption().BindSubConsumption(BunkerSupplyType.SubNormal, srNormalSub.ReportSource);
            srEcaSub.Visible = consumptionData.GetSubEcaConsumption().BindSubConsumption(BunkerSupplyType.SubEca, srEcaSub.ReportSource);

            // Expenses are looked up once per bunker name from GetBunkerNames(false), keeping that
            // name order.
            var bunkerExpense = timeCharterVM.GetTimeCharterSheet().GetBunkerNames(false).Select(name => timeCharterVM.GetTimeCharterSheet().GetBunkerExpenses().GetBunkerExpense(name));
            srBunkerExpense.Visible = bunkerExpense.BindBunkerExpense(timeCharterVM.GetTimeCharterSheet().GetBunkerExpenses().GetCurrency(), currencyRateData, srBunkerExpense.ReportSource);

            // With no out port, the null-coalescing falls back to an empty sequence, so the bind
            // still receives a non-null collection.
            var totalConsumption = timeCharterVM.GetTimeCharterSheet().GetOutPortSection().GetOutPort()?.GetBunkers().GetItems().Select(bunker => new Tuple<string, double?>(bunker.GetBunkerName(), bunker.GetConsumption().GetTotal())) ?? Enumerable.Empty<Tuple<string, double?>>();
            srTotalConsumption.Visible = totalConsumption.BindTotalConsumption(srTotalConsumption.ReportSource, TotalConsumptionFormat, false);
        }

        private void CurrencyData_BeforePrint(object sender, CancelEventArgs e)
        {
            // Shared by any control whose Tag carries CurrencyData; other senders or tags leave
            // the text as designed.
            var xrControl = sender as XRControl;
            if (xrControl == null)
            {
                return;
            }
            var currencyData = xrControl.Tag as CurrencyData;
            if (currencyData != null)
            {
                // Passes true explicitly, so a null amount in the tag prints as zero.
                SetCellCurrencyData(xrControl, currencyData, true);
            }
        }

        private void TcPortName_BeforePrint(object sender, CancelEventArgs e)
        {
            var xRTableCell = sender as XRTableCell;
            if (xRTableCell == null)
            {
                return;
            }
            // Cells whose Tag is not an IPort keep their bound text.
            var iPort = xRTableCell.Tag as IPort;
            if (iPort == null)
            {
                return;
            }
            // The full name honours the country-name and time-zone options read in the
            // constructor. The next line then replaces it with the cell's GetFitText result.
            xRTableCell.Text = iPort.GetShowPortFullName(showFullCountryName, showTimeZone);
            xRTableCell.Text = xRTableCell.GetFitText();
        }

    }

}
