using System.Linq;
using DevExpress.Utils;
using DevExpress.Xpf.Grid;

namespace Jaldevo.Tramper.Controls.Operation
{
    public partial class CargoReletPortControl
    {
        /// <summary>
        /// The step status of the focused port is drawn again.
        /// </summary>
        private void UpdateStepStatus() => DrawStepStatusLine();

        /// <summary>
        /// The general column rule: a column whose editing is not turned off may be edited.
        /// </summary>
        private bool IsEditableColumn(GridColumn column, int rowHandle) => column != null && column.AllowEditing != DefaultBoolean.False;

        /// <summary>
        /// Moves the focus to the next (or, when <paramref name="forward" /> is false, the previous) visible column of the focused row.
        /// </summary>
        private void MoveCellFocus(bool forward)
        {
            var columns = tvTableView.VisibleColumns.ToList();
            if (columns.Count == 0)
                return;

            int index = columns.IndexOf(gcGridControl.CurrentColumn as GridColumn);
            int next = index < 0 ? (forward ? 0 : columns.Count - 1) : index + (forward ? 1 : -1);
            if (next >= 0 && next < columns.Count)
                gcGridControl.CurrentColumn = columns[next];
        }
    }
}
