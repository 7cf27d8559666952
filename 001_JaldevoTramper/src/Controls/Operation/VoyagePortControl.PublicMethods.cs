/*
 * Partial class part of a DevExpress grid-based voyage port control that exposes focus and sheet
 * dependency-property wrappers, click events for the canal port and margin cells, and the helpers
 * hosts call to close the editor, refresh the grid or move keyboard focus. A change to
 * FocusedPortSyncId is routed through a static callback to FocusPortBySyncId. Cell appearance is
 * decided per cell in the CustomCellAppearance handler, which picks between background and
 * foreground colouring.
 */
using DevExpress.Xpf.Grid;
using Jaldevo.Tramper.ViewModel;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace Jaldevo.Tramper.Controls.Operation
{
    /// <summary>
    /// Interaction logic for VoyagePortControl.xaml
    /// </summary>
    public partial class VoyagePortControl : UserControl
    {
        public string FocusedPortSyncId
        {
            get { return (string)GetValue(FocusedPortSyncIdProperty);}
            set { SetValue(FocusedPortSyncIdProperty, value);}
        }

        public ISheetVM InitialSheet
        {
            get => (ISheetVM)GetValue(InitialSheetProperty);
            set => SetValue(InitialSheetProperty, value);
        }

        public event EventHandler CanalPortClick;
        public event EventHandler SeaMarginClick;
        public event EventHandler IdleMarginClick;
        public event EventHandler WorkMarginClick;

        /// <summary>
        /// Dependency-property change callback; a new value that is not a string reaches
        /// FocusPortBySyncId as null.
        /// </summary>
        private static void FocusedPortSyncIdChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is VoyagePortControl control)
            {
                control.FocusPortBySyncId(e.NewValue as string);
            }
        }

        /// <summary>
        /// Resolved once per instance from application resources; TryFindResource yields null when
        /// a key is missing.
        /// </summary>
        private readonly Brush blockedBrush = (Brush)Application.Current.TryFindResource("TableCellStyle.FixedBlocked");
        private readonly Brush calculatedBrush = (Brush)Application.Current.TryFindResource("TableCellStyle.Calculated");
        private readonly Brush invalidBrush = (Brush)Application.Current.TryFindResource("TableCellStyle.Invalid");
        private readonly Brush fixedBrush = (Brush)Application.Current.TryFindResource("TableCellStyle.Fixed");

        public void CloseEditor()
        {
            gcGridControl.View.CloseEditor();
        }

        public void Refresh()
        {
            // Steps the focused row through every visible row handle, then restores the user's row
            // and column; with zero visible rows only the restore runs.
            var curRow = tvTableView.FocusedRowHandle;
            var column = gcGridControl.CurrentColumn;
            var index = 0;
            for (; index < gcGridControl.VisibleRowCount; index += 1)
            {
                tvTableView.FocusedRowHandle = index;
            }
            tvTableView.FocusedRowHandle = curRow;

            gcGridControl.CurrentColumn = column;
            gcGridControl.UnselectAll();
        }

        /// <summary>
        /// With initFocus the first row's port column becomes current before the grid takes focus.
        /// </summary>
        public void SetFocus(bool initFocus = false)
        {
            if (initFocus)
            {
                tvTableView.FocusedRowHandle = 0;
                gcGridControl.CurrentColumn = gcPort;
            }
            gcGridControl.Focus();
            gcGridControl.UnselectAll();
        }

        /// <summary>
        /// Maps the key that brought focus here: null or other keys keep the current cell, Tab
        /// without exactly Shift and Enter go to the first port cell, and Shift+Tab goes to the
        /// last row's work column, for example row handle 4 when five rows are visible.
        /// </summary>
        public void SetFocus(KeyEventArgs e)
        {
            if (e == null)
            {
                SetFocus(false);
                return;
            }

            if (e.Key == Key.Tab)
            {
                if (e.KeyboardDevice.Modifiers != ModifierKeys.Shift)
                {
                    SetFocus(true);
                    return;
                }
                tvTableView.FocusedRowHandle = gcGridControl.VisibleRowCount - 1;
                gcGridControl.CurrentColumn = gcWork;
                SetFocus(false);
                return;
            }

            if (e.Key == Key.Enter)
            {
                SetFocus(true);
                return;
            }
            SetFocus(false);
        }

        #region Event Handler
        /// <summary>
        /// Writes to the focused row and current column; the cast expects the current column to be
        /// a GridColumn.
        /// </summary>
        private void SetCurrentCellValue(object value)
        {
            gcGridControl.SetCellValue(tvTableView.FocusedRowHandle, (DevExpress.Xpf.Grid.GridColumn)gcGridControl.CurrentColumn, value);
        }
        
        private void TvTableView_CustomCellAppearance(object sender, CustomCellAppearanceEventArgs e)
        {
            // Rows that are not VoyagePortItem keep default appearance; rowIndex is the list
            // index, not the row handle.
            if (gcGridControl.GetRow(e.RowHandle) is not Types.Voyage.VoyagePortItem rowData) return;
            var rowIndex = gcGridControl.GetListIndexByRowHandle(e.RowHandle);

            if (e.Property == TextBlock.BackgroundProperty)
            {
                // Custom background is skipped only for the focused cell while the grid has
                // keyboard focus and the event is unhandled, so that cell keeps the grid's focus
                // highlight.
                if (e.CellSelectionState != SelectionState.Focused || e.Handled || !gcGridControl.IsKeyboardFocusWithin)
                {
                    SetCustomCellBackgroundColor(e, rowData, rowIndex);
                }
            }
            else if (e.Property == TextBlock.ForegroundProperty)
            {
                SetCustomCellForegroundColor(e, rowData, rowIndex);
            }
        }
        #endregion
    }
}
