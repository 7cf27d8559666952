/*
 * Extension and static helpers that the statement controls use for keyboard navigation, focus
 * moves and grid editing. Most key handlers here pass on to NavigateByKey. It acts only on Tab or
 * Enter and chooses the previous or next action by whether Shift is held. MoveFocus differs: it
 * acts on any key and goes back only for Shift+Tab. The helpers that focus a passed element skip a
 * null one. The grid helpers forward to the DevExpress grid or its view, and several differently
 * named members do the same thing.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using Jaldevo.App.Controls;
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Controls.Balancing.Soa
{
    public static class SoaEditorExtensions
    {
        /// <summary>
        /// The grid cell data of an editor shown in a grid cell: its data context.
        /// </summary>
        public static object GetEditingData(this BaseEdit edit) => edit.DataContext;

        /// <summary>
        /// Returns the same data context as GetEditingData.
        /// </summary>
        public static object GetCellData(this BaseEdit edit) => edit.DataContext;

        /// <summary>
        /// Empties the cell of the focused row in <paramref name="column" />.
        /// </summary>
        public static void DeleteCell(this GridControl grid, ColumnBase column) => grid.SetFocusedRowCellValue(column, null);

        /// <summary>
        /// The receiver is not used; only the target gets focus, and a null target does nothing.
        /// </summary>
        public static void MoveFocusTarget(this UIElement element, UIElement target) => target?.Focus();

        /// <summary>
        /// Runs <paramref name="previous" /> for Shift+Tab, <paramref name="next" /> for any other key, and handles the key.
        /// </summary>
        public static void MoveFocus(this UIElement element, KeyEventArgs e, Action previous, Action next)
        {
            // Shift counts only together with Tab, so Shift+Tab runs previous while Shift+Enter,
            // or any other key, runs next. No key is filtered out.
            var backward = e.Key == Key.Tab && (Keyboard.Modifiers & ModifierKeys.Shift) != 0;
            (backward ? previous : next)?.Invoke();
            // The key is marked handled even when the chosen action is null, so the control does
            // not also process it.
            e.Handled = true;
        }

        /// <summary>
        /// Moves the focus to <paramref name="target" />; <paramref name="e" />, when given, is handled.
        /// </summary>
        public static void MoveFocusTo(this UIElement element, UIElement target, KeyEventArgs e)
        {
            target?.Focus();
            // The event is optional, so a caller outside a key handler can pass null and only the
            // focus moves.
            if (e != null)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same as MoveFocusTo.
        /// </summary>
        public static void SetInitialFocus(this UIElement element, UIElement target, KeyEventArgs e) => element.MoveFocusTo(target, e);

        /// <summary>
        /// Moves the focus to <paramref name="previous" /> for Shift+Tab, to <paramref name="next" /> for any other key.
        /// </summary>
        public static void MoveFocusByKey(this UIElement element, KeyEventArgs e, UIElement previous, UIElement next) =>
            element.MoveFocus(e, () => previous?.Focus(), () => next?.Focus());

        /// <summary>
        /// Same as MoveFocusByKey.
        /// </summary>
        public static void HistoryNavigation(this UIElement element, KeyEventArgs e, UIElement previous, UIElement next) =>
            element.MoveFocusByKey(e, previous, next);

        public static void MoveFocusHelper(this UIElement element, UIElement target, KeyEventArgs e) => element.MoveFocusTo(target, e);

        /// <summary>
        /// The test is bitwise, so it is also true when Control is held together with Shift or Alt.
        /// </summary>
        public static bool IsControlDown(this KeyEventArgs e) => (e.KeyboardDevice.Modifiers & ModifierKeys.Control) != 0;

        public static bool IsCtrlDown(this KeyboardDevice keyboard) => (keyboard.Modifiers & ModifierKeys.Control) != 0;

        /// <summary>
        /// On Tab or Enter, runs <paramref name="previous" /> with Shift held and <paramref name="next" /> otherwise, and handles the key.
        /// </summary>
        public static void NavigateByKey(KeyEventArgs e, Action previous, Action next)
        {
            // Keys other than Tab and Enter stay unhandled and reach the control as usual.
            if (e.Key != Key.Tab && e.Key != Key.Enter)
                return;
            // Shift alone sets the direction for both keys. Shift+Enter goes back just as
            // Shift+Tab does, and because the test is bitwise, Ctrl+Shift+Tab goes back too.
            var backward = (Keyboard.Modifiers & ModifierKeys.Shift) != 0;
            (backward ? previous : next)?.Invoke();
            // Marked handled even when the chosen action is null.
            e.Handled = true;
        }

        /// <summary>
        /// This member and the following receiver-based ones up to ProcessComboBoxEditKeyDown all
        /// run NavigateByKey and ignore their receiver.
        /// </summary>
        public static void DoEvents(this DataViewBase view, KeyEventArgs e, Action previous, Action next) => NavigateByKey(e, previous, next);

        public static void ProcessKeyDown(this DataViewBase view, KeyEventArgs e, Action previous, Action next) => NavigateByKey(e, previous, next);

        public static void OnTabKeyDown(this BaseEdit edit, KeyEventArgs e, Action previous, Action next) => NavigateByKey(e, previous, next);

        public static void NavagateKeyDownTo(this BaseEdit edit, KeyEventArgs e, Action previous, Action next) => NavigateByKey(e, previous, next);

        public static void BeginMoveFocusOrCommit(this BaseEdit edit, KeyEventArgs e, Action previous, Action next) => NavigateByKey(e, previous, next);

        public static void ProcessPercentSpinEditKeyDown(this BaseEdit edit, KeyEventArgs e, Action previous, Action next) => NavigateByKey(e, previous, next);

        public static void ProcessComboBoxEditKeyDown(this BaseEdit edit, KeyEventArgs e, Action previous, Action next) => NavigateByKey(e, previous, next);

        /// <summary>
        /// Wraps the two elements in focus actions, so a null one is skipped. Tab or Enter with
        /// Shift focuses previous; without Shift it focuses next.
        /// </summary>
        public static void MoveKeyboardFocus(this UIElement element, KeyEventArgs e, UIElement previous, UIElement next) =>
            NavigateByKey(e, () => previous?.Focus(), () => next?.Focus());

        public static void SetFocusL2OnShortcutKeyPressed(this DataViewBase view, KeyEventArgs e, UIElement previous, UIElement next) =>
            NavigateByKey(e, () => previous?.Focus(), () => next?.Focus());

        /// <summary>
        /// Overload taking actions instead of elements, with the same Tab/Enter rule.
        /// </summary>
        public static void SetFocusL2OnShortcutKeyPressed(this DataViewBase view, KeyEventArgs e, Action previous, Action next) => NavigateByKey(e, previous, next);

        /// <summary>
        /// True for a key that moves on to the next cell: Tab or Enter without Shift.
        /// </summary>
        public static bool IsMoveNextKey(this DataViewBase view, KeyEventArgs e) =>
            (e.Key == Key.Tab || e.Key == Key.Enter) && (Keyboard.Modifiers & ModifierKeys.Shift) == 0;

        public static void FocusInputElement(this UIElement element) => element.Focus();

        /// <summary>
        /// Both card helpers focus the view itself, not a particular element in it.
        /// </summary>
        public static void FocusElementOfCard(this DataViewBase view) => view.Focus();

        public static void FocusLastElementOfCard(this DataViewBase view) => view.Focus();

        /// <summary>
        /// Asks WPF to move focus from the view to the next element in tab order, as Tab would.
        /// </summary>
        public static void MoveFocusLikeTab(this DataViewBase view) => view.MoveFocus(new TraversalRequest(FocusNavigationDirection.Next));

        /// <summary>
        /// The row behind an element shown in a grid cell.
        /// </summary>
        public static T GetRowData<T>(this FrameworkElement element) where T : class =>
            (element.DataContext as EditGridCellData)?.Row as T ?? element.DataContext as T;

        /// <summary>
        /// True when keyboard focus is on the view or on anything inside it, not only on a cell
        /// editor.
        /// </summary>
        public static bool IsCellContainFocus(this DataViewBase view) => view.IsKeyboardFocusWithin;

        /// <summary>
        /// Matches by the view's Name with a case-sensitive search; for example, views named
        /// tvBodBunker and tvBorBunker both count.
        /// </summary>
        public static bool IsBunkerView(this DataViewBase view) => view.Name.Contains("Bunker");

        /// <summary>
        /// Does nothing when the view is not attached to a data control.
        /// </summary>
        public static void RefreshData(this DataViewBase view) => view.DataControl?.RefreshData();

        /// <summary>
        /// Recalculating here means only refreshing the view's data control.
        /// </summary>
        public static void RecaleColumnValue(this DataViewBase view) => view.RefreshData();

        /// <summary>
        /// Both row helpers do nothing when the grid has no view.
        /// </summary>
        public static void AddNewRow(this GridControl grid) => grid.View?.AddNewRow();

        public static void DeleteRow(this GridControl grid, int rowHandle) => grid.View?.DeleteRow(rowHandle);

        public static void DeleteSelectedRows(this GridControl grid)
        {
            // Deletes from the highest handle down, so that earlier deletions do not shift the
            // handles still waiting. For example, handles 2 and 5 are deleted as 5, then 2.
            foreach (var rowHandle in grid.GetSelectedRowHandles().OrderByDescending(handle => handle))
                grid.DeleteRow(rowHandle);
        }

        public static void ShowSearchControl(this GridControl grid)
        {
            // Without a view nothing changes; with one, the search panel is always shown.
            if (grid.View != null)
                grid.View.ShowSearchPanelMode = ShowSearchPanelMode.Always;
        }

        /// <summary>
        /// Only makes the column current; no editor is opened.
        /// </summary>
        public static void FocusColumn(this GridControl grid, ColumnBase column) => grid.CurrentColumn = column;

        /// <summary>
        /// Same as FocusColumn.
        /// </summary>
        public static void ChangeCellEditor(this GridControl grid, ColumnBase column) => grid.CurrentColumn = column;

        /// <summary>
        /// Writes into the focused row, not into a row chosen by handle.
        /// </summary>
        public static void SetCurrentCellValue(this GridControl grid, GridColumn column, object value) => grid.SetFocusedRowCellValue(column, value);

        /// <summary>
        /// Overload of NavagateKeyDownTo taking elements; a null element is skipped.
        /// </summary>
        public static void NavagateKeyDownTo(this BaseEdit edit, KeyEventArgs e, UIElement previous, UIElement next) =>
            NavigateByKey(e, () => previous?.Focus(), () => next?.Focus());

        /// <summary>
        /// Opens the editor of the focused cell; EditTerminate closes it.
        /// </summary>
        public static void EditStart(this DataViewBase view) => view.ShowEditor();

        public static void EditTerminate(this DataViewBase view) => view.HideEditor();

        /// <summary>
        /// For a standalone editor, starting an edit only gives it focus.
        /// </summary>
        public static void EditStart(this BaseEdit edit) => edit.Focus();

        /// <summary>
        /// An editor counts as valid when WPF validation reports no error on it, which also holds
        /// for an editor that has never been validated.
        /// </summary>
        public static bool IsValid(this BaseEdit edit) => !System.Windows.Controls.Validation.GetHasError(edit);

        /// <summary>
        /// Same as IsValid.
        /// </summary>
        public static bool IsValueValid(this BaseEdit edit) => edit.IsValid();

        public static void BeginWait(this PortEdit edit) => edit.Cursor = Cursors.Wait;

        /// <summary>
        /// Clearing the local cursor lets the port editor show its inherited cursor again after
        /// BeginWait.
        /// </summary>
        public static void EndWait(this PortEdit edit) => edit.Cursor = null;

        /// <summary>
        /// The screen point at (<paramref name="x" />, <paramref name="y" />) of the element.
        /// </summary>
        public static Point GetScreenPoint(this UIElement element, double x, double y) => element.PointToScreen(new Point(x, y));

        /// <summary>
        /// A new vessel named as the editor's typed text, for the vessel dialog.
        /// </summary>
        public static VesselData GetVesselInformation(this VesselEdit edit) => new VesselData { Name = edit.EditValue as string };
    }
}
