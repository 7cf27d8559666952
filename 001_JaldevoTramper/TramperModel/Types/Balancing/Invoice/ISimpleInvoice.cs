/*
 * A read-only view of an invoice's identity and settings, which InvoiceItemExtensions turns into
 * an InvoiceItem.
 */
namespace Jaldevo.Tramper.Types.Balancing.Invoice
{
    /// <summary>
    /// An invoice by its type.
    /// </summary>
    public interface ISimpleInvoice : IInvoice
    {
        InvoiceType InvoiceType { get; }

        /// <summary>
        /// Null while the invoice has no id; the conversion to an item turns that into 0.
        /// </summary>
        int? InvoiceId { get; }

        string InvoiceNumber { get; }

        BalancingStep Step { get; }

        string Remark { get; }

        string Currency { get; }

        ArApType ArApType { get; }

        OperationInvoice OperationInvoice { get; }
    }
}
