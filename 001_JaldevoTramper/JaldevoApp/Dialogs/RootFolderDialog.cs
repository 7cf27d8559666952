using Jaldevo.App.Windows;

namespace Jaldevo.App.Dialogs
{
    /// <summary>
    /// The dialog for the data (root) folder.
    /// </summary>
    public class RootFolderDialog : BaseWindow
    {
        public RootFolderDialog(WindowPosition windowPosition)
            : base(windowPosition)
        {
        }
    }
}
