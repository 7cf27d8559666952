using Jaldevo.App.Data;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Controls.Portal
{
    /// <summary>
    /// The window that imports estimation workbooks, from files or a folder as the mode says, into
    /// a folder.
    /// </summary>
    public class ImportFileDialog : BaseWindow
    {
        public ImportFileDialog(WindowPosition windowPosition, Folder folder, ImportMode importMode) : base(windowPosition)
        {
            Folder = folder;
            ImportMode = importMode;
        }

        public Folder Folder { get; }

        public ImportMode ImportMode { get; }
    }
}
