/*
 * Fills the cells of a voyage comparison report just before they print, and updates the vessel
 * label when report parameters are submitted. Per-voyage cells read an "Index" parameter, take
 * that entry of voyageList, and pass it with the cell's row to GetData or GetCurrencyData.
 * Difference and rate cells instead compare the first and last entries of voyageList. Number
 * formats share one rule: the count of decimals is the length of the string form of
 * pDecimalPlace's value, so a value whose text is "000" yields "{0:N3}".
 */
namespace Jaldevo.Tramper.Report.Operation
{
	using System;
	using System.Linq;

	public partial class VoyageComparisonReport : DevExpress.XtraReports.UI.XtraReport, Jaldevo.App.Report.IReport
	{
		private void VoyageComparisonReport_ParametersRequestSubmit(object sender, DevExpress.XtraReports.Parameters.ParametersRequestEventArgs e)
		{
            foreach (var param in e.Info)
            {
                // Only the submitted entry for the pVessel parameter is handled; other parameters
                // are ignored.
                if (pVessel.Equals(param.Parameter))
                {
                    string vesselType = param.Value as string;

                    // A null or non-string value leaves the label and Remark unchanged.
                    if (vesselType == null)
                    {
                        continue;
                    }

                    // A chosen value that differs from the label's current text shows the label
                    // with that value; the same value leaves its visibility and text as they were.
                    if (!vesselType.Equals(VesselType.Text))
                    {
                        VesselType.Visible = true;
                        VesselType.Text = vesselType;
                    }

                    // Remark is visible only when the chosen value is non-empty, whether or not
                    // the label changed.
                    Remark.Visible = String.IsNullOrEmpty(vesselType) != true;
                }
            }
		}

		private void VesselType_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
		{
			var cell = sender as DevExpress.XtraReports.UI.XRControl;
			if (cell == null)
			{
				return;
			}

			// The text is replaced only when the Type parameter exists and holds a CiiVesselType;
			// otherwise the cell keeps its designed text.
			var param = cell.Parameters[ReportParameterKey.Type];
			if (param == null
				|| param.Value is Jaldevo.Types.CiiVesselType != true)
			{
				return;
			}
			var type = (Jaldevo.Types.CiiVesselType)param.Value;

			cell.Text = type.ToString();
		}
		/// <summary>
		/// Sheet명(헤더 셀) 최초 출력전에 호출
		/// </summary>
		/// <param name="sender">이벤트를 발생 시킨 객체</param>
		/// <param name="e">이벤트 객체</param>
		private void SheetNameHeader_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
		{
			var cell = sender as DevExpress.XtraReports.UI.XRTableCell;
			if (cell == null)
			{
				return;
			}

			var index = System.Convert.ToInt32(cell.Parameters["Index"].Value);
            // ElementAtOrDefault yields null for an index past the end of voyageList, so surplus
            // header columns keep their designed text instead of throwing.
            var voyage = voyageList.ElementAtOrDefault(index);
            if (voyage == null)
            {
                return;
            }
            
            cell.Text = voyage.Sheet.DisplayString;
        }

        /// <summary>
        /// Data 셀 출력전에 호출
        /// </summary>
        /// <param name="sender">이벤트를 발생 시킨 객체</param>
        /// <param name="e">이벤트 객체</param>
        private void DataCell_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
		{
			var cell = sender as DevExpress.XtraReports.UI.XRTableCell;
			if (cell == null)
			{
				return;
			}

			// The row is passed to GetData with the voyage, so the row decides which figure of
			// that voyage the cell shows.
			var row = cell.Row;

			var index = System.Convert.ToInt32(cell.Parameters["Index"].Value);
			var voyage = voyageList.ElementAtOrDefault(index);
			if (voyage == null)
			{
				return;
			}

			var value = GetData(voyage, row);

			// With pDecimalPlace text "00", this becomes "{0:N2}", so 1234.5 prints with two
			// decimals and group separators.
			cell.Text = string.Format("{0:N" + Convert.ToString(pDecimalPlace.Value).Length + "}", value);
        }

		private void DurationCell_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
		{
			var cell = sender as DevExpress.XtraReports.UI.XRTableCell;
			if (cell == null)
			{
				return;
			}

			var row = cell.Row;

			var index = System.Convert.ToInt32(cell.Parameters["Index"].Value);
			var voyage = voyageList.ElementAtOrDefault(index);
			if (voyage == null)
			{
				return;
			}

			// The value is read in the same way as in DataCell; only the unit conversion below
			// differs.
			var value = GetData(voyage, row);

            // Values are in days: a Day unit prints the value as fetched; any other unit prints it
            // in hours, multiplied by 24, e.g. 2.5 becomes 60.
            cell.Text = string.Format("{0:N" + Convert.ToString(pDecimalPlace.Value).Length + "}", ((Jaldevo.Types.TimeUnitType)pTimeType.Value == Jaldevo.Types.TimeUnitType.Day) ? value : value * 24);
        }
		/// <summary>
		/// 항차 기간 차이 셀 출력 전 이벤트 
		/// </summary>
		/// <param name="sender">이벤트를 발생 시킨 객체</param>
		/// <param name="e">이벤트 객체</param>
		private void DurationDiffCell_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
			var cell = sender as DevExpress.XtraReports.UI.XRTableCell;
			if (cell == null)
			{
				return;
			}

