/*
 * Builds InvoiceItem rows from the different invoice shapes, copying identity, status, side and
 * currency. Each overload fills only what its source offers, and a missing id becomes 0. For an
 * item, it also offers a number-or-statement-id text and a check on whether the type may still
 * change.
 */
using Jaldevo.Tramper.Types.Balancing.Soa;
using Jaldevo.Tramper.Types.Voyage;

namespace Jaldevo.Tramper.Types.Balancing.Invoice
{
    public static class InvoiceItemExtensions
    {
        /// <summary>
        /// A hire statement invoice without an id maps to Id 0, which IsCanChangeType then reads as
        /// unsaved.
        /// </summary>
        public static InvoiceItem ToInvoiceItem(this HireSoaInvoice invoice, VoyageItem voyage) => new InvoiceItem
        {
            Id = invoice.InvoiceId ?? 0,
            InvoiceType = InvoiceType.HireSoa,
            InvoiceNumber = invoice.InvoiceNumber,
            InvoiceName = invoice.InvoiceName,
            Status = invoice.Status,
            ArApType = invoice.ArApType,
            InvoicedCurrency = invoice.CurrencyRateData?.Currency,
            Voyage = voyage,
        };

        /// <summary>
        /// Here the id comes from no, and unlike the hire overload this one also copies DueDate.
        /// </summary>
        public static InvoiceItem ToInvoiceItem(this FreightSoaInvoice invoice, VoyageItem voyage) => new InvoiceItem
        {
            Id = invoice.no ?? 0,
            InvoiceType = InvoiceType.FreightSoa,
            InvoiceNumber = invoice.InvoiceNumber,
            InvoiceName = invoice.InvoiceName,
            Status = invoice.Status,
            ArApType = invoice.ArApType,
            DueDate = invoice.DueDate,
            InvoicedCurrency = invoice.CurrencyRateData?.Currency,
            Voyage = voyage,
        };

        /// <summary>
        /// Only the interface's fields are copied; name, status and voyage stay at their defaults.
        /// </summary>
        public static InvoiceItem ToInvoiceItem(this ISimpleInvoice invoice) => new InvoiceItem
        {
            Id = invoice.InvoiceId ?? 0,
            InvoiceType = invoice.InvoiceType,
            InvoiceNumber = invoice.InvoiceNumber,
            ArApType = invoice.ArApType,
            InvoicedCurrency = invoice.Currency,
        };

        /// <summary>
        /// The invoice number, or for a statement's invoice without one, the statement's id.
        /// </summary>
        public static string ToInvoiceNumberOrSoaNo(this InvoiceItem invoice) =>
            string.IsNullOrEmpty(invoice.InvoiceNumber) && invoice.SoaId.HasValue ? invoice.SoaId.Value.ToString() : invoice.InvoiceNumber;

        /// <summary>
        /// Attaches the statement's id and the auto hire id to the item built from the hire
        /// invoice.
        /// </summary>
        public static InvoiceItem ToInvoiceItem(this HireSoaInvoice invoice, ISoa soa)
        {
            // Passing default(VoyageItem) selects the voyage overload and leaves Voyage null; a
            // null soa then gives a null SoaId.
            var invoiceItem = invoice.ToInvoiceItem(default(VoyageItem));
            invoiceItem.SoaId = soa?.SoaId;
            invoiceItem.AutoCpHireId = invoice.AutoCpHireId;
            return invoiceItem;
        }

        /// <summary>
        /// Only an invoice not saved yet can still change its type.
        /// </summary>
        public static bool IsCanChangeType(this InvoiceItem invoice) => invoice.Id == 0;
    }
}
