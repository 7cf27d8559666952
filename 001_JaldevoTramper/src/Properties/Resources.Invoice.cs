/*
 * Adds the invoice list's message texts to the same partial resource class, and each internal
 * static getter looks up its key with ResourceManager.GetString and resourceCulture on every
 * access. Nothing is cached, so the next read picks up a change of culture. A key with no entry
 * yields null.
 */
namespace Jaldevo.Tramper.Properties {
    /// <summary>
    ///   The invoice list's messages, read from the resources like the generated members; their texts are not in the repository, so each resource holds its own name.
    /// </summary>
    internal partial class Resources {
        
        /// <summary>
        /// The key is the property name written out a second time, so renaming the property alone
        /// leaves the lookup pointing at the old entry.
        /// </summary>
        internal static string Argument_InvoiceItems {
            get {
                return ResourceManager.GetString("Argument_InvoiceItems", resourceCulture);
            }
        }
        
        internal static string Format_InvoiceDisplayName {
            get {
                return ResourceManager.GetString("Format_InvoiceDisplayName", resourceCulture);
            }
        }
        
        internal static string Message_But_NoAuthorized1_AuthorizedCanRead {
            get {
                return ResourceManager.GetString("Message_But_NoAuthorized1_AuthorizedCanRead", resourceCulture);
            }
        }
        
        internal static string Message_DeleteInvoiceConfirm {
            get {
                return ResourceManager.GetString("Message_DeleteInvoiceConfirm", resourceCulture);
            }
        }
        
        internal static string Message_DeleteInvoiceFailed {
            get {
                return ResourceManager.GetString("Message_DeleteInvoiceFailed", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key keeps the same spelling as the property name; correcting one without the other
        /// breaks the lookup.
        /// </summary>
        internal static string Message_PleaseSeltectInvoice {
            get {
                return ResourceManager.GetString("Message_PleaseSeltectInvoice", resourceCulture);
            }
        }
        
        internal static string Message_PrintPreviewTitle {
            get {
                return ResourceManager.GetString("Message_PrintPreviewTitle", resourceCulture);
            }
        }
        
        internal static string Settings_Registry {
            get {
                return ResourceManager.GetString("Settings_Registry", resourceCulture);
            }
        }
    }
}
