using System.ComponentModel;

namespace Jaldevo.Tramper.ViewModel.Operation
{
    /// <summary>
    /// The portal's list of operation workbooks and the index of their files.
    /// </summary>
    public class OperationListVM : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string propertyName) => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));

        public OperationListVM()
        {
        }

        public OperationListVM(bool isSelectMode)
        {
            IsSelectMode = isSelectMode;
        }

        public bool IsSelectMode { get; }

        /// <summary>
        /// Clears the search conditions of the list.
        /// </summary>
        public void ClearSearchOption()
        {
            OnPropertyChanged(string.Empty);
        }

        /// <summary>
        /// Builds the index of the operation workbook files. The file store is not rebuilt, so the
        /// index stays empty.
        /// </summary>
        public void CreateWorkbookIndex()
        {
            OnPropertyChanged(string.Empty);
        }

        public void UpdateWorkbookIndex()
        {
            OnPropertyChanged(string.Empty);
        }
    }
}
