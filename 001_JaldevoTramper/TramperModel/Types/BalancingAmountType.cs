/*
 * Kinds of balancing amount: cash, cashless, payable, receivable or payment.
 */
namespace Jaldevo.Tramper.Types
{
    public enum BalancingAmountType
    {
        Cash,
        Cashless,
        Payable,
        Receivable,
        Payment,
    }
}
