/*
 * Fills the money cells of a time charter comparison report as each cell is about to print. Each
 * handler uses the cell's table row to pick a figure through GetCurrencyData. It uses the cell's
 * table index, or the first and last entries of timeCharterList, to pick which charters to read.
 * Amounts are formatted by Money.GetLabel with currencyRateData and the display currency's
 * magnitude digit, while the rate cell prints a percentage change. GetData picks day counts for
 * the duration rows in the same row-matching way.
 */
using DevExpress.XtraReports.UI;
using Jaldevo.App.Report;
using Jaldevo.Tramper.Types.Currency;
using Jaldevo.Tramper.ViewModel.Operation;
using System;
using System.Linq;
using System.Runtime.Remoting.Channels;

namespace Jaldevo.Tramper.Report.Operation
{
    public partial class TimeCharterComparisonReport : DevExpress.XtraReports.UI.XtraReport, IReport
    {
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void CurrencyDataCell_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (sender is DevExpress.XtraReports.UI.XRTableCell cell)
			{
				var row = cell.Row;
				// ElementAtOrDefault gives null when the cell's table index is past the end of the
				// list, so a column with no charter keeps its current text.
				var timeCharter = timeCharterList.ElementAtOrDefault(cell.TableIndex);
				if (timeCharter is null)
					return;

				var cellValue = GetCurrencyData(timeCharter, row);

				var text = Money.GetLabel(cellValue, currencyRateData, Currency.Get(this.DisplayCurrencyCode()).MagnitudeDigit, ConfigManager.App.ShowCurrencyUnit, ConfigManager.App.ShowCurrencySymbol);
				cell.Text = text;
			}
		}

		private void CurrencyDataDiffCell_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (sender is DevExpress.XtraReports.UI.XRTableCell cell)
			{
				var row = cell.Row;
				// First and Last throw on an empty list; with a single charter both are the same
				// entry and the difference is zero.
				var firstTimeCharter = timeCharterList.First();
				var lastTimeCharter = timeCharterList.Last();
				
				var firstCellValue = GetCurrencyData(firstTimeCharter, row);
				var lastCellValue = GetCurrencyData(lastTimeCharter, row);

				// Last minus first, so the label is positive when the later charter's figure is
				// higher.
				var text = Money.GetLabel(lastCellValue - firstCellValue, currencyRateData, Currency.Get(this.DisplayCurrencyCode()).MagnitudeDigit, ConfigManager.App.ShowCurrencyUnit, ConfigManager.App.ShowCurrencySymbol);

				cell.Text = text;
			}
		}

		private void CurrencyDataRateCell_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (sender is DevExpress.XtraReports.UI.XRTableCell cell)
			{
				var row = cell.Row;
				var firstTimeCharter = timeCharterList.First();
				var lastTimeCharter = timeCharterList.Last();

				var firstCellValue = (double)GetCurrencyData(firstTimeCharter, row);
				var lastCellValue = (double)GetCurrencyData(lastTimeCharter, row);
				// A zero base would divide by zero, so the cell keeps its current text instead.
				if (firstCellValue == 0)
					return;

				// Dividing by the absolute base keeps the sign as the direction of change: first
				// -200 and last -100 give 100 / 200 * 100 = 50.
				var diffRate = (lastCellValue - firstCellValue) / Math.Abs(firstCellValue) * 100;

				// The parameter's value, turned into text, is used as the numeric format string.
				var text = (diffRate).ToString(pDecimalPlace.Value.ToString());

				cell.Text = text;
			}
		}

		private CurrencyData GetCurrencyData(TimeCharterVM timeCharter, DevExpress.XtraReports.UI.XRTableRow row)
		{
			// A row that matches none of the branches returns this default value.
			CurrencyData result = default;
			if (row == this.RevenueTotalRow)
			{
				result = timeCharter.ToContract().GetRevenueTotal();
			}
			else if (row == this.RevenueHireRow)
			{
				result = timeCharter.ToContract().GetHire().hireAmount + timeCharter.ToContract().GetminimumCargoHire().hire;
			}
			else if (row == this.RevenueOthersRow)
			{
				// Others is the remainder after hire and minimum cargo hire, so the hire and
				// others rows add up to the total row.
				result = timeCharter.ToContract().GetRevenueTotal() - timeCharter.ToContract().GetHire().hireAmount - timeCharter.ToContract().GetminimumCargoHire().hire;
			}
			else if (row == this.ExpenseTotalRow)
			{
				result = timeCharter.ToContract().GetExpenseTotal();
			}
			else if (row == this.ExpenseHireRow)
			{
				result = timeCharter.GetHire();
			}
			else if (row == this.ExpenseCevRow)
			{
				result = timeCharter.GetCevInsurance();
			}
			else if (row == this.ExpenseBunkerRow)
			{
				result = timeCharter.ToContract().GetVesselEstimatedBunkerTotal().amount;
			}
			else if (row == this.ExpenseBrokerageRow)
			{
				result = timeCharter.ToContract().GetBrokerageOwner() + timeCharter.ToContract().GetBrokerageCharterer();
			}
			else if (row == this.ExpenseOthersRow)
			{
				// Also a remainder, so the listed expense rows add up to the expense total.
				result = timeCharter.ToContract().GetExpenseTotal() - timeCharter.GetHire() - timeCharter.GetCevInsurance() - timeCharter.ToContract().GetVesselEstimatedBunkerTotal().amount - (timeCharter.ToContract().GetBrokerageOwner() + timeCharter.ToContract().GetBrokerageCharterer());
			}
			else if (row == this.CharterBaseRow)
			{
				result = timeCharter.ToContract().GetHire().per1day;
			}
			else if (row == this.ProfitRow)
			{
				result = timeCharter.ToContract().GetTcProfit();
			}

			return result;
		}

		private double GetData(TimeCharterVM timeCharter, DevExpress.XtraReports.UI.XRTableRow row)
		{
			// Rows other than the three duration rows give 0.
			double result = 0;
			if (row == this.DurationTotalRow)
			{
				result = timeCharter.TcProcess.operationPeriodDayLength;
			}
			else if (row == this.DurationBallastRow)
			{
				result = timeCharter.TcProcess.laydayPeriodDayLength;
			}
			else if (row == this.DurationTCRow)
			{
				result = timeCharter.TcProcess.charterPeriodDayLength;
			}
			return result;
		}
	}
}
