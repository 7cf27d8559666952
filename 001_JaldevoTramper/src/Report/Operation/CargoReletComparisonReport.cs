using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using Jaldevo.App.Report;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Currency;
using Jaldevo.Tramper.Types.CargoRelet;
using Jaldevo.Tramper.ViewModel;
using Jaldevo.Tramper.ViewModel.Operation;
using Jaldevo.Types;

namespace Jaldevo.Tramper.Report.Operation
{
	public partial class CargoReletComparisonReport : XtraReport, IReport
	{
		/// <summary>
		/// Keeps only CargoReletVM sheets; other ISheetVM types are skipped and add nothing to the
		/// totals or the list.
		/// </summary>
		private void LoadData(List<ISheetVM> sheets)
		{
			var totalExpense = CurrencyData.CreateCalculable();
			var totalRevenue = CurrencyData.CreateCalculable();
			var totalProfit = CurrencyData.CreateCalculable();

			foreach (var sheet in sheets)
			{
				if (sheet is CargoReletVM cargoReletVM)
				{
					// A sheet that has not been loaded yet has a null Sheet, and the code below
					// reads its Result and VesselInfo, so it must be loaded first.
					if (cargoReletVM.Sheet == null)
					{
						sheet.Load();
					}

					cargoReletList.Add(cargoReletVM);

					var expense = cargoReletVM.TotalExpense;

					// Keyed by the sheet object, so adding the same sheet twice throws on the
					// duplicate key.
					totalExpenseDic.Add(cargoReletVM.Sheet, expense);

					totalRevenue += cargoReletVM.Sheet.Result.TotalRevenue;
					totalExpense += expense;
					totalProfit += cargoReletVM.Sheet.Result.Profit;
				}
			}

			// Totals are summed in their own currencies and only converted to the report currency
			// at the end.
			totalRevenueCurrencyCode = totalRevenue.ExchangeToCurrency(currencyRateData.CurrencyCode);
			totalExpenseCurrencyCode = totalExpense.ExchangeToCurrency(currencyRateData.CurrencyCode);
			totalProfitCurrencyCode = totalProfit.ExchangeToCurrency(currencyRateData.CurrencyCode);
		}

		private void SetDataSource()
		{
			SheetsList.DataSource = cargoReletList;
			TotalRevenue.DataSource = cargoReletList;
			TotalExpense.DataSource = cargoReletList;
			Profit.DataSource = cargoReletList;
		}


		private void CargoReletComparisonReport_BeforePrint(object sender, CancelEventArgs e)
		{
			// Bunker summaries are drawn for the last sheet only, not for every compared sheet.
			var lastBunkerSummary =
				LastBunkerSummaryExtension.Create(lastCargoReletVM.Sheet.VesselInfo.ToVesselType(),
					lastCargoReletVM.Sheet.VesselInfo.EeoiBaseDate);

			srNormalMain.ReportSource =
				new BunkerSummaryMainReport(lastBunkerSummary.ToNormalMainReport(), BunkerSupplyType.NormalBunker,
					srNormalMain.CreatePageInfoRequestParameter());
			srNormalSub.ReportSource =
				new BunkerSummarySubReport(lastBunkerSummary.ToNormalSubReport(), BunkerSupplyType.NormalDiesel,
					srNormalSub.CreatePageInfoRequestParameter());
			srEcaMain.ReportSource =
				new BunkerSummaryMainReport(lastBunkerSummary.ToEcaMainReport(), BunkerSupplyType.EcaBunker,
					srEcaMain.CreatePageInfoRequestParameter());
			srEcaSub.ReportSource =
				new BunkerSummarySubReport(lastBunkerSummary.ToEcaSubReport(), BunkerSupplyType.EcaDiesel,
					srEcaSub.CreatePageInfoRequestParameter());
		}

		private void TotalRevenueBar_BeforePrint(object sender, CancelEventArgs e)
		{
			var currencyData = totalRevenueBar.Tag as CurrencyData;
			if (currencyData == null)
			{
				return;
			}

			// Max and Min throw on an empty list, so at least one cargo relet sheet must have been
			// loaded.
			var maxValue = cargoReletList.Max(item => item.Sheet.Result.TotalRevenue.AsFiniteDouble);
			var minValue = cargoReletList.Min(item => item.Sheet.Result.TotalRevenue.AsFiniteDouble);

			// When all sheets have nearly the same value, min and max are made equal so the bar
			// axis gets one exact value instead of a tiny spread.
			if (DoubleUtil.AreClose(maxValue, minValue))
			{
				minValue = maxValue;
			}

			totalRevenueBar.SetData(totalRevenueBar.Parent.GetAxisOwner(), minValue, maxValue,
				currencyData.AsFiniteDouble, null);
		}

