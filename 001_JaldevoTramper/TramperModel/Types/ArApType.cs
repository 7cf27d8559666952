namespace Jaldevo.Tramper.Types
{
    /// <summary>
    /// Whether an amount is receivable (AR) or payable (AP).
    /// </summary>
    public enum ArApType
    {
        AR,
        AP,
        Debtor,
        Creditor,
        AccountsPayable,
        AccountsReceivable,
        Ar,
        Receivable,
        Ap,
        Recievable,
        Expense,
    }
}
