using System;
using DevExpress.Utils;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using Jaldevo.Tramper.Types.CargoRelet;
using System.Windows;
using System.Windows.Input;
using Jaldevo.Tramper.ViewModel.Estimation;
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Controls.Estimation
{
    public partial class CargoReletPortControl
    {
        /// <summary>
        /// The handlers of the control's events under the names its pieces raise them by.
        /// </summary>
        private EventHandler GetDistance => GetDistanceClick;

        private EventHandler GetToDistance => ToDistanceClick;

        private EditValueChangedEventHandler EditValueChanged => TimeTypeChanged;

        private FocusedRowMoveHandler FocusedRowMoved => FocusedRowMove;

        private EventHandler ShowRoutingPointDialog => PortRoutingPointClick;
        private EventHandler ShowPortConsumptionOptionDialog => PortConsumptionOptionClick;
        private EventHandler ShowIdleMarginDialog => idleMarginClickHandler;
        private EventHandler ShowWorkMarginDialog => workMarginClickHandler;
        private EventHandler ShowSubFreightRateDialog => subCpLdRateClickHandler;
        private EventHandler headCpLdRateClickHandler => HeadCpLdRateClick;

        private CargoReletPortItem FocusedPortItem => gcGridControl.CurrentItem as CargoReletPortItem;

        private bool IsValidSyncPortRowHandle(int rowHandle) => PortItems != null && rowHandle >= 0 && rowHandle < PortItems.Count;

        private string GetEditValue(GridColumn column) => gcGridControl.GetCellValue(tvTableView.FocusedRowHandle, column)?.ToString();

        /// <summary>
        /// A cell takes input when its column allows editing and its port row is not read-only.
        /// </summary>
        private bool IsCellEditable(GridColumn column, int rowHandle) =>
            column != null && column.AllowEditing != DefaultBoolean.False
            && !(gcGridControl.GetRow(rowHandle) is CargoReletPortItem item && item.IsReadOnly);

        private bool IsColumnEditable(GridColumn column, int rowHandle) => IsCellEditable(column, rowHandle);

        /// <summary>
        /// Asks the formatted question with OK and Cancel; true when it is answered OK.
        /// </summary>
        private bool SaveMessageBoxDialogShow(string format, params object[] args) =>
            MessageBoxUtil.IsMessageBoxOkBtnClick(this, string.Format(format, args));
        /// <summary>
        /// Sets the row height the sync-port border is placed by from the view's current height.
        /// </summary>
        public void InitLineSpace() => rowHeight = tvTableView.ActualHeight / (gcGridControl.VisibleRowCount + 2);
        /// <summary>
        /// Insert adds a port row above the focused one, as the insert button does.
        /// </summary>
        private void ProcessShortcutKey(object sender, KeyEventArgs e)
        {
            if (e.Key != Key.Insert || tvTableView.ActiveEditor != null)
                return;
            RaiseGridButtonEventAndKeepFocus(InsertClick, e);
            e.Handled = true;
        }

        /// <summary>
        /// Delete or Backspace outside an editor clears the focused cell: the port through the port removal, any other editable cell directly.
        /// </summary>
        private void ProcessDeleteKey(object sender, KeyEventArgs e)
        {
            if (e.Handled || tvTableView.ActiveEditor != null || !(gcGridControl.CurrentColumn is GridColumn column) || column.AllowEditing == DefaultBoolean.False)
                return;
            if (column == gcPort)
                PortEdit_PortDeleting(sender, e);
            else
                gcGridControl.SetCellValue(tvTableView.FocusedRowHandle, column, null);
            e.Handled = true;
        }

        private void UpdateColumnEditState(GridColumn column, int rowHandle) =>
            column.AllowEditing = IsFocusableCell(column, rowHandle) ? DefaultBoolean.True : DefaultBoolean.False;

        private CargoReletVM VMasterVM => ViewModel;

        /// <summary>
        /// Stores the port in the focused row's port cell.
        /// </summary>
        private void ApplyPortChanged(object value) => gcGridControl.SetCellValue(tvTableView.FocusedRowHandle, gcPort, value);

        private void RaisePortChanging(EditValueChangingEventArgs args) => portChangingHandler?.Invoke(this, args);

        /// <summary>
        /// Cells that take no input are drawn blocked.
        /// </summary>
        private void SetBackColor(int portIndex, CargoReletPortItem portItem, CustomCellAppearanceEventArgs e)
        {
            if (e.Column is GridColumn column && !IsFocusableCell(column, e.RowHandle))
                e.Result = blockedBrush;
        }

        /// <summary>
        /// A distance that differs from the linked port's is shown as a warning.
        /// </summary>
        private void SetForeColor(int portIndex, CargoReletPortItem portItem, CustomCellAppearanceEventArgs e)
        {
            if (e.Column == gcDistance && portItem.HasLinked && portItem.GetPortDistance() != portItem.GetLinkedPortDistance())
                e.Result = GridBrushes.WarningForeground;
        }

        /// <summary>
        /// The buttons that act on a row are enabled only while a row is focused.
        /// </summary>
        private void UpdateButtonStates(CargoReletPortItem focusedPortItem)
        {
            btnRemove.IsEnabled = focusedPortItem != null && focusedPortItem.IsRemovable();
            btnInsert.IsEnabled = focusedPortItem != null;
            btnMoveUp.IsEnabled = focusedPortItem != null;
            btnMoveDown.IsEnabled = focusedPortItem != null;
        }

        /// <summary>
        /// The element the link menu opens over.
        /// </summary>
        private FrameworkElement ContextMenuOwner => btnLinkContextMenu;
        /// <summary>
        /// After a time input mode is chosen the cell editor is closed, unless it is to stay open.
        /// </summary>
        private void ResetTimeInputMode(bool keepEditorOpen)
        {
            if (!keepEditorOpen)
                tvTableView.CloseEditor();
        }
        private CargoReletVM ParentViewModel => ViewModel;

        private CargoReletPortSection CargoReletModel => ViewModel?.PortSection;

        /// <summary>
        /// A key on the port cell opens its editor.
        /// </summary>
        private void PortCell_Loaded(object sender, KeyEventArgs e) => tvTableView.ShowEditor();
        /// <summary>
        /// Lets go of the old source before a new one is taken: the editor holding one of its values is closed.
        /// </summary>
        private void UnsubscribeEvent() => tvTableView.CloseEditor();
    }
}
