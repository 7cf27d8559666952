/*
 * Print-time logic for the portrait voyage sheet report. Before the report prints, the vessel's
 * consumption data and the sheet's bunker expenses are rebuilt into subreports. Per-cell
 * BeforePrint handlers read each bound row value, format it as currency, port name, weather
 * factor, port summary or vessel type, write it through SetControlValue or Text, and in most cases
 * store a copy in Tag. SetOtherSection shows the other income/expense block only when either side
 * has a positive sum. It then fills the table rows from the last entry of each manual-input item,
 * skipping FuelEU allowance keys.
 */
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using Jaldevo.App.Report;
using Jaldevo.Tramper.Extensions;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Cargo;
using Jaldevo.Tramper.Types.Currency;
using Jaldevo.Tramper.ViewModel.Operation;
using Jaldevo.Types;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Collections.ObjectModel;
using System.Linq;

namespace Jaldevo.Tramper.Report.Operation;

public partial class VoyageSheetPortraitReport : XtraReport, IReport
{
    /// <summary>
    /// Returns the Id of the last Load or Discharge item in list order, or null when no item has
    /// either kind.
    /// </summary>
    private string GetLastUpdatedPortItemId(Collection<Types.Voyage.VoyagePortItem> items)
    {
        var lastUpdatedPortItemId = items
            .Where(item => item.ItemKind is Types.Voyage.PortItemKind.Discharge or Types.Voyage.PortItemKind.Load)
            .LastOrDefault()?.Id;

        return lastUpdatedPortItemId;
    }

