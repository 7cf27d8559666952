using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using DevExpress.Utils;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.TimeCharter;
using System.Collections.ObjectModel;
using Jaldevo.Types;
using Jaldevo.App.Controls;

namespace Jaldevo.Tramper.Controls.Estimation
{
    public partial class TimeCharterPortControl
    {
        /// <summary>
        /// True while the sheet's ports are being loaded into the grid.
        /// </summary>
        private bool IsLoading { get; set; }

        private TimeCharterPortPolicy PortPolicy => new TimeCharterPortPolicy(TimeCharterPortItems);

        private KeyHandlerState CreateKeyHandler(object sender, KeyEventArgs e) => new KeyHandlerState { Owner = this, sender = sender, e = e };

        private void HandleEditKey(object sender, KeyEventArgs e) => CreateKeyHandler(sender, e).HandleEditorRequest();

        private void HandleDeleteKey(object sender, KeyEventArgs e) => CreateKeyHandler(sender, e).HandleCellKeyDown();

        private void HandleEnterKey(object sender, KeyEventArgs e) => CreateKeyHandler(sender, e).NavigateOnKey();

        private void HandleTabKey(object sender, KeyEventArgs e)
        {
            var handler = CreateKeyHandler(sender, e);
            if ((Keyboard.Modifiers & ModifierKeys.Shift) == ModifierKeys.Shift)
                handler.HandleNavigationBackward();
            else
                handler.HandleNavigationForward();
        }

        private void HandleEscapeKey(object sender, KeyEventArgs e) => CloseEditor();

        private void HandleInsertKey(object sender, KeyEventArgs e) => CreateKeyHandler(sender, e).IncrementTablePosition();

        private void HandleSpaceKey(object sender, KeyEventArgs e) => CreateKeyHandler(sender, e).HandleEditorRequest();

        /// <summary>
        /// A cell is editable when its column allows editing and its row is a port row that is not locked.
        /// </summary>
        internal bool CanEditCell(GridColumn column, int rowHandle)
        {
            if (column == null || !(gcGridControl.GetRow(rowHandle) is TimeCharterPortItem item))
                return false;
            return !item.IsLocked && column.AllowEditing != DefaultBoolean.False;
        }

        internal bool IsCellReadOnly(GridColumn column, int rowHandle) => ViewModel == null || ViewModel.IsReadOnly || !CanEditCell(column, rowHandle);

        private bool ShowQue(string message) => ConfirmationDialog.Show(this, message);

        private static void Error_ShowDialogMessageBox(FrameworkElement owner, object result) =>
            MessageBox.Show(Window.GetWindow(owner), result?.ToString() ?? string.Empty, string.Empty, MessageBoxButton.OK, MessageBoxImage.Error);

        private string GetCellStringValue(GridColumn column) => gcGridControl.GetCellValue(tvTableView.FocusedRowHandle, column)?.ToString();

        /// <summary>
        /// The name of the port row's port; the id as text when no row holds it.
        /// </summary>
        private string GetPortNameText(int? portFk)
        {
            var item = TimeCharterPortItems?.FirstOrDefault(i => i.PortFk == portFk);
            return item?.Port?.ToString() ?? portFk?.ToString();
        }

        private void RefreshPortState() => gcGridControl.RefreshData();

        /// <summary>
        /// Posts the value of the open combo box editor, closing it unless it is kept open.
        /// </summary>
        private void CommitComboBoxValue(bool keepEditorOpen)
        {
            tvTableView.PostEditor();
            if (!keepEditorOpen)
                tvTableView.CloseEditor();
        }

        private int CaptureGridState() => tvTableView.FocusedRowHandle;

        private void RestoreGridState(int focusedRowHandle) => tvTableView.FocusedRowHandle = focusedRowHandle;

        // Handlers under the names the XAML gives them; they run the control's own handlers.
        private void Clear_Click(object sender, RoutedEventArgs e) => BtnClear_Click(sender, e);

        private void Insert_Click(object sender, RoutedEventArgs e) => BtnInsert_Click(sender, e);

        private void Remove_Click(object sender, RoutedEventArgs e) => BtnRemove_Click(sender, e);

        private void MoveUp_Click(object sender, RoutedEventArgs e) => BtnMoveUp_Click(sender, e);

