using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.ViewModel.Balancing
{
    /// <summary>
    /// The amounts of a statement of account: whether it is payable or receivable.
    /// </summary>
    public class SoaCalculationVM
    {
        public BalancingAmountType AmountType { get; set; }
    }
}
