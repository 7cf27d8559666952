namespace Jaldevo.Tramper.Types
{
    public enum ArApType
    {
        AccountsPayable,
        AccountsReceivable,
        AP,
        AR,
    }
}
