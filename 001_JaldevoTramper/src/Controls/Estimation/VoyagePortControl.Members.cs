using System;
using System.Collections.ObjectModel;
using DevExpress.Utils;
using DevExpress.Xpf.Grid;
using Jaldevo.Tramper.Types.Voyage;
using System.ComponentModel;
using System.Linq;
using System.Windows.Input;
using DevExpress.Xpf.Editors;
using Jaldevo.Tramper.ViewModel.Estimation;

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

        /// <summary>
        /// True for the data columns, which take input and their own colouring; false for the
        /// button columns that <see cref="IsDisabledCell" /> names for the row.
        /// </summary>
        private bool IsShoreCraneColumn(ColumnBase column, int rowHandle) => !(column is GridColumn gridColumn && IsDisabledCell(gridColumn, rowHandle));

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
        /// Moves the focused port to the row given, as a drop does (the move handler moves it in the
        /// sheet, and it keeps the focus); a row outside the ports leaves it in place.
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
            RaiseFocusedRowMove(rowHandle);
        }

        /// <summary>
        /// Whether an editor's popup in the grid is open.
        /// </summary>
        private bool IsAnyEditorPopupOpen { get; set; }

        /// <summary>
        /// Appends a port row, as the append button does.
        /// </summary>
        private void AddCommand() => RaiseGridButtonEventAndKeepFocus(this.appendClickHandler, EventArgs.Empty);

        /// <summary>
        /// Removes the focused port row, as the remove button does.
        /// </summary>
        private void DeleteCommand() => RaiseGridButtonEventAndKeepFocus(this.removeClickHandler, EventArgs.Empty);

        /// <summary>
        /// Follows the port focused elsewhere in the sheet by drawing the border around it.
        /// </summary>
        private void SyncGlobal(string syncId) => DrawFocusedSyncPortBorder(syncId);
        private ObservableCollection<VoyagePortItem> GetPortItems() => PortItems;

        /// <summary>
        /// Stores the value in the focused cell.
        /// </summary>
        private void SetEdited(object value) => gcGridControl.SetCurrentCellValue(gcGridControl.CurrentColumn, value);

        private void RaisePortChangingArgs(EditValueChangingEventArgs args) => portChangingHandler?.Invoke(this, args);

        /// <summary>
        /// F1 closes the cell editor and leaves the key to the window, which opens the help.
        /// </summary>
        private void ProcessF1Key(KeyEventArgs e) => tvTableView.CloseEditor();

        /// <summary>
        /// Opens the focused cell's editor with its popup, where it has one.
        /// </summary>
        private void EditDetailVoyagePort(KeyEventArgs e)
        {
            tvTableView.ShowEditor();
            if (tvTableView.ActiveEditor is PopupBaseEdit popup)
                popup.ShowPopup();
            e.Handled = true;
        }

        private VoyagePortSetting VoyagePortSetting { get; } = new VoyagePortSetting();

        /// <summary>
        /// The total duration of the ports, as the duration summary shows it.
        /// </summary>
        private string durationTotalText;

        private string GetDurationTotalText() =>
            (PortItems?.Sum(item => item.Duration ?? 0) ?? 0).ToString("N2");

        private void SetDurationTotalText(string text) => durationTotalText = text;

        private int refreshSuspendCount;

        private bool IsRefreshSuspended() => refreshSuspendCount > 0;

        /// <summary>
        /// Follows each port's changes so the duration total stays current.
        /// </summary>
        private void SubscribeVoyagePortItems()
        {
            if (PortItems == null)
                return;
            foreach (var item in PortItems)
            {
                item.PropertyChanged -= VoyagePortItem_PropertyChanged;
                item.PropertyChanged += VoyagePortItem_PropertyChanged;
            }
        }

        private void VoyagePortItem_PropertyChanged(object sender, PropertyChangedEventArgs e) =>
            SetDurationTotalText(GetDurationTotalText());

        /// <summary>
        /// The view model of the sheet the control sits in.
        /// </summary>
        private VoyageVM ViewHost => ViewModel;

        private bool AskForConfirmation(string message) => ConfirmationDialog.Show(this, message);
    }
}
