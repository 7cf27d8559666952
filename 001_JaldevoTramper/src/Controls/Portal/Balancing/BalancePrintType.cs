namespace Jaldevo.Tramper.Controls.Portal.Balancing
{
    /// <summary>
    /// What the balancing statistics print: the amounts receivable and payable, or those received and paid.
    /// </summary>
    public enum BalancePrintType
    {
        Payable,
        Payment,
    }
}
