using System;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using DevExpress.Xpf.Grid;

namespace Jaldevo.App.Controls
{
    /// <summary>
    /// The application's table view: a <see cref="TableView" /> with focus helpers and the sort images of its column headers.
    /// </summary>
    public class GeneralTableView : TableView
    {
        public static readonly DependencyProperty SortImageProperty = DependencyProperty.RegisterAttached(
            "SortImage", typeof(ImageSource), typeof(GeneralTableView), new PropertyMetadata(null));

        public static readonly DependencyProperty DataViewStyleProperty = DependencyProperty.Register(
            nameof(DataViewStyle), typeof(Style), typeof(GeneralTableView),
            new PropertyMetadata(null, (d, e) => ((GeneralTableView)d).Style = (Style)e.NewValue));

        public GeneralTableView()
        {
            GotFocus += (sender, e) => WhenGotFocus?.Invoke(sender, e);
            IsKeyboardFocusWithinChanged += (sender, e) => WhenKeyboardFocusWithinChanged?.Invoke(sender, e);
            CellValueChanged += (sender, e) => WhenCellValueChanged?.Invoke(sender, e);
            CellValueChanging += (sender, e) => WhenCellValueChanging?.Invoke(sender, e);
            RowUpdated += (sender, e) => WhenRowUpdated?.Invoke(sender, e);
        }

        public event RoutedEventHandler WhenGotFocus;

        public event DependencyPropertyChangedEventHandler WhenKeyboardFocusWithinChanged;

        public event CellValueChangedEventHandler WhenCellValueChanged;

        public event CellValueChangedEventHandler WhenCellValueChanging;

        public event RowEventHandler WhenRowUpdated;

        /// <summary>
        /// The style of the view.
        /// </summary>
        public Style DataViewStyle
        {
            get => (Style)GetValue(DataViewStyleProperty);
            set => SetValue(DataViewStyleProperty, value);
        }

        /// <summary>
        /// The header image of a column sorted in ascending order.
        /// </summary>
        public static ImageSource SortOrderImageSource { get; set; }

        /// <summary>
        /// The header image of a column sorted in descending order.
        /// </summary>
        public static ImageSource SortOrderDescendingImageSource { get; set; }

        public static ImageSource GetSortImage(DependencyObject column) => (ImageSource)column.GetValue(SortImageProperty);

        public static void SetSortImage(DependencyObject column, ImageSource value) => column.SetValue(SortImageProperty, value);

        public int GetRowCount() => Grid?.VisibleRowCount ?? 0;

        public bool HasRows() => GetRowCount() > 0;

        public bool IsFirstRowFocused() => FocusedRowHandle == 0;

        public bool IsLastRowFocused() => FocusedRowHandle == GetRowCount() - 1;

        public bool IsFirstRow() => FocusedRowHandle <= 0;

        public bool IsLastRow() => FocusedRowHandle >= GetRowCount() - 1;

        public void FocusFirstCell()
        {
            Focus();
            if (HasRows())
            {
                FocusedRowHandle = 0;
            }
        }

        public void FocusLastCell()
        {
            Focus();
            if (HasRows())
            {
                FocusedRowHandle = GetRowCount() - 1;
            }
        }

        public void FocusCurrentCell() => Focus();

        public void FocusFirstRowCell() => FocusFirstCell();

        public void SetFirstRowCellFocus() => FocusFirstCell();

        public void SetLastRowCellFocus() => FocusLastCell();

        /// <summary>
        /// True when the cells of the view can be edited.
        /// </summary>
        public bool IsEditableTableView() => AllowEditing;

        public bool IsReadonlableTableView() => !AllowEditing;

        public void FocusLastRowCell() => FocusLastCell();
        public void FocusFirstRow() => FocusFirstCell();

        public void FocusLastRow() => FocusLastCell();

        public bool AddNewRowIsSelected() => FocusedRowHandle == DataControlBase.NewItemRowHandle;

        public void FirstColumnPrevFocus(KeyEventArgs e, Action previous, Action next) => MoveFocus(e, previous, next);

        /// <summary>
        /// From the new-item row, the focus goes to the last item (the row just added there); a
        /// row of the list keeps it, so its row buttons act on that row.
        /// </summary>
        public void SelectLastItem()
        {
            if (AddNewRowIsSelected() && HasRows())
            {
                FocusedRowHandle = GetRowCount() - 1;
            }
        }

