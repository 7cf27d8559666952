using System.Linq;
using System.Windows.Input;
using DevExpress.Xpf.Grid;
using Jaldevo.Tramper.ViewModel.Operation;

namespace Jaldevo.Tramper.Controls.Operation
{
    public partial class CargoReletPortControl
    {
        /// <summary>
        /// The step status of the focused port is drawn again.
        /// </summary>
        private void UpdateStepStatus() => DrawStepStatusLine();

        /// <summary>
        /// An edited port value (distance, speed, idle or work days, dem/des) tells the workbook
        /// that the sheet changed, which works its sea days out again, as the cargo grid's edits do.
        /// </summary>
        private void TvTableView_CellValueChanged(object sender, CellValueChangedEventArgs e) => ViewModel?.RaiseSheetUpdated();

        /// <summary>
        /// The general column rule: a cell may be edited (or, for arrival and departure, clicked
        /// open) where the focus rule of its row lets it be focused.
        /// </summary>
        private bool IsEditableColumn(ColumnBase column, int rowHandle) => column is GridColumn gridColumn && IsFocusableCell(gridColumn, rowHandle);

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

        /// <summary>
        /// The sheet view model the port rows and their rules come from.
        /// </summary>
        private CargoReletVM Context => DataContext as CargoReletVM;

        private CargoReletVM Operation => Context;

        private CargoReletVM voyagePortGridControl => Context;

        private string FocusedSyncId => FocusedPortSyncId;

        /// <summary>
        /// Set while a batch update of the port rows runs, so the grid is refreshed once at its end.
        /// </summary>
        private bool IsUpdating;

        private object CurrentRow => gcGridControl.CurrentItem;

        private bool IsRowVisible(int rowHandle) => IsValidRowHandle(rowHandle);

        private void ProcessReturnKey(object sender, KeyEventArgs e) => ConfigureCellEditor(e);

        /// <summary>
        /// Up and Down leave the row only once the open editor's value is committed.
        /// </summary>
        private void ProcessArrowKey(object sender, KeyEventArgs e)
        {
            if (tvTableView.ActiveEditor != null && (!tvTableView.CommitEditing() || tvTableView.HasValidationError))
                e.Handled = true;
        }

        /// <summary>
        /// Sets the focus and editing state of the column for the row.
        /// </summary>
        private void IsSameMatrix(GridColumn column, int rowHandle)
        {
            new ColumnStateUpdater { Owner = this, rowHandle = rowHandle }.SetColumnState(column);
        }

        private void ClosePopupEditor() => (tvTableView.ActiveEditor as DevExpress.Xpf.Editors.PopupBaseEdit)?.ClosePopup();

        private string GetCellValue(GridColumn column) => gcGridControl.GetFocusedRowCellValue(column) as string;

        private void ShowAliasPortGuide() => ShowInformationMessage(CargoReletMessage.AlisPort);

        /// <summary>
        /// A port change is cancelled while the sheet's ports cannot be edited.
        /// </summary>
        private void UpdatePortBySelectedEditor(DevExpress.Xpf.Editors.EditValueChangingEventArgs args)
        {
            if (ViewModel == null || !ViewModel.IsPortEditable)
                args.IsCancel = true;
        }

        private void SetReadOnlyBorderDesignProperty(int index, ref CustomCellAppearanceEventArgs e)
        {
            var container = new CellAppearanceContext { Owner = this, CellArgs = e, portItem = PortItems[index] };
            ApplyCellAppearance(index, ref container);
        }

        private void SetReadOnlyDesignProperty(int index, ref CustomCellAppearanceEventArgs e)
        {
            var container = new CellAppearanceContext { Owner = this, CellArgs = e, portItem = PortItems[index] };
            ApplyCellHighlight(index, ref container);
        }

        /// <summary>
        /// Puts the focus on the port cell of the grid.
        /// </summary>
        private void FocusOfCellByEditCell()
        {
            gcGridControl.CurrentColumn = gcPort;
            gcGridControl.Focus();
        }

        private Jaldevo.Types.TimeUnitType GetPortControlLoaddirection() => ViewModel.TimeType;

        /// <summary>
        /// The time type editor shows the time type the sheet's ports are entered in.
        /// </summary>
        private void AlignPortTimeEditorSettingValueToReletPort(Jaldevo.Types.TimeUnitType timeType) => cbTimeType.EditValue = timeType;
    }
}
