using System.Linq;
using DevExpress.Xpf.Grid;

namespace Jaldevo.Tramper.Controls.Estimation
{
    /// <summary>
    /// Focus steps of the voyage port grid.
    /// </summary>
    public class VoyagePortSetting
    {
        /// <summary>
        /// Focuses the first visible column of the focused row.
        /// </summary>
        public void SelectFirstColumn(GridControl grid)
        {
            var column = grid.Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).FirstOrDefault();
            if (column != null)
                grid.CurrentColumn = column;
        }

        /// <summary>
        /// Redraws the focused row, whose times follow the row's edited values.
        /// </summary>
        public void FocusedRowHandle_Changed(TableView view)
        {
            view.Grid?.RefreshRow(view.FocusedRowHandle);
        }
    }
}
