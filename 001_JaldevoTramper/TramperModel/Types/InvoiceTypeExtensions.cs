/*
 * Both methods return the InvoiceType member's name via EnumHelper.Translate; ToCaption delegates
 * to GetValueTypeTitle.
 */
namespace Jaldevo.Tramper.Types
{
    public static class InvoiceTypeExtensions
    {
        public static string GetValueTypeTitle(this InvoiceType type, bool shortTitle) => EnumHelper.Translate(type);

        public static string ToCaption(this InvoiceType type, bool shortTitle) => type.GetValueTypeTitle(shortTitle);
    }
}