    private void SetOtherSection(Types.Voyage.VoyageSheet sheet)
    {
        // The null-forgiving cast throws a NullReferenceException if the expense table's source is
        // not a VoyageSheetReportWrapper. The income call below also compares its index against
        // this same expense list.
        var bindingData = (xrtOtherExpense.BindingDataSource as VoyageSheetReportWrapper)!.XrtOtherExpenseBindingData;
        // Rows per page; the page arithmetic in lastIndex depends on it.
        var maxRowCount = 11;        
        
        #region 기타수입,기타지출

        // Each item's matrix is reduced to its last entry, or the default when the matrix is
        // empty.
        var expense = sheet.GetManualInputExpense().SelectItem(matrix => matrix.LastOrDefault());
        var income = sheet.GetManualInputIncome().SelectItem(matrix => matrix.LastOrDefault());
        var emission = sheet.GetOtherIncomeCarbonEmissionCost();

        // Zero or negative totals on both sides hide the whole block.
        if (income.Sum() > 0 || expense.Sum() > 0)
        {
            OtherReport.Visible = true;

            // GetIndex also reports the page holding this table. The local function ignores the
            // in-page index through its discard parameter.
            var incomeIndex = xrtOtherIncome.BindingDataSource.GetIndex(this, maxRowCount,
                out var indexInPage, out var pageIndex);
            
            #region 수입
            
            SetOtherSectionData(income, xrtOtherIncome, incomeIndex, indexInPage, pageIndex);

            #endregion

            // Reuses the out variables from the income lookup.
            var expenseIndex = xrtOtherExpense.BindingDataSource.GetIndex(this, maxRowCount,
                out indexInPage, out pageIndex);

            #region 지출
            
            SetOtherSectionData(expense, xrtOtherExpense, expenseIndex, indexInPage, pageIndex);

            #endregion
        }
        else
        {
            OtherReport.Visible = false;
        }
        #endregion
        return;

        void SetOtherSectionData(Data expenseData, XRTable table, int dataIndex, int _, int pageIdx)
        {
            // Header rows to skip at the top of the table: one when the index is zero or past the
            // last binding entry, otherwise two. For example, with dataIndex 0, data rows start at
            // table row 1.
            var readonlyRowCount = (dataIndex == bindingData.Count || dataIndex == 0) ? 1 : 2;
            // Allowance keys are left out here and skipped again in the loop, so each remaining
            // entry maps to exactly one loaded row.
            var dataRowCount = expenseData.Count(kvp => !kvp.Key.Contains(FuelEuEmissionItemHub.AllowanceValueKey));

            var loadRows = new List<XRTableRow>();
            for (var i = 0; i < dataRowCount; i++)
                loadRows.Add(table.Rows[readonlyRowCount + i]);

            // True only when the index runs past the end of the binding list.
            var lastValue = dataIndex == bindingData.Count;
            // pageIdx is zero-based, so the last page has pageIdx equal to PageCount - 1.
            var lastPage = pageIdx + 1 == this.PageCount;
            var tableCount = sheet.SeaCount + sheet.CargoCount;
            var othersRowCount = (dataIndex < bindingData.Count ? bindingData[dataIndex] as VoyageSheetOthersExpenseIncome : null)?.Data?.Count(kvp => !kvp.Key.Contains(FuelEuEmissionItemHub.AllowanceValueKey)) ?? 0;
            // On the last page, the row that gets a bottom border is at lastIndex -
            // othersRowCount. For SeaCount 3, CargoCount 2, pageIdx 0 and four other rows,
            // lastIndex is 9 and row 5 is bordered.
            var lastIndex = lastPage ? tableCount - pageIdx * maxRowCount + othersRowCount : maxRowCount;

            var dataIndexInPage = 0;
            foreach (var kvp in expenseData)
            {
                if (kvp.Key.Contains(FuelEuEmissionItemHub.AllowanceValueKey))
                    continue;

                var row = loadRows[dataIndexInPage];
                if (row == null)
                    continue;

                var key = kvp.Key;
                // Key suffixed with "_VALUE" and passed to ToLabelText for non-currency entries.
                var labelValue = key + "_VALUE";

                // label
                var label = row.Cells[0];
                var value = kvp.Value;
                // Currency values use their Messages text as the label. Other values are formatted
                // with the current rate data.
                if (value.IsCurrency)
                {
                    label.Text = value.Messages;
                }
                else
                {
                    var text = value.ToLabelText(labelValue, currencyRateData);
                    label.Text = text;
                }
                
                // value
                var dataLabels = row.Cells.OfType<XRTableCell>().ToList();
                var valueCell = dataLabels[1];
                // The value cell's existing text marks the row kind: "00:00:00" marks a previous
                // row and "23:59:59" a current one. A previous row is filled then cleared only for
                // the last value, a current row is always filled then cleared, and any other row
                // keeps its value.
                var isPreviousRow = valueCell.Text.Contains("00:00:00");
                var isCurrentRow = valueCell.Text.Contains("23:59:59");
                if (isPreviousRow)
                {
                    // clear for lastRow
                    if (lastValue)
                    {
                        valueCell.SetCurrencyRateData(currencyRateData);
                        valueCell.SetCurrencyValue(value);
                        dataLabels.ForEach(cell => cell.ClearContent());
                    }
                }
                else if (isCurrentRow)
                {
                    // clear
                    valueCell.SetCurrencyRateData(currencyRateData);
                    valueCell.SetCurrencyValue(value);
                    dataLabels.ForEach(cell => cell.ClearContent());
                }
                else
                {
                    valueCell.SetCurrencyRateData(currencyRateData);
                    valueCell.SetCurrencyValue(value);
                }
                
                // border
                row.Borders = lastPage && dataIndexInPage == lastIndex - othersRowCount
                    ? BorderSide.Top | BorderSide.Bottom
                    : BorderSide.Top;
                // Advances only for entries that were not skipped, keeping the position aligned
                // with loadRows.
                dataIndexInPage++;
            }
        }
    }

    /// <summary>
    /// Rebuilds the four consumption subreports from the vessel's table for its current mode. The
    /// existing ReportSource is passed into each builder.
    /// </summary>
    private void VoyagePortraitReport_BeforePrint(object sender, CancelEventArgs e)
    {
        var vessel = voyageVM.Sheet.Vessel;
        var consumptionData = vessel.ConsumptionTable.GetConsumptionData(vessel.ConsumptionMode);

        srNormalMain.ReportSource = consumptionData.NormalMain.CreateMainReport(BunkerSupplyType.NormalMain, srNormalMain.ReportSource);
        srEcaMain.ReportSource = consumptionData.EcaMain.CreateMainReport(BunkerSupplyType.EcaMain, srEcaMain.ReportSource);
        srNormalSub.ReportSource = consumptionData.NormalSub.CreateSubReport(BunkerSupplyType.NormalSub, srNormalSub.ReportSource);
        srEcaSub.ReportSource = consumptionData.EcaSub.CreateSubReport(BunkerSupplyType.EcaSub, srEcaSub.ReportSource);

        // Deferred query; it runs when the bunker expense report is built.
        var bunkerExpenses = voyageVM.Sheet.GetBunkerFuelNames()
            .Select(fuelName => voyageVM.Sheet.Bunker.GetBunkerExpense(fuelName));

        srBunkerExpense.ReportSource = bunkerExpenses.CreateBunkerExpenseReport(voyageVM.Sheet.Bunker.PriceBasis, currencyRateData, srBunkerExpense.ReportSource);
    }
    
