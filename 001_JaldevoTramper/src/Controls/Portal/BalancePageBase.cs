using Jaldevo.App.Controls;
using Jaldevo.App.Data;

namespace Jaldevo.Tramper.Controls.Portal
{
    /// <summary>
    /// A page of the portal whose folder tree has a menu of its own.
    /// </summary>
    public abstract class BalancePageBase
    {
        /// <summary>
        /// Runs the folder menu's own item for the selected folder.
        /// </summary>
        public abstract void CustomMenuClick(object sender, FolderControl folderControl, Folder folder);
    }
}
