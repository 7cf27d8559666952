using System;
using System.Linq;

namespace Jaldevo.Tramper.Windows.Estimation
{
    public partial class SaveNewAsFileWindow
    {
        /// <summary>
        /// The path of the workbook's folder when it is known, else the user's documents.
        /// </summary>
        private string GetInitialDirectory()
        {
            string folderPath = ViewModel.Folders.FirstOrDefault(folder => folder.Value == FolderId).Key;
            return folderPath ?? Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
        }
    }
}
