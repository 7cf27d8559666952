using Jaldevo.App.Data;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Windows.Estimation;

namespace Jaldevo.Tramper.Controls.Portal
{
    /// <summary>
    /// The window that imports estimation workbooks, from files or a folder as the mode says, into
    /// a folder: the estimation import window.
    /// </summary>
    public class ImportFileDialog : ImportEstimationWindow
    {
        public ImportFileDialog(WindowPosition windowPosition, Folder folder, ImportMode importMode) : base(windowPosition, folder, importMode)
        {
        }
    }
}