        /// <summary>
        /// True when <paramref name="e" /> moves the focus out of the view: Tab, Enter or Down on the
        /// last row, Shift+Tab or Up on the first.
        /// </summary>
        public bool CanLeaveCell(KeyEventArgs e) => LeavesView(e, out _);

        public bool CanMoveFocusByKey(KeyEventArgs e) => LeavesView(e, out _);

        /// <summary>
        /// Moves the focus to <paramref name="previous" /> or <paramref name="next" /> when
        /// <paramref name="e" /> leaves the view (see <see cref="CanLeaveCell" />).
        /// </summary>
        public void MoveFocus(KeyEventArgs e, UIElement previous, UIElement next) =>
            MoveFocus(e, () => previous?.Focus(), () => next?.Focus());

        public void MoveFocus(KeyEventArgs e, Action previous, Action next)
        {
            if (e.Handled || LeavesView(e, out bool forward) == false)
            {
                return;
            }

            Action move = forward ? next : previous;
            if (move != null)
            {
                move();
                e.Handled = true;
            }
        }

        public void SelectFocusColumn(KeyEventArgs e, UIElement previous, UIElement next) => MoveFocus(e, previous, next);

        public void NavigateFocus(KeyEventArgs e, UIElement previous, UIElement next) => MoveFocus(e, previous, next);

        public void MoveFocusByKey(KeyEventArgs e, Action previous, Action next) => MoveFocus(e, previous, next);

        public void HandleFocusNavigation(KeyEventArgs e, Action previous, Action next) => MoveFocus(e, previous, next);

        public void TryMoveNextRow(KeyEventArgs e, UIElement previous, UIElement next) => MoveFocus(e, previous, next);

        public void TableViewHistoryNavigation(KeyEventArgs e, UIElement previous, UIElement next) => MoveFocus(e, previous, next);

        /// <summary>
        /// Ends the cell editing and shows the cells again.
        /// </summary>
        public void ReloadColumnData()
        {
            CommitEditing();
            Grid?.RefreshData();
        }

        /// <summary>
        /// Moves the focus to <paramref name="target" />; <paramref name="e" />, when given, is handled.
        /// </summary>
        public void MoveFocusPrevious(UIElement target, KeyEventArgs e) => MoveFocusTo(target, e);

        public void MoveFocusNext(UIElement target, KeyEventArgs e) => MoveFocusTo(target, e);

        /// <summary>
        /// Moves the focus to the element before the view.
        /// </summary>
        public void MoveFocusPrevious() => MoveFocus(new TraversalRequest(FocusNavigationDirection.Previous));

        /// <summary>
        /// Moves the focus to the element after the view.
        /// </summary>
        public void MoveFocusNext() => MoveFocus(new TraversalRequest(FocusNavigationDirection.Next));

        private static void MoveFocusTo(UIElement target, KeyEventArgs e)
        {
            target?.Focus();
            if (e != null)
            {
                e.Handled = true;
            }
        }

        private bool LeavesView(KeyEventArgs e, out bool forward)
        {
            bool shift = (Keyboard.Modifiers & ModifierKeys.Shift) != 0;
            forward = e.Key == Key.Down || e.Key == Key.Enter || (e.Key == Key.Tab && shift == false);
            bool backward = e.Key == Key.Up || (e.Key == Key.Tab && shift);
            return (forward && IsLastRow()) || (backward && IsFirstRow());
        }

        /// <summary>
        /// True when no text editor is open or its caret stands at the end that <paramref name="e" /> moves towards.
        /// </summary>
        public bool IsCaretAtEdge(KeyEventArgs e)
        {
            if (!(ActiveEditor is DevExpress.Xpf.Editors.TextEditBase editor))
            {
                return true;
            }
            return e.Key == Key.Left ? editor.CaretIndex == 0 : editor.CaretIndex >= (editor.Text?.Length ?? 0);
        }

        public void ExecuteIfEditor(KeyEventArgs e, Action previous, Action next) => MoveFocus(e, previous, next);

        public void GoToRow(int rowHandle)
        {
            FocusedRowHandle = rowHandle;
            Focus();
        }

