using DevExpress.Xpf.Grid;

namespace Jaldevo.Tramper.Controls
{
    public static class GridEditorHelper
    {
        /// <summary>
        /// The grid view that the cell belongs to.
        /// </summary>
        public static DataViewBase GetGridView(EditGridCellData cellData)
        {
            return cellData.View;
        }
    }
}
