using Jaldevo.App.Windows;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.ViewModel.Operation;

namespace Jaldevo.Tramper.Controls.Portal
{
    /// <summary>
    /// The window that imports operation workbooks, from files or a folder as the mode says, into a
    /// folder.
    /// </summary>
    public class ImportWindow : BaseWindow
    {
        public ImportWindow(WindowPosition windowPosition, OperationFolderValues folder, ImportMode importMode) : base(windowPosition)
        {
            Folder = folder;
            ImportMode = importMode;
        }

        public OperationFolderValues Folder { get; }

        public ImportMode ImportMode { get; }
    }
}
