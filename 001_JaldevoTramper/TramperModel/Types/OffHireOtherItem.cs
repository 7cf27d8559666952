using Jaldevo.Tramper.Types.Currency;

namespace Jaldevo.Tramper.Types
{
    /// <summary>
    /// An other-cost item of an off-hire: the total and each party's share.
    /// </summary>
    public class OffHireOtherItem
    {
        public CurrencyData Total { get; set; } = new CurrencyData();

        public CurrencyData OwnerExpense { get; set; } = new CurrencyData();

        public CurrencyData ChartererIncome { get; set; } = new CurrencyData();

        public CurrencyData HeadCpOwnerExpense { get; set; } = new CurrencyData();

        public CurrencyData SubCpOwnerExpense { get; set; } = new CurrencyData();
    }
}
