using Jaldevo.App.Windows;

namespace Jaldevo.Tramper.Windows.Estimation
{
    /// <summary>
    /// The members of EstimationListWindow that its callers name and no piece of it holds.
    /// </summary>
    public partial class EstimationListWindow
    {
        /// <summary>
        /// The estimation list, loaded, for browsing or picking an estimation sheet.
        /// </summary>
        public static EstimationListWindow CreateForSelectBrows(WindowPosition windowPosition, bool isSelectMode) => Load(windowPosition, isSelectMode);

        public int SelectedSheetIndex => SelectedSheetId;

        public int EstimationId => SelectedWorkbookId;

        /// <summary>
        /// The latest revision of the chosen workbook; null, as no workbook store with revisions is rebuilt.
        /// </summary>
        public int? WorkbookLatestRevisionNumber => null;

        /// <summary>
        /// Closes the window with the result; a window not shown as a dialog only closes.
        /// </summary>
        private void Close(bool result)
        {
            try
            {
                DialogResult = result;
            }
            catch (System.InvalidOperationException)
            {
                Close();
            }
        }
    }
}
