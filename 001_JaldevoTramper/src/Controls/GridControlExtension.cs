/*
 * Extension methods for DevExpress WPF grid and tree-list views. They handle keyboard navigation:
 * Left and Right wrap the focused cell to the previous or next row at the first or last focusable
 * column, and Tab, Enter, Up and Down at the grid's edges pass focus out through callbacks.
 * HandleKeyEvent decides what to do using the position checks (first or last row, first or last
 * focusable column), and FocusFirstRowCell and FocusLastRowCell use the same column lookups to put
 * focus on a corner cell. Separately, column widths and visible order are saved to, and restored
 * from, one binary value under a per-user registry key named after Locator.SolutionName.
 */
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Xpf.Core.Serialization;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using Microsoft.Win32;
using System;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using Key = System.Windows.Input.Key;

namespace Jaldevo.Tramper.Controls
{
    //TramperView 공통 GridControl 컨트롤 확장 함수
    public static class GridControlExtension
    {

        #region HandleKeyEvent
        /// <summary>
        /// GridView에 KeyEvent 발생시 View 공통 처리 함수
        /// ex) 좌우키 - 첫번째/마지막 컬럼에서 이전/다음 Row로 Cell 이동
        ///     상하키, Tab, Enter - 첫번째/마지막 Cell에서 이전/다음 컨트롤로 Focus 이동
        /// </summary>
        /// <param name="view"></param>
        /// <param name="e"></param>
        /// <param name="prevControl"></param>
        /// <param name="nextControl"></param>
        public static void HandleKeyEvent(this DataViewBase view, KeyEventArgs e, UIElement prevControl, UIElement nextControl)
            => HandleKeyEvent(view, e,
                              prevFocus: () => view.SetFocusAsync(prevControl),
                              nextFocus: () => view.SetFocusAsync(nextControl));

        /// <summary>
        /// GridView에 KeyEvent 발생시 View 공통 처리 함수
        /// ex) 좌우키 - 첫번째/마지막 컬럼에서 이전/다음 Row로 Cell 이동
        ///     상하키, Tab, Enter - 첫번째/마지막 Cell에서 이전/다음 컨트롤로 Focus 이동
        /// </summary>
        /// <param name="view"></param>
        /// <param name="e"></param>
        /// <param name="sender"></param>
        /// <param name="focusChanged"></param>
        public static void HandleKeyEvent(this DataViewBase view, KeyEventArgs e, object sender, KeyEventHandler focusChanged)
            => HandleKeyEvent(view, e,
                              prevFocus: () => focusChanged?.Invoke(sender, e),
                              nextFocus: () => focusChanged?.Invoke(sender, e));

