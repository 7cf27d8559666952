/*
 * An observable line of an invoice's third-party amounts. Every setter except the item type goes
 * through SetField, so a bound view hears of each change to VAT use, VAT rate, description,
 * amount, account, related invoice or source invoice.
 */
using Jaldevo.Tramper.Types.Account;
using Jaldevo.Tramper.Types.Balancing.Invoice;
using Jaldevo.Types;

namespace Jaldevo.Tramper.ViewModel.Balancing.Invoice
{
    /// <summary>
    /// A line of an invoice's third-party amounts.
    /// </summary>
    public class ThirdPartyDetailViewItem : ObservableData
    {
        private bool useVat;
        private double? vatRate;
        private string description;
        private double? amount;
        /// <summary>
        /// Account and related invoice start as empty objects rather than null, so bindings to
        /// their members have something to read before either is set. The source invoice in
        /// InvoiceInfo starts null.
        /// </summary>
        private AccountData account = new AccountData();
        private InvoiceInfo relatedInvoice = new InvoiceInfo();
        private InvoiceInfo invoiceInfo;

        public AmountDetailItemType ItemType { get; set; }

        /// <summary>
        /// A second name for ItemType: it reads and writes the same value, so the two always agree.
        /// Neither raises a change notice.
        /// </summary>
        public AmountDetailItemType AmountType { get => ItemType; set => ItemType = value; }

        public bool UseVat { get => useVat; set => SetField(ref useVat, value); }

        public double? VatRate { get => vatRate; set => SetField(ref vatRate, value); }

        public string Description { get => description; set => SetField(ref description, value); }

        public double? Amount { get => amount; set => SetField(ref amount, value); }

        public AccountData Account { get => account; set => SetField(ref account, value); }

        public InvoiceInfo RelatedInvoice { get => relatedInvoice; set => SetField(ref relatedInvoice, value); }

        /// <summary>
        /// The invoice a third-party expense line is taken from.
        /// </summary>
        public InvoiceInfo InvoiceInfo { get => invoiceInfo; set => SetField(ref invoiceInfo, value); }
    }
}
