/*
 * Adds an extension method that returns an InvoiceSettlementSearchType's enum member name as text.
 */
namespace Jaldevo.Tramper.Converters.Invoice
{
    using Jaldevo.Tramper.Types;

    public static class InvoiceSettlementSearchTypeExtensions
    {
        public static string ConvertSettlementType(this InvoiceSettlementSearchType type) => type.ToString();
    }
}
