namespace Jaldevo.Tramper.Controls.Portal.Balancing
{
    /// <summary>
    /// The invoice list's default sizes, in device-independent pixels, and its report title.
    /// </summary>
    public static class DefaultValue
    {
        public const double FormPadding = 8;

        public const double InvoiceOptionWidth = 240;

        public const double InvoicePreviewWidth = 300;

        public const double InvoicePreviewMaxWidth = 800;

        /// <summary>
        /// The title of the printed invoice, from the program's resources.
        /// </summary>
        public static string ReportTitle1 => Properties.Resources.ResourceManager.GetString(nameof(ReportTitle1));
    }
}
