/*
 * BeforePrint handlers that set the text of table cells in this report, mostly from the row that
 * the OffHire band is printing at that moment. Each handler does nothing unless the sender is an
 * XRTableCell, and the row-based ones also need the current row to be a ClaimViewItem. The two CEV
 * cells share GetCevData, which picks the reader by claim item type. Number formatting takes its
 * decimal places from the pDecimalPercent and pDecimalPlace parameters or from the decimalPlace
 * field.
 */
using System;
using DevExpress.XtraReports.UI;
using Jaldevo.App.Claim;
using Jaldevo.App.Currency;
using Jaldevo.App.Report;
using System.ComponentModel;
using System.Linq;
using Jaldevo.Tramper.ViewModel.Operation;
using Jaldevo.Tramper.Types.Claim;
using Jaldevo.Tramper.Types.Currency;
using Jaldevo.Tramper.App.Common;
using DevExpress.XtraPrinting;
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Report.Operation
{
	public partial class ClaimReport : DevExpress.XtraReports.UI.XtraReport, IReport
	{
		private void DurationRateCell_BeforePrint(object sender, CancelEventArgs e)
		{
			if (sender is XRTableCell cell && this.OffHire.GetCurrentRow() is ClaimViewItem currentRow)
			{
				cell.Value = currentRow.DurationRate;
				// Value keeps the nullable rate, but the text uses GetValueOrDefault, so a null
				// rate prints as 0, formatted with pDecimalPercent places.
				cell.Text = currentRow.DurationRate.GetValueOrDefault().ToString("N" + this.pDecimalPercent.Value);
			}
		}

		private void AddressCommissionRateValueCell_BeforePrint(object sender, CancelEventArgs e)
		{
			if (sender is XRTableCell cell && this.OffHire.GetCurrentRow() is ClaimViewItem currentRow)
			{
				// When the claim has any address commissions, the rate text is blanked; otherwise
				// the cell keeps the text its binding already produced.
				if (currentRow.ClaimData.AddressCommissions.Any())
					cell.Text = null;
			}
		}

		private void AddressCommissionValueCell_BeforePrint(object sender, CancelEventArgs e)
		{
			if (sender is XRTableCell cell && this.OffHire.GetCurrentRow() is ClaimViewItem currentRow)
			{
				// With no address commissions, the same sender and args go to
				// RowHeightNullableValueCell_BeforePrint, so that handler decides the cell's text.
				if (currentRow.ClaimData.AddressCommissions.Any())
					cell.Text = null;
				else
					this.RowHeightNullableValueCell_BeforePrint(sender, e);
			}
		}

		private void AddressCommissionItemTitleCell_BeforePrint(object sender, CancelEventArgs e)
		{
			if (sender is XRTableCell cell && cell.Value is CurrencyData currencyData)
			{
				// The text is the CurrencyData formatted against sheetCurrencyRateData with
				// decimalPlace places; a cell whose Value is not CurrencyData keeps its bound
				// text.
				cell.Text = string.Concat("",
					currencyData.ToString(
						sheetCurrencyRateData, this.decimalPlace, true, true),
					"");
			}

		}

		private void BunkerQuantityCell_BeforePrint(object sender, CancelEventArgs e)
		{
			if (sender is XRTableCell cell)
			{
				// Only double values are reformatted; with pDecimalPlace 2, a value of 1234.5
				// prints as 1,234.50 under a culture that uses comma grouping.
				if (cell.Value is double number)
					cell.Text = number.ToString("N" + this.pDecimalPlace.Value);
			}
		}

		private void CevRateValueCell_BeforePrint(object sender, CancelEventArgs e)
		{
			if (sender is XRTableCell cell && this.OffHire.GetCurrentRow() is ClaimViewItem currentRow)
			{
				Cev2 cev = GetCevData(currentRow.ClaimItem);
				// A CEV that does not exist leaves the cell empty instead of printing a zero
				// amount.
				cell.Text = cev.Exists() == false ? null :
					cev.Value.ToString(this.sheetCurrencyRateData, decimalPlace, true, true);
			}
		}

		private void CevUnitTypeCell_BeforePrint(object sender, CancelEventArgs e)
		{
			if (sender is XRTableCell cell && this.OffHire.GetCurrentRow() is ClaimViewItem currentRow)
			{
				Cev2 cev = GetCevData(currentRow.ClaimItem);
				cell.Text = cev.Exists() == false ? null :
					GetCevUnitTypeString(cev.RateType);
			}
		}

		private Cev2 GetCevData(IClaimItem claimItem)
		{
			switch (claimItem)
			{
				case OffHireItem offHire:
					return offHire.ReadCev();
				case OnHireClaimItem onHireClaim:
					return onHireClaim.ReadCev();
				default:
					// Any claim item other than these two types throws, and the exception leaves
					// the BeforePrint handler that called this method.
					throw new ArgumentException();
			}
		}

		private string GetCevUnitTypeString(CevRateType rateType)
		{
			switch (rateType)
			{
				case CevRateType.OnAmount:
					return "금액 기준";
				case CevRateType.OnDays:
					return "일별 기준";
				case CevRateType.OnMonth:
					return "월별 기준";
				default:
					// An unlisted rate type returns null, so the unit cell prints empty.
					return null;
			}
		}

		/// <summary> 
		/// Освободить все используемые ресурсы.
		/// </summary>
		/// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
