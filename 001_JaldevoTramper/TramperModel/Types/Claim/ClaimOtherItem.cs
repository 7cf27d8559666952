using Jaldevo.Tramper.Types.Currency;

namespace Jaldevo.Tramper.Types.Claim
{
    /// <summary>
    /// An other-cost item of a claim: the total and each party's share.
    /// </summary>
    public class ClaimOtherItem
    {
        public CurrencyData TotalAmount { get; set; } = new CurrencyData();

        public CurrencyData OwnerExpenseAmount { get; set; } = new CurrencyData();

        public CurrencyData ChartererIncomeAmount { get; set; } = new CurrencyData();

        public CurrencyData HeadCpOwnerExpenseAmount { get; set; } = new CurrencyData();

        public CurrencyData SubCpOwnerExpenseAmount { get; set; } = new CurrencyData();

        public CurrencyData Total { get => TotalAmount; set => TotalAmount = value; }
    }
}
