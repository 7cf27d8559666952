using DevExpress.Xpf.Grid;

namespace Jaldevo.Tramper.Controls
{
    public static class GridNavigationHelper
    {
        /// <summary>
        /// Ends the cell's editing and gives the focus back to the grid view.
        /// </summary>
        public static void MoveFocusToNavigationCell(DataViewBase view)
        {
            view.CloseEditor();
            view.Focus();
        }
    }
}