		private void ProfitBar_BeforePrint(object sender, CancelEventArgs e)
		{
			var currencyData = profitBar.Tag as CurrencyData;
			if (currencyData == null)
			{
				return;
			}

			var maxValue = cargoReletList.Max(item => item.Sheet.Result.Profit.AsFiniteDouble);
			var minValue = cargoReletList.Min(item => item.Sheet.Result.Profit.AsFiniteDouble);

			if (DoubleUtil.AreClose(maxValue, minValue))
			{
				minValue = maxValue;
			}

			profitBar.SetData(profitBar.Parent.GetAxisOwner(), minValue, maxValue,
				currencyData.AsFiniteDouble, null);
		}

		private void CargoReletComparisonReport_ParametersRequestSubmit(object sender,
			ParametersRequestEventArgs e)
		{
			foreach (var p in e.ParametersInformation)
			{
				if (p.Parameter.Name == "Remark")
				{
					// A null parameter value leaves the current remark and its visibility as they
					// are.
					var remark = p.Parameter.Value?.ToString();
					if (remark == null)
					{
						continue;
					}

					// Marks the remark as changed only when the text differs, so a resubmit with
					// the same text does not count as a change.
					if (remark != RemarkText)
					{
						IsRemarkChanged = true;
						RemarkText = remark;
					}

					Remark.Visible = !string.IsNullOrEmpty(remark);
				}
			}
		}


		void VesselType_BeforePrint(object sender, CancelEventArgs e)
		{
			var xrControlCell = sender as XRControl;
			if (xrControlCell is XRControl xrControl)
			{
				if (xrControl.Value() is CiiVesselType ciiVesselType)
				{
					xrControl.Text = ciiVesselType.DisplayName();
				}
			}
		}


		private void SheetNameHeader_BeforePrint(object sender, CancelEventArgs e)
		{
			if (sender is XRTableCell startCellLabelHeader)
			{
				int sheetId = default;
				CargoReletVM lastSheet = null;

				sheetId = Convert.ToInt32(string.Format("", startCellLabelHeader.Tag));
				// ElementAtOrDefault returns null for an index past the end, so a header whose Tag
				// points beyond the loaded sheets is left unchanged.
				lastSheet = cargoReletList.ElementAtOrDefault(sheetId);

				if (lastSheet == null)
				{
					return;
				}

				startCellLabelHeader.Text = lastSheet.Sheet.SheetName;

				startCellLabelHeader.ForeColor = startCellLabelHeader.ProcessColor();
			}
		}

		private void DataCell_BeforePrint(object sender, CancelEventArgs e)
		{
			if (sender is XRTableCell xrTableCell)
			{
				var row = xrTableCell.Row;
				CargoReletVM lastSheet = null;

				var sheetId = Convert.ToInt32(string.Format("", xrTableCell.Tag));
				lastSheet = cargoReletList.ElementAtOrDefault(sheetId);

				if (lastSheet != null)
				{
					var data = this.DataCellResult(lastSheet, row);
					var cellString = data.ToDisplayDataString(currencyRateData,
						Convert.ToInt32(ReportOption.DecimalPlace), true, false);
					xrTableCell.Text = cellString;
				}
			}
		}

		private void DiffCell_BeforePrint(object sender, CancelEventArgs e)
		{
			if (sender is XRTableCell destinationDataCell)
			{
				var row = destinationDataCell.Row;
				CargoReletVM startSheet = null;
				CargoReletVM endSheet = null;
				CurrencyData prev;

				// The difference is always last sheet minus first sheet; with one sheet it is
				// zero.
				startSheet = this.cargoReletList.First();
				endSheet = this.cargoReletList.Last();
				prev = this.DataCellResult(startSheet, row);

				var valString = this.DataCellResult(endSheet, row)
					.Subtract(prev).ToDisplayDataString(currencyRateData,
						Convert.ToInt32(ReportOption.DecimalPlace), true, false);

				destinationDataCell.Text = valString;
			}
		}

		private void RateCell_BeforePrint(object sender, CancelEventArgs e)
		{
			if (sender is XRTableCell rateDataCell)
			{
				var row = rateDataCell.Row;
				CargoReletVM startSheet = null;
				CargoReletVM endSheet = null;
				double prev, current;

				startSheet = cargoReletList.First();
				endSheet = cargoReletList.Last();

				prev = this.DataCellResult(startSheet, row).AsFiniteDouble;
				current = this.DataCellResult(endSheet, row).AsFiniteDouble;

				// A first-sheet value of zero has no percentage change, so the cell keeps its
				// design-time text.
				if (DoubleUtil.AreClose(prev, 0))
				{
					return;
				}

				// Dividing by the absolute value keeps the sign meaning "up" or "down" even when
				// the first value is negative, e.g. prev -100, current -50 gives +50%.
				var rate = (current - prev) / Math.Abs(prev);

				rateDataCell.Text = string.Format(pDecimalPlace.Value.ToString(), rate * 100) + "%";
			}
		}
	}
}
