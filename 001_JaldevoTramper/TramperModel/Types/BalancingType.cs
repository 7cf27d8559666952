namespace Jaldevo.Tramper.Types
{
    public enum BalancingType
    {
        Hire,
        Charter,
        Loan,
    }
}