        /// <summary>
        /// GridView에 KeyEvent 발생시 View 공통 처리 함수
        /// ex) 좌우키 - 첫번째/마지막 컬럼에서 이전/다음 Row로 Cell 이동
        ///     상하키, Tab, Enter - 첫번째/마지막 Cell에서 이전/다음 컨트롤로 Focus 이동
        /// </summary>
        /// <param name="view"></param>
        /// <param name="e"></param>
        /// <param name="prevFocus"></param>
        /// <param name="nextFocus"></param>
        public static void HandleKeyEvent(this DataViewBase view, KeyEventArgs e, Action prevFocus, Action nextFocus)
        {
            // Only a TableView is accepted here, so the TreeListView and TreeListControl branches
            // in the helpers below are reached only when those helpers are called directly.
            if ((view is TableView) == false)
                throw new NotSupportedException();

            var key = e.GetKey();

            switch (key)
            {
                case Key.Tab:
                    // The test is for Shift alone: any other modifier combination, such as
                    // Ctrl+Shift+Tab, falls through to the forward Tab branch.
                    if (e.KeyboardDevice.Modifiers == ModifierKeys.Shift)
                    {
                        // Shift+Tab is left to the grid's own cell navigation unless focus is on
                        // the first focusable cell of the first row.
                        if (view.IsFocusedFirstRowCell() == false)
                            break;

                        // Handled is set before the callback is checked, so at the edge cell the
                        // key is consumed even when prevFocus is null, and focus stays where it
                        // is.
                        e.Handled = true;

                        if (prevFocus is null)
                            break;

                        prevFocus();
                    }
                    else
                    {
                        // Forward Tab is handled only on the last focusable cell of the last row;
                        // every other cell is left to the grid.
                        if (view.IsFocusedLastRowCell() == false)
                            break;

                        e.Handled = true;

                        if (nextFocus is null)
                            break;

                        nextFocus();
                    }

                    break;
                case Key.Enter:
                    if (view.IsFocusedLastRowCell() == false)
                        break;

                    // Enter leaves the grid only while an editor is active and its drop-down is
                    // closed; otherwise the key stays unhandled and reaches the editor.
                    if (view.ActiveEditor is null || view.IsPopupOpen())
                        break;

                    e.Handled = true;

                    if (nextFocus is null)
                        break;

                    nextFocus();
                    break;

                case Key.Left:
                    // With a text editor active, Left may leave the cell only when the caret is at
                    // position 0, so ordinary caret movement inside the text still works.
                    if (view.CanGridFocusMoveLeftRight(e) == false)
                        break;

                    if (view.IsFocusedFirstColumn() == false)
                        break;

                    // On the first column of the first row the key is swallowed, but nothing
                    // moves, because there is no previous row.
                    e.Handled = true;

                    if (view.IsFocusedFirstRow())
                        break;

                    // The row is changed before the column. For example, Left on row handle 5 at
                    // the first focusable column moves to handle 4 and then to the last focusable
                    // column.
                    view.FocusedRowHandle -= 1;
                    view.GetGridControl().CurrentColumn = view.GetLastFocusableColumn();
                    break;

                case Key.Up:
                    // Up leaves the grid from any column of the first row, but not while an
                    // editor's drop-down is open.
                    if (view.IsFocusedFirstRow() == false || view.IsPopupOpen())
                        break;

                    e.Handled = true;

                    if (prevFocus is null)
                        break;

                    prevFocus();
                    break;

                case Key.Right:
                    if (view.CanGridFocusMoveLeftRight(e) == false)
                        break;

                    if (view.IsFocusedLastColumn() == false)
                        break;

                    e.Handled = true;

                    // On the last column of the last row, Right is consumed without moving.
                    if (view.IsFocusedLastRow())
                        break;

                    // For example, Right on handle 4 at the last focusable column moves to handle
                    // 5 and then to the first focusable column.
                    view.FocusedRowHandle += 1;
                    view.GetGridControl().CurrentColumn = view.GetFirstFocusableColumn();
                    break;

                case Key.Down:
                    // Down mirrors Up: it hands focus to nextFocus from any column of the last
                    // row, unless a drop-down is open.
                    if (view.IsFocusedLastRow() == false || view.IsPopupOpen())
                        break;

                    e.Handled = true;

                    if (nextFocus is null)
                        break;

                    nextFocus();
                    break;
            }
        }
        #endregion

        #region IsPopupOpen
        /// <summary>
        /// 현재 Editor의 Popup 활성화 Property
        /// </summary>
        /// <param name="view"></param>
        /// <returns></returns>
        public static bool IsPopupOpen(this DataViewBase view)
        {
            // This is false when no editor is active or when the active editor has no popup.
            PopupBaseEdit? popupEdit = view.ActiveEditor as PopupBaseEdit;

            return popupEdit is not null && popupEdit.IsPopupOpen;
        }
        #endregion

        #region IsFocusedLastRowCell
        public static bool IsFocusedLastRowCell(this DataViewBase view)
        {
            // This is true only when both the row and the column are at their last positions,
            // which is the cell Tab and Enter leave the grid from.
            if (view.IsFocusedLastRow())
                return view.IsFocusedLastColumn();

            return false;
        }
        #endregion

        #region IsFocusedLastRow
        /// <summary>
        /// 현재 포커스 로우 핸들이 마지막 RowHandle 인지 확인
        /// </summary>
        /// <param name="view"></param>
        /// <returns></returns>
        public static bool IsFocusedLastRow(this DataViewBase view)
        {
            // The visible index of the best row handle is compared with the visible row count
            // minus one. With 10 visible rows, the focused index must be 9. Controls of any other
            // type report false.
            if (view.GetGridControl() is GridControl gridControl)
                return gridControl.GetFocusedVisibleIndexInGrid(view.GetBestRowHandle()) == gridControl.GetVisibleRowCount() - 1;
            else if (view.GetGridControl() is TreeListControl treeListControl)
                return treeListControl.GetFocusedRowListSourceIndex(view.GetBestRowHandle()) == treeListControl.GetVisibleRowCount() - 1;

            return false;
        }
        #endregion

