namespace Jaldevo.Tramper.ViewModel.Estimation
{
    /// <summary>
    /// The portal's list of estimation workbooks and the index of their files.
    /// </summary>
    public class EstimationListVM : PortalListVM
    {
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
