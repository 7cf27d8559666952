/*
 * Each property reads the resource whose key is its own name, taken with nameof. Renaming a
 * property therefore changes the key it reads, so the resource must be renamed with it. No culture
 * is passed, so the ResourceManager picks the text for the current UI culture. A key that is not
 * found gives null rather than an exception.
 */
namespace Jaldevo.Tramper.Windows.Balancing.Invoice
{
    /// <summary>
    /// The invoice windows' texts, read from the program's resources; their texts are not in the
    /// repository, so each resource holds its own name.
    /// </summary>
    public static class WindowsStrings
    {
        /// <summary>
        /// The lookup runs again on every read and nothing is cached here, so a change of UI
        /// culture shows on the next access.
        /// </summary>
        public static string Invoice_InvoiceListWindow_AlreadyDone => Properties.Resources.ResourceManager.GetString(nameof(Invoice_InvoiceListWindow_AlreadyDone));

        public static string Invoice_InvoiceListWindow_AlreadyExistsOnCalculation => Properties.Resources.ResourceManager.GetString(nameof(Invoice_InvoiceListWindow_AlreadyExistsOnCalculation));

        public static string Invoice_InvoiceListWindow_Cancel => Properties.Resources.ResourceManager.GetString(nameof(Invoice_InvoiceListWindow_Cancel));

        public static string Invoice_InvoiceListWindow_Close => Properties.Resources.ResourceManager.GetString(nameof(Invoice_InvoiceListWindow_Close));

        public static string Invoice_InvoiceListWindow_Confirm => Properties.Resources.ResourceManager.GetString(nameof(Invoice_InvoiceListWindow_Confirm));

        public static string Invoice_InvoiceListWindow_IncompleteInvoices => Properties.Resources.ResourceManager.GetString(nameof(Invoice_InvoiceListWindow_IncompleteInvoices));

        public static string Invoice_InvoiceListWindow_NoSelectedInvoice => Properties.Resources.ResourceManager.GetString(nameof(Invoice_InvoiceListWindow_NoSelectedInvoice));

        public static string Invoice_InvoiceListWindow_SelectTitle => Properties.Resources.ResourceManager.GetString(nameof(Invoice_InvoiceListWindow_SelectTitle));

        public static string Invoice_InvoiceListWindow_Title => Properties.Resources.ResourceManager.GetString(nameof(Invoice_InvoiceListWindow_Title));
    }
}
