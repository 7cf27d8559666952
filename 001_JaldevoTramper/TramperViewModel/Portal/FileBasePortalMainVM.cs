using System.ComponentModel;

namespace Jaldevo.Tramper.ViewModel.Portal
{
    /// <summary>
    /// The portal's main page when the data is kept in files.
    /// </summary>
    public class FileBasePortalMainVM : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        public bool IsLoaded { get; private set; }

        public void Initialize()
        {
            Refresh();
        }

        public void Refresh()
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(string.Empty));
        }

        public void BeginLoad(bool showSplash)
        {
            IsLoaded = true;
            Refresh();
        }

        /// <summary>
        /// The workbook index of the estimation file. The file index is not rebuilt, so every file
        /// is a new workbook (0).
        /// </summary>
        public int GetEstimationWorkbookId(string path) => 0;

        /// <summary>
        /// The workbook id of the operation file, from its lock information; null when there is
        /// none, as here, where the file index is not rebuilt.
        /// </summary>
        public int? GetOperationWorkbookId(string path) => null;
    }
}
