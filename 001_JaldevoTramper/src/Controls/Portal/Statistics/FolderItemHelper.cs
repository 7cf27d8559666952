using Jaldevo.App.Data;

namespace Jaldevo.Tramper.Controls.Portal.Statistics
{
    public static class FolderItemHelper
    {
        /// <summary>
        /// Whether an item of a folder picker is a folder the statistics may be limited to.
        /// </summary>
        public static bool IsSelectable(object item) => item is Folder;
    }
}
