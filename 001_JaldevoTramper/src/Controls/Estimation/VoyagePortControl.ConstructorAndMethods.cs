/*
 * Hosts a DevExpress grid of voyage port rows: three click events store subscribers in private
 * delegate fields, and the FocusedPortSyncId dependency property hands each new value to
 * SyncGlobal. Public helpers let callers batch data updates, close the active editor and place
 * focus. SetFocus(KeyEventArgs) records in isFocusLastColumn whether focus should go to the last
 * column. The cell-appearance handler leaves colouring to SetCellBackground and SetCellForeground.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using DevExpress.Xpf.Grid;
using Jaldevo.App.Controls;
using Jaldevo.Tramper.Types.Voyage;

namespace Jaldevo.Tramper.Controls.Estimation
{
    /// <summary>
    /// Логика взаимодействия для VoyagePortControl.xaml
    /// </summary>
    public partial class VoyagePortControl : UserControl
    {
        /// <summary>
        /// Subscribers are only stored in a field; the event fires wherever that field is invoked.
        /// </summary>
        public event EventHandler SeaMarginClick
        {
            add => seaMarginClickHandler += value;
            remove => seaMarginClickHandler -= value;
        }

        public event EventHandler IdleMarginClick
        {
            add => idleMarginClickHandler += value;
            remove => idleMarginClickHandler -= value;
        }

        public event EventHandler WorkMarginClick
        {
            add => workMarginClickHandler += value;
            remove => workMarginClickHandler -= value;
        }

        public string FocusedPortSyncId
        {
            get => (string)GetValue(FocusedPortSyncIdProperty);
            set => SetValue(FocusedPortSyncIdProperty, value);
        }

        private static void FocusedPortSyncIdChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // A non-string or null new value reaches SyncGlobal as null.
            if (d is VoyagePortControl c) c.SyncGlobal(e.NewValue as string);
        }

        /// <summary>
        /// Looked up once per instance; TryFindResource returns null when the key is absent.
        /// </summary>
        private readonly Brush blockedBrush = (Brush)Application.Current.TryFindResource("BlockedBrush");

        public VoyagePortControl() => InitializeComponent();

        public void CloseEditor() => gcGridControl.View.CloseEditor();

        /// <summary>
        /// Must be paired with EndUpdate; grid refresh is deferred until then.
        /// </summary>
        public void BeginUpdate() => gcGridControl.BeginDataUpdate();

        public void EndUpdate() => gcGridControl.EndDataUpdate();

        public void Refresh()
        {
            // Column and row are saved because the loop below moves the focus.
            var col = gcGridControl.CurrentColumn;
            var row = tvTableView.FocusedRowHandle;

            //проходимся по всем строкам
            for (var i = 0; i < gcGridControl.VisibleRowCount; i++)
            {
                // Visits every visible row handle, e.g. 0, 1, 2 for three rows, before the saved
                // row is restored.
                tvTableView.FocusedRowHandle = i;
            }
            tvTableView.FocusedRowHandle = row;

            gcGridControl.CurrentColumn = col;
            gcGridControl.UpdateLayout();
        }

        //установка фокуса
        public void SetFocus(bool initFocus = false)
        {
            if (initFocus)
            {
                tvTableView.FocusedRowHandle = 0;
                gcGridControl.CurrentColumn = gcPort;
            }
            gcGridControl.Focus();
            gcGridControl.UpdateLayout();
        }

        public void SetFocus(KeyEventArgs e)
        {
            // A null key resets the flag and changes nothing else.
            if (e == null) { isFocusLastColumn = false; return; }

            //если горячая клавиша SHIFT+TAB, устанавливаем фокус на последнюю ячейку последней строки
            if (e.Key == Key.Tab)
            {
                if (Keyboard.Modifiers == ModifierKeys.Shift)
                {
                    // With five visible rows this focuses handle 4 in the gcWork column.
                    tvTableView.FocusedRowHandle = gcGridControl.VisibleRowCount - 1;
                    gcGridControl.CurrentColumn = gcWork;
                    isFocusLastColumn = false;
                }
                else
                isFocusLastColumn = true;
                // Both Tab paths return here so the reset at the end is skipped.
                return;
            }
            //если нажата клавиша влево, то выставляем флаг isFocusLastColumn в значение true
            if (e.Key == Key.Left)
            {
                isFocusLastColumn = true;
                return;
            }
            isFocusLastColumn = false;
        }

        /// <summary>
        /// Устанавливает значение текущей ячейки
        /// </summary>
        /// <param name="value"></param>
        private void SetCurrentCellValue(object value) => 
            gcGridControl.SetCellValue(tvTableView.FocusedRowHandle, (GridColumn)gcGridControl.CurrentColumn, value);

        /// <summary>
        /// Изменяет цвет ячейки
        /// </summary>
        private void TvTableView_CustomCellAppearance(object sender, CustomCellAppearanceEventArgs e)
        {
            // Rows that are not VoyagePortItem keep the default appearance.
            if (gcGridControl.GetRow(e.RowHandle) is VoyagePortItem item)
            {
                // The helpers receive the list index, not the row handle.
                var rowIndex = gcGridControl.GetListIndexByRowHandle(e.RowHandle);
                if (e.Property == TextBlock.BackgroundProperty)
                {
                    // Leaves the default focused-row background while the grid has keyboard focus
                    // and no earlier handler marked the event handled.
                    if (e.RowSelectionState == SelectionState.Focused && !e.Handled && gcGridControl.IsKeyboardFocusWithin) return;
                    SetCellBackground(e, item, rowIndex);
                }
                else if (e.Property == TextBlock.ForegroundProperty)
                {
                    SetCellForeground(e, item, rowIndex);
                }
            }
        }
    }
}