        #region IsFocusedLastColumn
        /// <summary>
        /// 현재 포커스 되어 있는 컬럼이 마지막 컬럼인지 확인
        /// </summary>
        /// <param name="view"></param>
        /// <returns></returns>
        public static bool IsFocusedLastColumn(this DataViewBase view)
        {
            // If no column is focusable, the right side is null, so this is true only if
            // CurrentColumn is also null.
            return view.GetGridControl().CurrentColumn == view.GetLastFocusableColumn();
        }
        #endregion

        #region GetLastFocusableColumn
        public static ColumnBase? GetLastFocusableColumn(this DataViewBase view)
        {
            // Columns are searched in the order of the Columns collection, not by VisibleIndex, so
            // a reordered layout can make a different column count as last.
            if (view is TableView tableView)
                return tableView.Grid.Columns.LastOrDefault(column => column.IsColumnFocusable());
            else if (view is TreeListView treeView)
                return treeView.TreeListControl.Columns.LastOrDefault(column => column.IsColumnFocusable());

            return null;
        }
        #endregion

        #region IsFocusedLastEditableColumn
        /// <summary>
        /// 현재 포커스 되어 있는 컬럼이 마지막 편집가능 컬럼인지 확인
        /// </summary>
        /// <param name="view"></param>
        /// <returns></returns>
        public static bool IsFocusedLastEditableColumn(this DataViewBase view)
        {
            // Only columns whose AllowEditing is explicitly True count; columns left at Default do
            // not.
            return view.GetGridControl().CurrentColumn == view.GetLastEditableColumn();
        }
        #endregion

        #region GetLastEditableColumn
        public static ColumnBase? GetLastEditableColumn(this DataViewBase view)
        {
            // As with the focusable lookup, this takes the last matching column in collection
            // order.
            if (view is TableView tableView)
                return tableView.Grid.Columns.LastOrDefault(column => column.AllowEditing == DefaultBoolean.True);
            else if (view is TreeListView treeView)
                return treeView.TreeListControl.Columns.LastOrDefault(column => column.AllowEditing == DefaultBoolean.True);

            return null;
        }
        #endregion

        #region IsFocusedFirstRowCell
        /// <summary>
        /// This is true only when focus is on the first row and on the first focusable column,
        /// which is the cell Shift+Tab leaves the grid from.
        /// </summary>
        public static bool IsFocusedFirstRowCell(this DataViewBase view)
        {
            if (view.IsFocusedFirstRow())
                return view.IsFocusedFirstColumn();

            return false;
        }
        #endregion

        #region IsFocusedFirstRow
        /// <summary>
        /// 현재 포커스 로우 핸들이 첫번째 RowHandle 인지 확인
        /// </summary>
        /// <param name="view"></param>
        /// <returns></returns>
        public static bool IsFocusedFirstRow(this DataViewBase view)
        {
            // The first row is the one whose visible index, or list source index for a tree list,
            // is 0.
            if (view.GetGridControl() is GridControl gridControl)
                return gridControl.GetFocusedVisibleIndexInGrid(view.GetBestRowHandle()) == 0;
            else if (view.GetGridControl() is TreeListControl treeListControl)
                return treeListControl.GetFocusedRowListSourceIndex(view.GetBestRowHandle()) == 0;

            return false;
        }
        #endregion

        #region IsFocusedFirstColumn
        /// <summary>
        /// 현재 포커스 되어 있는 컬럼이 첫번째 컬럼인지 확인
        /// </summary>
        /// <param name="view"></param>
        /// <returns></returns>
        public static bool IsFocusedFirstColumn(this DataViewBase view)
        {
            return view.GetGridControl().CurrentColumn == view.GetFirstFocusableColumn();
        }
        #endregion

        #region GetFirstFocusableColumn
        public static ColumnBase? GetFirstFocusableColumn(this DataViewBase view)
        {
            // This is the same collection-order search as GetLastFocusableColumn, but taking the
            // first match.
            if (view is TableView tableView)
                return tableView.Grid.Columns.FirstOrDefault(column => column.IsColumnFocusable());
            else if (view is TreeListView treeView)
                return treeView.TreeListControl.Columns.FirstOrDefault(column => column.IsColumnFocusable());

            return null;
        }
        #endregion