			var row = cell.Row;

			// First and Last throw when voyageList is empty; with a single voyage both are the
			// same entry, so the difference is zero.
			var firstVoyage = voyageList.First();
			var lastVoyage = voyageList.Last();

			var firstValue = GetData(firstVoyage, row);
			var lastValue = GetData(lastVoyage, row);

			// This is last minus first, so the sign shows the direction of change: 3.0 then 5.5
			// days gives 2.5, printed as 60 for an hour unit.
			var diffValue = lastValue - firstValue;

            cell.Text = string.Format("{0:N" + Convert.ToString(pDecimalPlace.Value).Length + "}", ((Jaldevo.Types.TimeUnitType)pTimeType.Value == Jaldevo.Types.TimeUnitType.Day) ? diffValue : diffValue * 24);
        }

        private void DiffCell_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
		{
			var cell = sender as DevExpress.XtraReports.UI.XRTableCell;
			if (cell == null)
			{
				return;
			}

			var row = cell.Row;

			var firstVoyage = voyageList.First();
			var lastVoyage = voyageList.Last();

			var firstValue = GetData(firstVoyage, row);
			var lastValue = GetData(lastVoyage, row);

			var diffValue = lastValue - firstValue;

            // Unlike DurationDiffCell, no day-to-hour conversion is applied here.
            cell.Text = string.Format("{0:N" + Convert.ToString(pDecimalPlace.Value).Length + "}", diffValue);
        }

		private void RateCell_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
		{
			var cell = sender as DevExpress.XtraReports.UI.XRTableCell;
			if (cell == null)
			{
				return;
			}

			var row = cell.Row;

			var firstVoyage = voyageList.First();
			var lastVoyage = voyageList.Last();

			var firstValue = GetData(firstVoyage, row);
			var lastValue = GetData(lastVoyage, row);

			// A zero base would divide by zero, so the cell keeps its text instead.
			if (firstValue == 0)
			{
				return;
			}

			// Dividing by the absolute base keeps the sign tied to the direction of change: first
			// -4 and last -2 give 2 / 4 = 0.5, an increase, while first 4 and last 2 give -0.5.
			var diffRate = (lastValue - firstValue) / Math.Abs((double)firstValue);

			// The ratio is printed as a percentage before " %", so 0.5 shows as 50 %.
			cell.Text = string.Format("{0:N" + Convert.ToString(pDecimalPlace.Value).Length + "}", diffRate * 100) + " %";
        }

        private void CurrencyDataCell_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
			var cell = sender as DevExpress.XtraReports.UI.XRTableCell;
			if (cell == null)
			{
				return;
			}

			var row = cell.Row;

			var index = System.Convert.ToInt32(cell.Parameters["Index"].Value);
			var voyage = voyageList.ElementAtOrDefault(index);
			if (voyage == null)
			{
				return;
			}

			// The row selects which currency figure of the voyage is read, as GetData does for
			// plain numbers.
			var data = GetCurrencyData(voyage, row);
			// The amount is turned into text using currencyRateData together with the decimal
			// count and the compact-format and unit flags taken from the report parameters.
			var currencyString = data.ToCurrencyString(currencyRateData: currencyRateData,
                                                        dataDecimalPlace: Convert.ToString(pDecimalPlace.Value).Length,
                                                        useCompactFormat: (bool)pUseCompactFormat.Value,
                                                        showCurrencyUnit: (bool)pShowCurrencyUnit.Value);
            cell.Text = currencyString;
        }

        private void CurrencyDataDiffCell_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
			var cell = sender as DevExpress.XtraReports.UI.XRTableCell;
			if (cell == null)
			{
				return;
			}

			var row = cell.Row;

			var firstVoyage = voyageList.First();
			var lastVoyage = voyageList.Last();

			var firstData = GetCurrencyData(firstVoyage, row);
			var lastData = GetCurrencyData(lastVoyage, row);

			// The currency amounts are subtracted directly, last minus first, before the result is
			// formatted in the same way as a single voyage's amount.
			var diffData = lastData - firstData;

            var currencyString = diffData.ToCurrencyString(currencyRateData: currencyRateData,
                                                            dataDecimalPlace: Convert.ToString(pDecimalPlace.Value).Length,
                                                            useCompactFormat: (bool)pUseCompactFormat.Value,
                                                            showCurrencyUnit: (bool)pShowCurrencyUnit.Value);
            cell.Text = currencyString;
        }
	}
}
