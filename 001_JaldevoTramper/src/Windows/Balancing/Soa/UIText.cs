namespace Jaldevo.Tramper.Windows.Balancing.Soa
{
    /// <summary>
    /// Texts and formats the statement windows compare and show.
    /// </summary>
    public static class UIText
    {
        public const string TitleNotice = "Notice";

        /// <summary>
        /// The answers a three-way message box gives back.
        /// </summary>
        public const string ShowInvoiceMessageBoxYesText = "Yes";

        public const string ShowInvoiceMessageBoxNoText = "No";

        public const string ShowInvoiceMessageBoxCancelText = "Cancel";

        public const string ShowInvoiceCurrencyMessageBoxSelectInvoice = "Please, select an invoice.";

        public const string ExportInvoiceFileNameFormat = "{0}";

        public const string AmountFormat = "#,##0.00";

        public const string NewLine = "\n";
    }
}
