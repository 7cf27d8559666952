namespace Jaldevo.Tramper.Types
{
    public enum BalancingAmountType
    {
        Payable,
        Receivable,
        Payment,
        Cash,
        Cashless,
    }
}
