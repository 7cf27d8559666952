/*
 * Read-only text properties for the search controls. Each is built with nameof, so its text always
 * matches its property's name, even after a rename.
 */
namespace Jaldevo.Tramper.Controls.Search
{
    /// <summary>
    /// Stand-in for the program's text resources: holds none of their texts; each returns its own name.
    /// </summary>
    public static class Strings
    {
        /// <summary>
        /// All and TextInvoiceTypeAll give different texts, "All" and "TextInvoiceTypeAll", so one
        /// cannot stand for the other in comparisons.
        /// </summary>
        public static string All => nameof(All);
        public static string AssociatedInvoices => nameof(AssociatedInvoices);
        public static string CreditNote => nameof(CreditNote);
        public static string DebitNote => nameof(DebitNote);
        public static string FreeServicesDoc => nameof(FreeServicesDoc);
        public static string Invoice => nameof(Invoice);
        public static string Paid => nameof(Paid);
        public static string ProformaInvoice => nameof(ProformaInvoice);
        /// <summary>
        /// Names with the Text prefix keep it in their value, for example "TextBalanceAdjustment".
        /// </summary>
        public static string TextBalanceAdjustment => nameof(TextBalanceAdjustment);
        public static string TextChargeDocument => nameof(TextChargeDocument);
        public static string TextInvoiceTypeAll => nameof(TextInvoiceTypeAll);
        public static string TextPenaltyDocument => nameof(TextPenaltyDocument);
    }
}