        #region Grid Layout 저장
        /// <summary>
        /// Grid Layout 저장
        /// </summary>
        /// <param name="gridControl"></param>
        /// <param name="registryName"></param>
        public static void SaveLayout(this GridControl gridControl, string registryName)
        {
            using RegistryKey subkey = Registry.CurrentUser.CreateSubKey($@"SOFTWARE\{Locator.SolutionName}\Grid");

            // Each column gets a serialization filter, so the stream holds only ActualWidth and
            // VisibleIndex. The filter is added again on every save.
            foreach (GridColumn column in gridControl.GetAllColumns())
            {
                column.AddHandler(DXSerializer.AllowPropertyEvent, new AllowPropertyEventHandler((s, e) =>
                {
                    e.Allow = (e.DependencyProperty == BaseColumn.ActualWidthProperty || e.DependencyProperty == BaseColumn.VisibleIndexProperty);
                }));
            }

            var memoryStream = new MemoryStream();

            gridControl.SaveLayoutToStream(memoryStream);
            // The layout is stored as a binary value named registryName. Several grids can share
            // the Grid key under different names, and a later save overwrites the earlier one.
            subkey.SetValue(registryName, memoryStream.ToArray(), RegistryValueKind.Binary);
        }
        /// <summary>
        /// Grid Layout 불러오기
        /// </summary>
        /// <param name="gridControl"></param>
        /// <param name="registryName"></param>
        public static void LoadLayout(this GridControl gridControl, string registryName)
        {
            using RegistryKey subkey = Registry.CurrentUser.CreateSubKey($@"SOFTWARE\{Locator.SolutionName}\Grid");

            // CreateSubKey also creates the key when loading. If the value is missing or is not
            // binary, the grid keeps its current layout.
            if (subkey.GetValue(registryName) is byte[] bytes)
            {
                MemoryStream memoryStream = new MemoryStream(bytes);

                gridControl.RestoreLayoutFromStream(memoryStream);
            }
        }
        #endregion

        #region CanGridFocusMoveLeft
        /// <summary>
        /// Returns true whenever no TextEdit is active. For a TextEdit it is true only when the
        /// caret is at the edge matching the key. For example, with Text "abc", Right is allowed at
        /// caret 3 but not at caret 1. Any other key returns false.
        /// </summary>
        public static bool CanGridFocusMoveLeftRight(this DataViewBase view, KeyEventArgs e)
        {
            TextEdit? txtEdit = view.ActiveEditor as TextEdit;

            // An active editor that is not a TextEdit, such as a check box, never blocks wrapping
            // to the next or previous row.
            if (txtEdit is not null)
            {
                if (e.GetKey() == Key.Left && txtEdit.CaretIndex == 0)
                {
                    return true;
                }
                else if (e.GetKey() == Key.Right && txtEdit.CaretIndex == txtEdit.Text.Length)
                {
                    return true;
                }
            }
            else
                return true;

            return false;
        }
        #endregion

        #region FocusFirstRowCell
        /// <summary>
        /// 첫번째 Row의 첫번째 포커스 가능 Cell로 Focus 이동 처리하는 함수
        /// </summary>
        /// <param name="view"></param>
        public static void FocusFirstRowCell(this DataViewBase view)
        {
            //첫번째 Row, 첫번째 포커스 가능 컬럼 Focus 처리
            view.FocusFirstRow();
            // The column is set after the row is focused, and the cell element is looked up from
            // both.
            view.GetGridControl().CurrentColumn = view.GetFirstFocusableColumn();

            //현재 RowHandle로 FocusedCell 가져오기
            var masterCell = view.GetCellByRowHandle(view.FocusedRowHandle, view.GetGridControl().CurrentColumn);

            // The cell element can be null. The row and column are then still set, but no cell
            // element is given focus.
            if (masterCell is null)
                return;

            masterCell.FocusCell();
        }
        #endregion

        #region FocusLastRowCell
        /// <summary>
        /// 마지막 Row의 마지막 포커스 가능 Cell로 Focus 이동 처리하는 함수
        /// </summary>
        /// <param name="view"></param>
        public static void FocusLastRowCell(this DataViewBase view)
        {
            //마지막 Row, 마지막 포커스 가능 컬럼 Focus 처리
            view.FocusLastRow();
            // This mirrors FocusFirstRowCell: the last row is focused first, then the last
            // focusable column.
            view.GetGridControl().CurrentColumn = view.GetLastFocusableColumn();

            //현재 RowHandle로 FocusedCell 가져오기
            var masterCell = view.GetCellByRowHandle(view.FocusedRowHandle, view.GetGridControl().CurrentColumn);

            // As in FocusFirstRowCell, a null cell leaves only the focused row and column set.
            if (masterCell is null)
                return;

            masterCell.FocusCell();
        }
        #endregion
    }
}
