using System;
using System.Collections.ObjectModel;
using DevExpress.Utils;
using DevExpress.Xpf.Grid;
using Jaldevo.Tramper.Types.Voyage;

namespace Jaldevo.Tramper.Controls.Estimation
{
    public partial class VoyagePortControl
    {
        /// <summary>
        /// The port rows the grid shows; null until its source is bound.
        /// </summary>
        private ObservableCollection<VoyagePortItem> Items => gcGridControl.ItemsSource as ObservableCollection<VoyagePortItem>;

        /// <summary>
        /// The sync id of the focused port row.
        /// </summary>
        private string CurrentPortSyncId => GetFocusedRowCellDisplayText(gcPortSyncId);

        private string GetFocusedRowCellDisplayText(ColumnBase column) =>
            gcGridControl.GetCellValue(tvTableView.FocusedRowHandle, column)?.ToString();

        private bool IsValidFocusRowIndex(int rowHandle) => Items != null && rowHandle >= 0 && rowHandle < Items.Count;

        private bool IsShoreCraneColumn(ColumnBase column, int rowHandle) => column == gcShoreCrane;

        /// <summary>
        /// True when the column takes no input: focus then goes back to the port column.
        /// </summary>
        private bool IsColumnUnavailable(ColumnBase column, int rowHandle) => column == null || column.AllowEditing == DefaultBoolean.False;

        private bool ShouldFocusPortColumn(ColumnBase column, int rowHandle) => IsColumnUnavailable(column, rowHandle);

        /// <summary>
        /// The text naming the port the removed port is linked with.
        /// </summary>
        private string GetLinkedPortString(VoyagePortItem portItem) => portItem.PortName_DisplayText;

        /// <summary>
        /// Moves the focused port to the row given and keeps it focused; a row outside the ports leaves it in place.
        /// </summary>
        private void MoveFocusedPortTo(int rowHandle)
        {
            var items = Items;
            if (items == null || !(gcGridControl.CurrentItem is VoyagePortItem item))
                return;
            var oldIndex = items.IndexOf(item);
            var newIndex = gcGridControl.GetListIndexByRowHandle(rowHandle);
            if (oldIndex < 0 || newIndex < 0 || newIndex >= items.Count || newIndex == oldIndex)
                return;
            items.Move(oldIndex, newIndex);
            tvTableView.FocusedRowHandle = gcGridControl.GetRowHandleByListIndex(newIndex);
        }

        /// <summary>
        /// Whether an editor's popup in the grid is open.
        /// </summary>
        private bool IsAnyEditorPopupOpen { get; set; }

        /// <summary>
        /// Appends a port row, as the append button does.
        /// </summary>
        private void AddCommand() => RaiseGridButtonEventAndKeepFocus(this.auky, EventArgs.Empty);

        /// <summary>
        /// Removes the focused port row, as the remove button does.
        /// </summary>
        private void DeleteCommand() => RaiseGridButtonEventAndKeepFocus(this.aula, EventArgs.Empty);
    }
}
