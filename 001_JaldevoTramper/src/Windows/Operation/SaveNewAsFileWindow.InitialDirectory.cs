using System;

namespace Jaldevo.Tramper.Windows.Operation
{
    public partial class SaveNewAsFileWindow
    {
        /// <summary>
        /// The file dialog opens in the workbook's folder, or in the user's documents when that
        /// folder is not known.
        /// </summary>
        private string GetInitialDirectory()
        {
            return ViewModel.GetFolderPath(FolderId) ?? Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
        }
    }
}
