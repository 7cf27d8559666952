using System.ComponentModel;
using System.Linq;
using DevExpress.XtraReports.UI;
using Jaldevo.Tramper.Types.Currency;
using Jaldevo.Tramper.ViewModel.Operation;

namespace Jaldevo.Tramper.Report.Operation
{
    public partial class CargoReletComparisonReport
    {
        /// <summary>
        /// The figure a comparison table row shows for the sheet: its total revenue, total expense
        /// or profit; the sheet keeps no other figure, so other rows get an unset amount.
        /// </summary>
        private CurrencyData DataCellResult(CargoReletVM sheet, XRTableRow row)
        {
            if (row == RevenueTotalRow)
                return sheet.Sheet.Result.TotalRevenue;
            if (row == ExpenseTotalRow)
                return totalExpenseDic.TryGetValue(sheet.Sheet, out var expense) ? expense : sheet.TotalExpense;
            if (row == ProfitRow)
                return sheet.Sheet.Result.Profit;
            return new CurrencyData();
        }

        private CurrencyData GetDefaultCurrencyData() => CurrencyData.Default;

        private void SetText(XRControl control, CurrencyData data)
        {
            control.Text = data?.ToCurrencyString() ?? string.Empty;
        }

        /// <summary>
        /// Prints the total expense of the sheet of the current row, in the currency of the total.
        /// </summary>
        private void TotalExpense_BeforePrint(object sender, CancelEventArgs e)
        {
            if (sender is XRControl label && TotalExpense.GetCurrentRow() is CargoReletVM sheet
                && totalExpenseDic.TryGetValue(sheet.Sheet, out var expense))
            {
                SetText(label, GetTotalCurrencyData(expense, totalExpenseCurrencyCode));
            }
        }

        private void TotalExpenseBar_BeforePrint(object sender, CancelEventArgs e)
        {
            var currencyData = totalExpenseBar.Tag as CurrencyData;
            if (currencyData == null)
            {
                return;
            }

            var maxValue = totalExpenseDic.Values.Max(item => item.AsFiniteDouble);
            var minValue = totalExpenseDic.Values.Min(item => item.AsFiniteDouble);

            if (DoubleUtil.AreClose(maxValue, minValue))
            {
                minValue = maxValue;
            }

            totalExpenseBar.SetData(totalExpenseBar.Parent.GetAxisOwner(), minValue, maxValue,
                currencyData.AsFiniteDouble, null);
        }
    }
}
