namespace Jaldevo.Tramper.Windows.Balancing.Soa
{
    /// <summary>
    /// Stand-in for the texts and formats the statement windows compare and show: the texts are not
    /// in the repository, so each text is named by its key.
    /// </summary>
    public static class UIText
    {
        public const string TitleNotice = nameof(TitleNotice);

        /// <summary>
        /// The answers a three-way message box gives back.
        /// </summary>
        public const string ShowInvoiceMessageBoxYesText = nameof(ShowInvoiceMessageBoxYesText);

        public const string ShowInvoiceMessageBoxNoText = nameof(ShowInvoiceMessageBoxNoText);

        public const string ShowInvoiceMessageBoxCancelText = nameof(ShowInvoiceMessageBoxCancelText);

        public const string ShowInvoiceCurrencyMessageBoxSelectInvoice = nameof(ShowInvoiceCurrencyMessageBoxSelectInvoice);

        public const string ExportInvoiceFileNameFormat = "{0}";

        public const string AmountFormat = "#,##0.00";

        public const string NewLine = "\n";
    }
}
