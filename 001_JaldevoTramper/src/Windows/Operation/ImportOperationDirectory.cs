using System.IO;
using Jaldevo.App.Data;
using Jaldevo.Tramper.ViewModel.Operation;

namespace Jaldevo.Tramper.Windows.Operation
{
    public static class ImportOperationDirectory
    {
        /// <summary>
        /// The folder at <paramref name="path" />, as the import takes it: named after the directory,
        /// with the directory's path, whose files are imported.
        /// </summary>
        public static Folder Create(ImportOperationVM viewModel, string path)
        {
            return new Folder { Name = Path.GetFileName(path.TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar)), Desc = path };
        }
    }
}
