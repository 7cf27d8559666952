/*
 * Print-time handlers for a report that compares time charters side by side. Each handler fills or
 * scales one control just before it renders, using the control's Tag to find its data. Column
 * cells carry an index into timeCharterList, and each cell's row selects the value through
 * GetRowValue. The difference and rate cells compare the first charter in the list with the last
 * one. Currency totals are converted into per-column currency codes before SetCurrencyText writes
 * them, and the parameter handler keeps the remark state and the Remark control's visibility in
 * step.
 */
using System;
using System.Linq;
using System.ComponentModel;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;
using Jaldevo.App.Report;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Currency;
using Jaldevo.Tramper.ViewModel.Operation;
using Jaldevo.Types;
using Jaldevo.Tramper.Types.TimeCharter;
namespace Jaldevo.Tramper.Report.Operation
{
	public partial class TimeCharterComparisonReport : XtraReport, IReport
	{
		private void ProfitBar_BeforePrint(object sender, CancelEventArgs e)
		{
			// The bar's Tag carries the profit to draw; without it the bar is left as it is.
			var profit = profitBar.Tag as CurrencyData;
			if (profit == null)
				return;
			// The bar's scale runs from the lowest to the highest profit across all charters, with
			// a missing profit counted as zero: profits 500, null and -200 give min -200 and max
			// 500.
			double max = timeCharterList.Max(item => item.Sheet.Summary.Profit.Value ?? 0);
			double min = timeCharterList.Min(item => item.Sheet.Summary.Profit.Value ?? 0);
			// When IsEqual treats the bounds as the same, min is set to max so both bounds match
			// exactly.
			if (max.IsEqual(min))
				min = max;
			profitBar.Update(profitBar.Options.Style, min, max, profit.Value, null);
		}

		private void TotalCurrencyData_BeforePrint(object sender, CancelEventArgs e)
		{
			var control = sender as XRControl;
			if (control == null)
				return;
			var sheet = control.Tag as TimeCharterSheet;
			if (sheet == null)
				return;
			// The sender is compared by reference to pick which total this label shows.
			if (sender == labelTotalRevenue)
			{
				// The commission is first built in the sheet's own revenue currency, and then
				// converted like the total. The net is total minus commission once both are in the
				// column's currency.
				CurrencyData total = ConvertCurrency(sheet.Summary.Revenue, totalRevenueCurrencyCode);
				CurrencyData commission = ConvertCurrency(new CurrencyData(sheet.Commission.Revenue.Amount.Value, sheet.CurrencySetting.RevenueCurrency.Code), totalRevenueCurrencyCode);
				CurrencyData net = ConvertCurrency(total - commission, totalRevenueCurrencyCode);
				SetCurrencyText(control, total, commission, net);
				return;
			}
			if (sender == labelTotalExpense)
			{
				CurrencyData total = ConvertCurrency(sheet.Summary.Expense, totalExpenseCurrencyCode);
				CurrencyData commission = ConvertCurrency(new CurrencyData(sheet.Commission.Expense.Amount.Value, sheet.CurrencySetting.ExpenseCurrency.Code), totalExpenseCurrencyCode);
				CurrencyData net = ConvertCurrency(total - commission, totalExpenseCurrencyCode);
				SetCurrencyText(control, total, commission, net);
				return;
			}
			if (sender == labelTotalCharterBase)
			{
				// Charter base and profit show a single converted figure, with no commission or
				// net.
				SetCurrencyText(control, ConvertCurrency(sheet.Summary.CharterBase, totalCharterBaseCurrencyCode));
				return;
			}
			if (sender == labelTotalProfit)
				SetCurrencyText(control, ConvertCurrency(sheet.Summary.Profit, totalProfitCurrencyCode));
		}

		private void TimeCharterComparisonReport_ParametersRequestSubmit(object sender, ParametersRequestEventArgs e)
		{
			foreach (ParameterInfo info in e.ParametersInformation)
			{
				if (info.Parameter.Name != "pRemark")
					continue;
				string remark = info.Parameter.Value?.ToString();
				// A null value leaves both the stored remark and the control's visibility
				// unchanged.
				if (remark == null)
					continue;
				// IsRemarkChanged is set only on a real change and is never reset here.
				if (remark != RemarkText)
				{
					IsRemarkChanged = true;
					RemarkText = remark;
				}
				Remark.Visible = !string.IsNullOrEmpty(remark);
			}
		}