        public void FocusGridCell(ColumnBase column, int rowHandle)
        {
            FocusedRowHandle = rowHandle;
            if (Grid != null)
            {
                Grid.CurrentColumn = column;
            }
            Focus();
        }

        public bool CanMoveCell(KeyEventArgs e) => LeavesView(e, out _);

        /// <summary>
        /// Moves the focused row of <paramref name="view" /> up or down for the arrow key of
        /// <paramref name="e" />; past the first or last row, <paramref name="prevFocus" /> or
        /// <paramref name="nextFocus" /> is raised instead.
        /// </summary>
        public static void MoveGridViewCursor(DataViewBase view, System.Windows.Input.KeyEventArgs e, Action prevFocus, Action nextFocus)
        {
            var rowCount = view.DataControl?.VisibleRowCount ?? 0;
            if (e.Key == System.Windows.Input.Key.Up)
            {
                if (view.FocusedRowHandle <= 0)
                {
                    prevFocus?.Invoke();
                }
                else
                {
                    view.FocusedRowHandle--;
                }

                e.Handled = true;
            }
            else if (e.Key == System.Windows.Input.Key.Down)
            {
                if (view.FocusedRowHandle >= rowCount - 1)
                {
                    nextFocus?.Invoke();
                }
                else
                {
                    view.FocusedRowHandle++;
                }

                e.Handled = true;
            }
        }

        public bool IsFirstCellFocused => Grid == null || Grid.CurrentColumn == null || Grid.CurrentColumn.VisibleIndex <= 0;

        public bool IsLastCellFocused => Grid == null || Grid.CurrentColumn == null || Grid.CurrentColumn.VisibleIndex >= Grid.Columns.Count - 1;

        public void SetGotFocus() => FocusFirstCell();

        public void SetGotFocusLast() => FocusLastCell();

        public void HandleKeyDown(KeyEventArgs e, Action previous, Action next) => MoveFocus(e, previous, next);

        public void FocusPlus() => FocusFirstCell();

        /// <summary>
        /// Down on the last row adds a new row; a key that leaves the view moves the focus to <paramref name="previous" /> or <paramref name="next" />.
        /// </summary>
        public void AddNewRow(KeyEventArgs e, UIElement previous, UIElement next)
        {
            if (e.Key == Key.Down && IsLastRow())
            {
                AddNewRow();
                e.Handled = true;
                return;
            }
            MoveFocus(e, previous, next);
        }

        /// <summary>
        /// The columns of the grid the view shows.
        /// </summary>
        public GridColumnCollection Columns => Grid?.Columns ?? new GridColumnCollection();

        /// <summary>
        /// Up runs <paramref name="up" /> and Down runs <paramref name="down" />; other keys are left alone.
        /// </summary>
        public void ProcessUpDownKey(KeyEventArgs e, Action up, Action down)
        {
            if (e.Key == Key.Up)
            {
                up?.Invoke();
                e.Handled = true;
            }
            else if (e.Key == Key.Down)
            {
                down?.Invoke();
                e.Handled = true;
            }
        }

        public void HideInlineEditor() => HideEditor();

        public void MoveFirstCell() => FocusFirstCell();

        public void MoveLastCell() => FocusLastCell();

        /// <summary>
        /// Moves the focus out of the view when the key leaves it, as <see cref="MoveFocus(KeyEventArgs, UIElement, UIElement)" /> does.
        /// </summary>
        public void ProcessPreviewKeyDown(KeyEventArgs e, UIElement previous, UIElement next) => MoveFocus(e, previous, next);

        /// <summary>
        /// When <paramref name="e" /> leaves the view, <paramref name="handler" /> is raised for <paramref name="sender" /> and the key handled.
        /// </summary>
        public void RaiseFocusChanged(KeyEventArgs e, object sender, KeyEventHandler handler)
        {
            if (e.Handled || LeavesView(e, out _) == false)
            {
                return;
            }

            handler?.Invoke(sender, e);
            e.Handled = true;
        }

        public void PerformKeyDown(KeyEventArgs e, object sender, KeyEventHandler handler) => RaiseFocusChanged(e, sender, handler);

        public void HandleKeyDown(KeyEventArgs e, object sender, KeyEventHandler handler) => RaiseFocusChanged(e, sender, handler);

        public void HandlingMutableColumnKeyDownEvents(KeyEventArgs e, object sender, KeyEventHandler handler) => RaiseFocusChanged(e, sender, handler);

