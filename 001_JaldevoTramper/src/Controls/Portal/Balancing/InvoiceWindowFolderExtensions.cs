using Jaldevo.Tramper.Windows.Balancing.Invoice;
using Jaldevo.Tramper.Windows.Balancing.Soa;

namespace Jaldevo.Tramper.Controls.Portal.Balancing
{
    /// <summary>
    /// A new invoice or statement window opened from the invoice list takes over the folder chosen
    /// in the list: it is first saved there.
    /// </summary>
    public static class InvoiceWindowFolderExtensions
    {
        public static void SetWindowIcon(this HireSoaWindow window, int? folderId) => window.FolderIdForSaveNew = folderId;

        public static void SetWindowIcon(this FreightSoaWindow window, int? folderId) => window.FolderIdForSaveNew = folderId;

        public static void SetWindowIcon(this InvoiceWindow window, int? folderId) => window.FolderIdForSaveNew = folderId;
    }
}
