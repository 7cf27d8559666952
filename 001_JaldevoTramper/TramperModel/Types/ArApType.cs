namespace Jaldevo.Tramper.Types
{
    public enum ArApType
    {
        Debtor,
        Creditor,
    }
}