        /// <summary>
        /// A key that leaves the view runs <paramref name="previous" /> or <paramref name="next" /> (see <see cref="MoveFocus(KeyEventArgs, Action, Action)" />).
        /// </summary>
        public void EditReady(KeyEventArgs e, Action previous, Action next) => MoveFocus(e, previous, next);

        public void HandleSectionKey(KeyEventArgs e, Action previous, Action next) => MoveFocus(e, previous, next);

        /// <summary>
        /// Whether <paramref name="e" /> is a key that moves between cells.
        /// </summary>
        public bool IsNavigationKey(KeyEventArgs e) =>
            e.Key == Key.Up || e.Key == Key.Down || e.Key == Key.Left || e.Key == Key.Right || e.Key == Key.Tab || e.Key == Key.Enter;

        public bool IsCellMoveOutOfView(KeyEventArgs e) => LeavesView(e, out _);

        public bool IsNewItemRowFocused => FocusedRowHandle == DataControlBase.NewItemRowHandle;

        public bool IsFirstDataRowFocused() => FocusedRowHandle == 0;

        /// <summary>
        /// A cell can be cleared when a data row and a column are focused and no editor is open.
        /// </summary>
        public bool CanClearFocusedCell() => FocusedRowHandle >= 0 && Grid?.CurrentColumn != null && IsEditing == false;

        public bool IsEditorPopupOpen() => ActiveEditor is DevExpress.Xpf.Editors.PopupBaseEdit popup && popup.IsPopupOpen;

        public double ViewportHeight => ActualHeight;

        public int GetRowHandleByFocusedRow() => FocusedRowHandle;

        /// <summary>
        /// Whether a cell editor of the view is open.
        /// </summary>
        public bool IsEditorVisible => ActiveEditor != null;
    
        /// <summary>
        /// Moves focus on the keys that leave the view: back to <paramref name="previous" />, on to <paramref name="next" />.
        /// </summary>
        public void PreviewKeyEventHandler(KeyEventArgs e, UIElement previous, UIElement next) => MoveFocus(e, previous, next);

        /// <summary>
        /// Gives the keyboard focus back to the focused row.
        /// </summary>
        public void FocusDataRow() => Focus();

        /// <summary>
        /// Drops the open cell editor and the row's uncommitted edit.
        /// </summary>
        public void CancelEditing()
        {
            HideEditor();
            CancelRowEdit();
        }

        public bool IsFocusedFirstRow() => IsFirstRowFocused();

        public bool IsFocusedLastRow() => IsLastRowFocused();

        public bool HasNextRow() => FocusedRowHandle < GetRowCount() - 1;

        /// <summary>
        /// The rightmost column shown; null when none is.
        /// </summary>
        public GridColumn GetLastVisibleColumn() =>
            Grid?.Columns.Where(column => column.Visible).OrderBy(column => column.VisibleIndex).LastOrDefault();

        /// <summary>
        /// Moves the focus out of a grid of time cells as the keys ask: back to <paramref name="previous" /> or on to <paramref name="next" />.
        /// </summary>
        public void OnUtcDateTimeEditCellNavigation(KeyEventArgs e, UIElement previous, UIElement next) => MoveFocus(e, previous, next);

        /// <summary>
        /// Tab past the view's edge: Shift+Tab on the first row runs <paramref name="previous" />,
        /// Tab on the last row runs <paramref name="next" />; the key is then handled.
        /// </summary>
        public void ProcessTabKey(KeyEventArgs e, Action previous, Action next)
        {
            if (e.Key != Key.Tab)
                return;

            if ((Keyboard.Modifiers & ModifierKeys.Shift) != 0)
            {
                if (IsFirstRow())
                {
                    previous();
                    e.Handled = true;
                }
            }
            else if (IsLastRow())
            {
                next();
                e.Handled = true;
            }
        }

        public void HandleEdgeNavigation(KeyEventArgs e, Action previous, Action next) => ProcessTabKey(e, previous, next);

        public GridColumn FirstColumn => VisibleColumns.FirstOrDefault();

        public GridColumn LastColumn => VisibleColumns.LastOrDefault();

        public bool IsFirstColumnFocused => Grid?.CurrentColumn != null && Grid.CurrentColumn == FirstColumn;
    }
}
