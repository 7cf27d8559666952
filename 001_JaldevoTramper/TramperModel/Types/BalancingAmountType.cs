namespace Jaldevo.Tramper.Types
{
    public enum BalancingAmountType
    {
        Cash,
        Cashless,
    }
}