        private void MoveDown_Click(object sender, RoutedEventArgs e) => BtnMoveDown_Click(sender, e);

        private void btnToDistance_Click(object sender, RoutedEventArgs e) => BtnToDistance_Click(sender, e);

        private void btnToOperation_Click(object sender, RoutedEventArgs e) => BtnToOperation_Click(sender, e);

        private void cbTimeType_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e) => CbTimeType_EditValueChanged(sender, e);

        /// <summary>
        /// The row selected in the port grid becomes the view model's focused port.
        /// </summary>
        private void GridControlForPort_OnSelectedItemChanged(object sender, SelectedItemChangedEventArgs e)
        {
            if (ViewModel != null)
                ViewModel.FocusedPort = gcGridControl.CurrentItem;
        }

        /// <summary>
        /// The focused row is also the port that the port windows and options act on (the view
        /// model's SelectedPortIndex).
        /// </summary>
        private void TableViewForPort_OnFocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            if (ViewModel == null)
                return;
            ViewModel.FocusedPort = gcGridControl.CurrentItem;
            int index = gcGridControl.GetListIndexByRowHandle(gcGridControl.View.FocusedRowHandle);
            if (index >= 0)
                ViewModel.SelectedPortIndex = index;
        }

        /// <summary>
        /// Asks the question; true when it is answered OK.
        /// </summary>
        private bool Confirm(string message) => MessageBoxUtil.IsMessageBoxOkBtnClick(this, message);

        private void ShowWarning(string message) => MessageBoxUtil.ShowWarning(this, message);

        /// <summary>
        /// Tells the listeners of a port change before it is made; they may cancel it through the arguments.
        /// </summary>
        private void RaisePortChanging(EditValueChangingEventArgs args) => portChangingHandler?.Invoke(this, args);
        /// <summary>
        /// Blocked rows are greyed; a time charter out row and calculated times take their own colours.
        /// </summary>
        private void ApplyCellBackground(int listIndex, TimeCharterPortItem item, CustomCellAppearanceEventArgs e)
        {
            if (item.IsBlockDelete || item.IsBlockCalculate || e.Column == gcRowNumber)
                e.Result = blockedBrush;
            else if ((e.Column == gcArrival && item.IsArrivalCalculated) || (e.Column == gcDeparture && item.IsDepartureCalculated))
                e.Result = calculatedBrush;
            else if (item.IsTcOut)
                e.Result = tcOutBrush;
        }

        /// <summary>
        /// A port entered by hand rather than chosen from the port list is shown as a warning.
        /// </summary>
        private void ApplyCellForeground(int listIndex, TimeCharterPortItem item, CustomCellAppearanceEventArgs e)
        {
            if (e.Column == gcPort && item.Port is CustomPort)
                e.Result = GridBrushes.WarningForeground;
        }

        /// <summary>
        /// A row whose port changes loses the coordinates of its old port.
        /// </summary>
        private void RaiseUpdateCoordinatesEventIfRequired(object value)
        {
            if (!(gcGridControl.CurrentItem is TimeCharterPortItem item) || Equals(item.Port, value))
                return;
            item.Latitude = null;
            item.Longitude = null;
        }

        /// <summary>
        /// The port rows, as the link steps look them up.
        /// </summary>
        private ObservableCollection<TimeCharterPortItem> PortSchedule => TimeCharterPortItems;

        /// <summary>
        /// The sync border and the time charter out marker follow the row height.
        /// </summary>
        private void UpdateLinkButtons()
        {
            DrawFocusedSyncPortBorder(ViewModel?.FocusedPortSyncId);
            DrawTcOutSection();
        }

        /// <summary>
        /// Sets the time zone box to this computer's offset.
        /// </summary>
        private void PCSimpleButton_Click(object sender, RoutedEventArgs e)
        {
            var now = TimeZoneComboBoxItem.Now();
            tzcbTimeZone.SetTimeZone(now, now.Current);
        }

        private void btnTimeZone_Click(object sender, RoutedEventArgs e) => tzcbTimeZone.ShowPopup();

        internal sealed partial class KeyHandlerState
        {
            internal void CloseEditor() => Owner.CloseEditor();
        }
    }
}
