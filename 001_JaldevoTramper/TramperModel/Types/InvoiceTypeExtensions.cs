namespace Jaldevo.Tramper.Types
{
    public static class InvoiceTypeExtensions
    {
        public static string GetValueTypeTitle(this InvoiceType type, bool shortTitle) => EnumHelper.Translate(type);
    }
}
