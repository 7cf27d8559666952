using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using DevExpress.Xpf.Grid;

namespace Jaldevo.App.Controls
{
    /// <summary>
    /// The application's tree list view.
    /// </summary>
    public class GeneralTreeListView : TreeListView
    {
        public IList<ColumnBase> Columns => TreeListControl?.Columns.Cast<ColumnBase>().ToList() ?? new List<ColumnBase>();

        public IList<ColumnBase> AllColumns => Columns;

        public RowData GetSelectedRowData() => FocusedRowData;

        public bool IsFilterRowFocused() => FocusedRowHandle == DataControlBase.AutoFilterRowHandle;

        /// <summary>
        /// Whether the first cell of the tree has the focus.
        /// </summary>
        public bool IsFirstCellFocused()
        {
            var control = TreeListControl;
            return control != null && FocusedRowHandle <= 0 && (control.Columns.Count == 0 || control.CurrentColumn == control.Columns[0]);
        }

        public void UpdateTotalSummary()
        {
        }

        public void FocusVisualRowCell() => Focus();

        public void FocusAndUpdateHighlight() => Focus();

        public void FocusFirstItem()
        {
            FocusedRowHandle = 0;
            Focus();
        }

        public void CollapseAllExceptRoot() => CollapseAllNodes();

        /// <summary>
        /// Hands a key that leaves the tree (Tab out of its first or last cell) to <paramref name="focusChanged" />.
        /// </summary>
        public void GridControlKeyDown(KeyEventArgs e, UIElement owner, KeyEventHandler focusChanged)
        {
            if (e.Key != Key.Tab || IsEditing)
                return;
            bool backward = e.KeyboardDevice.Modifiers == ModifierKeys.Shift;
            var control = TreeListControl;
            bool atLast = control != null && FocusedRowHandle >= control.VisibleRowCount - 1
                && (control.Columns.Count == 0 || control.CurrentColumn == control.Columns[control.Columns.Count - 1]);
            if (backward ? IsFirstCellFocused() : atLast)
            {
                e.Handled = true;
                focusChanged?.Invoke(owner, e);
            }
        }

        /// <summary>
        /// Whether the focused row is the last one.
        /// </summary>
        public bool IsLastRowhandle() => DataControl == null || FocusedRowHandle >= DataControl.VisibleRowCount - 1;
    }
}
