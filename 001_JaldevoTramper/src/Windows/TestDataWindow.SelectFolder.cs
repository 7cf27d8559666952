/*
 * Folder picking is passed to FolderDialog with the same description and starting path.
 */
using Jaldevo.Tramper.Windows.Operation;

namespace Jaldevo.Tramper.Windows
{
    public partial class TestDataWindow
    {
        private static string SelectFolder(string description, string initialPath) => FolderDialog.SelectFolder(description, initialPath);
    }
}
