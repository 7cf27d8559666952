using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.ViewModel.Balancing
{
    /// <summary>
    /// View model of the payment details of a statement of account.
    /// </summary>
    public class PaymentDetailsVM
    {
        private SoaCalculationVM calculation;

        /// <summary>
        /// Shows the amounts of <paramref name="soaCalculationVM" />.
        /// </summary>
        public void LoadViewModel(SoaCalculationVM soaCalculationVM) => calculation = soaCalculationVM;

        public BalancingAmountType GetBalancingAmountType() => calculation?.AmountType ?? default;
    }
}