    /// <summary>
    /// Formats using the report's rate data and its USD exchange rate. showNullAsZero defaults to
    /// true.
    /// </summary>
    private void SetCellCurrencyData(XRControl control, CurrencyData? value, bool showNullAsZero = true)
    {
        var resultString = $"{value.FormattedCurrency(currencyRateData, this.GetUSDExchangeRate(), showNullAsZero)}";
        control.Text = resultString;
    }

    /// <summary>
    /// Shared by the currency cells. Row values that are not CurrencyData leave the control
    /// unchanged.
    /// </summary>
    private void CurrencyData_BeforePrint(object? sender, CancelEventArgs e)
    {
        var control = (sender as XRControl)!;
        var value = control switch
        {
            not null => control.GetRowValue() as CurrencyData,
            _ => null,
        };

        if (value == null) return;

        // The freight, gross freight, liner term, despatch and demurrage cells pass false for
        // showNullAsZero; every other cell uses the default.
        if (control == tcFreight)
        {
            SetCellCurrencyData(control, value, false);
        }
        else if (control == tcGrossFreight || control == tcLinerTerm || control == tcDespatch ||
                 control == tcDemurrage)
        {
            SetCellCurrencyData(control, value, false);
        }
        else
        {
            SetCellCurrencyData(control, value);
        }
    }

    private void TcPortName_BeforePrint(object? sender, CancelEventArgs e)
    {
        // When sender is not an XRControl, the switch yields null and the handler returns.
        var control = (sender as XRControl)!;
        var value = control switch
        {
            not null => control.GetRowValue(),
            _ => null,
        };

        if (value == null) return;
        if (value is not IPort port) return;
        // Applies the showFullCountryName and showTimeZone flags. Tag then keeps the rendered
        // text.
        control.SetControlValue(port.ModifiedPortName(showFullCountryName, showTimeZone));

        control.Tag = control.Text;
    }

    private void TcWeatherFactor_BeforePrint(object? sender, CancelEventArgs e)
    {
        var control = (sender as XRControl)!;
        var value = control switch
        {
            not null => control.GetRowValue(),
            _ => null,
        };

        if (value == null) return;
        if (value is not double equivalent) return;

        // Rounds to the digit count from the report settings, then applies the control's
        // TextFormatString. Tag holds the rounded number, not the text.
        var weatherFactor = equivalent.RoundWeatherFactor(this.GetReportData().Setting.WeatherFactorDigits);
        control.SetControlValue(string.Format(control.TextFormatString, weatherFactor));

        control.Tag = weatherFactor;
    }

    private void PortSummary_BeforePrint(object? sender, CancelEventArgs e)
    {
        var control = (sender as XRControl)!;
        var sheet = control switch
        {
            not null => control.GetRowValue(),
            _ => null,
        } as Types.Voyage.VoyageSheet;

        if (sheet == null) return;
        
        // Unboxing pTimeType.Value throws if the parameter does not hold a TimeUnitType.
        control.SetControlValue(((TimeUnitType)pTimeType.Value).GetDisplayPortSummary(sheet.GetCargoNames(), sheet.FreightRateType.GetFreightRateTypeName()));

        control.Tag = control.Text;
    }

    private void VesselType_BeforePrint(object? sender, CancelEventArgs e)
    {
        var control = (sender as XRControl)!;
        var value = control switch
        {
            not null => control.GetRowValue(),
            _ => null,
        };

        if (value == null) return;
        if (value is not CiiVesselType vesselType) return;

        control.SetControlValue(vesselType.GetVesselTypeDescription());

        control.Tag = control.Text;
    }

    /// <summary>
    /// Shows "$0" when there is no local currency name. Otherwise it shows, for example with KRW,
    /// "USD/KRW RATE".
    /// </summary>
    private void LbProfit_BeforePrint(object sender, CancelEventArgs e)
    {
        var control = sender as XRLabel;
        if (control == null) return;

        var text = "$0";
        var localCurrency = currencyRateData.LocalCurrencyName;
        if (!string.IsNullOrEmpty(localCurrency))
            text = string.Concat("USD/", localCurrency, " RATE");

        control.Text = text;
    }

    /// <summary>
    /// Disposes the components container before the base report.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
            components.Dispose();

        base.Dispose(disposing);
    }
}
