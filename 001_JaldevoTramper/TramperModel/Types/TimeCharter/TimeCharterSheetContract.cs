using System.Linq;
using Jaldevo.Tramper.Types.Currency;

namespace Jaldevo.Tramper.Types.TimeCharter
{
    /// <summary>
    /// The figures of a time charter sheet read as a contract: the revenue side is the sub
    /// (charter-out) charter party, the expense side the head charter party.
    /// </summary>
    public class TimeCharterSheetContract
    {
        private readonly TimeCharterSheet sheet;

        public TimeCharterSheetContract(TimeCharterSheet sheet)
        {
            this.sheet = sheet;
        }

        private string RevenueCurrencyCode => sheet.CurrencySetting.RevenueCurrency.Code;

        private string ExpenseCurrencyCode => sheet.CurrencySetting.ExpenseCurrency.Code;

        public CurrencyData GetRevenueTotal() => sheet.Summary.Revenue;

        public CurrencyData GetExpenseTotal() => sheet.Summary.Expense;

        public CurrencyData GetTcProfit() => sheet.Summary.Profit;

        /// <summary>
        /// The hire earned over the sub charter party's duration, and its daily rate.
        /// </summary>
        public (CurrencyData hireAmount, CurrencyData per1day) GetHire()
        {
            var cp = sheet.SubCp;
            return (new CurrencyData(cp.Hire.Rate * cp.Duration, RevenueCurrencyCode), new CurrencyData(cp.Hire.Rate, RevenueCurrencyCode));
        }

        /// <summary>
        /// The sheet holds no minimum cargo hire, so both the amount and its daily rate are unset.
        /// </summary>
        public (CurrencyData hire, CurrencyData per1day) GetminimumCargoHire() =>
            (new CurrencyData(null, RevenueCurrencyCode), new CurrencyData(null, RevenueCurrencyCode));

        /// <summary>
        /// The sum of the sheet's bunker expenses and of their quantities.
        /// </summary>
        public (CurrencyData amount, double quantity) GetVesselEstimatedBunkerTotal() =>
            (new CurrencyData(sheet.Items.Sum(item => item.CalculatedAmountWithoutAdditionalCost ?? 0), ExpenseCurrencyCode), sheet.Items.Sum(item => item.Quantity ?? 0));

        public CurrencyData GetBrokerageOwner() => new CurrencyData(sheet.HeadCp.Brokerages.Sum(item => item.Amount ?? 0), ExpenseCurrencyCode);

        public CurrencyData GetBrokerageCharterer() => new CurrencyData(sheet.SubCp.Brokerages.Sum(item => item.Amount ?? 0), RevenueCurrencyCode);
    }
}
