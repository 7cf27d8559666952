namespace Jaldevo.Tramper.ViewModel.Operation
{
    /// <summary>
    /// The portal's list of operation workbooks and the index of their files.
    /// </summary>
    public class OperationListVM : PortalListVM
    {
        public OperationListVM()
        {
        }

        public OperationListVM(bool isSelectMode)
        {
            IsSelectMode = isSelectMode;
        }

        public bool IsSelectMode { get; }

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
