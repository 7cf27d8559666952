using Jaldevo.App.Data;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.ViewModel.Operation;
using Jaldevo.Tramper.Windows.Operation;

namespace Jaldevo.Tramper.Controls.Portal
{
    /// <summary>
    /// The window that imports operation workbooks, from files or a folder as the mode says, into a
    /// folder: the operation import window, opened on the folder the operation list has chosen.
    /// </summary>
    public class ImportWindow : ImportOperationWindow
    {
        public ImportWindow(WindowPosition windowPosition, OperationFolderValues folder, ImportMode importMode)
            : base(windowPosition, new Folder { Id = folder.FolderId.GetValueOrDefault(), Name = folder.Name }, importMode)
        {
            Folder = folder;
            ImportMode = importMode;
        }

        public OperationFolderValues Folder { get; }

        public ImportMode ImportMode { get; }
    }
}
