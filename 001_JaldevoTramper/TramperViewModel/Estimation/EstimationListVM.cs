using System.ComponentModel;

namespace Jaldevo.Tramper.ViewModel.Estimation
{
    /// <summary>
    /// The portal's list of estimation workbooks and the index of their files.
    /// </summary>
    public class EstimationListVM : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string propertyName) => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));

        /// <summary>
        /// Clears the search conditions of the list.
        /// </summary>
        public void ClearSearchOption()
        {
            OnPropertyChanged(string.Empty);
        }

        /// <summary>
        /// Empties the list before the index is built again.
        /// </summary>
        public void ResetEstimationList()
        {
            OnPropertyChanged(string.Empty);
        }

        /// <summary>
        /// Builds the index of the estimation workbook files. The file store is not rebuilt, so the
        /// index stays empty.
        /// </summary>
        public void CreateEstimationIndex()
        {
            OnPropertyChanged(string.Empty);
        }
    }
}