		private void VesselType_BeforePrint(object sender, CancelEventArgs e)
		{
			var control = sender as XRControl;
			if (control == null)
				return;
			if (control.Tag is CiiVesselType vesselType)
				control.Text = vesselType.GetDescription();
		}

		private void SheetNameHeader_BeforePrint(object sender, CancelEventArgs e)
		{
			var cell = sender as XRTableCell;
			if (cell == null)
				return;
			// The Tag may hold the column index as text or as a number, and formatting it first
			// lets either one convert. An index past the end of the list gives null, and the cell
			// keeps its design-time text.
			int index = Convert.ToInt32(string.Format("{0}", cell.Tag));
			TimeCharterVM timeCharter = timeCharterList.ElementAtOrDefault(index);
			if (timeCharter != null)
				cell.Text = timeCharter.Name;
		}

		private void DataCell_BeforePrint(object sender, CancelEventArgs e)
		{
			var cell = sender as XRTableCell;
			if (cell == null)
				return;
			XRTableRow row = cell.Row;
			int index = Convert.ToInt32(string.Format("{0}", cell.Tag));
			TimeCharterVM timeCharter = timeCharterList.ElementAtOrDefault(index);
			if (timeCharter == null)
				return;
			double value = GetRowValue(timeCharter, row);
			// pDecimalPlace holds a format mask such as "0.00" that is applied to the row value.
			cell.Text = string.Format("{0:" + pDecimalPlace.Value + "}", value) ?? string.Empty;
		}

		private void DurationCell_BeforePrint(object sender, CancelEventArgs e)
		{
			var cell = sender as XRTableCell;
			if (cell == null)
				return;
			XRTableRow row = cell.Row;
			int index = Convert.ToInt32(string.Format("{0}", cell.Tag));
			TimeCharterVM timeCharter = timeCharterList.ElementAtOrDefault(index);
			if (timeCharter == null)
				return;
			double value = GetRowValue(timeCharter, row);
			// Day keeps the stored value and any other unit multiplies it by 24. For example, 2.5
			// with mask "0.0" prints "2.5" in days and "60.0" otherwise.
			string text = string.Format("{0:" + pDecimalPlace.Value + "}", (TimeUnitType)pTimeType.Value == TimeUnitType.Day ? value : value * 24) ?? string.Empty;
			cell.Text = text;
		}

		private void DurationDiffCell_BeforePrint(object sender, CancelEventArgs e)
		{
			var cell = sender as XRTableCell;
			if (cell == null)
				return;
			XRTableRow row = cell.Row;
			// These handlers need a non-empty timeCharterList, because First and Last throw on an
			// empty sequence.
			TimeCharterVM first = timeCharterList.First();
			TimeCharterVM last = timeCharterList.Last();
			double firstValue = GetRowValue(first, row);
			// The difference is last minus first, so first 10 and last 12.5 give 2.5.
			double diff = GetRowValue(last, row) - firstValue;
			string text = string.Format("{0:" + pDecimalPlace.Value + "}", (TimeUnitType)pTimeType.Value == TimeUnitType.Day ? diff : diff * 24) ?? string.Empty;
			cell.Text = text;
		}

		private void DiffCell_BeforePrint(object sender, CancelEventArgs e)
		{
			var cell = sender as XRTableCell;
			if (cell == null)
				return;
			XRTableRow row = cell.Row;
			TimeCharterVM first = timeCharterList.First();
			TimeCharterVM last = timeCharterList.Last();
			double firstValue = GetRowValue(first, row);
			double diff = GetRowValue(last, row) - firstValue;
			cell.Text = string.Format("{0:" + pDecimalPlace.Value + "}", diff) ?? string.Empty;
		}

		private void RateCell_BeforePrint(object sender, CancelEventArgs e)
		{
			var cell = sender as XRTableCell;
			if (cell == null)
				return;
			XRTableRow row = cell.Row;
			TimeCharterVM first = timeCharterList.First();
			double firstValue = GetRowValue(first, row);
			// A zero base leaves the cell text unchanged rather than dividing by zero.
			if (firstValue.IsEqual(0d))
				return;
			TimeCharterVM last = timeCharterList.Last();
			double lastValue = GetRowValue(last, row);
			// Dividing by the absolute base keeps the sign in the direction of change. First -200
			// and last -100 give 0.5, which prints as "50.00%" with mask "0.00".
			double rate = (lastValue - firstValue) / Math.Abs(firstValue);
			cell.Text = string.Format("{0:" + pDecimalPlace.Value + "}", rate * 100) + "%";
		}
	}
}
