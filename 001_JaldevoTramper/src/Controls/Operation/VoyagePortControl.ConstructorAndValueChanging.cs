/*
 * Drives the port list grid of a voyage. It registers two dependency properties, reports
 * focused-row moves to a host handler, and guards edits to the rotation type, weather factor,
 * speed, idle and work cells. Each EditValueChanging guard returns early unless the editor has
 * focus, finds the row's VoyagePortItem and skips rows where its rule does not apply. Otherwise it
 * asks the user, and a refusal goes through CancelChanging. rowHeight is set when the table view
 * is resized, and both that path and the row-move path then call HeightCaleculate.
 */
using DevExpress.Xpf.Charts;
using DevExpress.Xpf.Grid;
using Jaldevo.App;
using Jaldevo.App.Controls;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Voyage;
using Jaldevo.Tramper.ViewModel;
using Jaldevo.Tramper.ViewModel.Operation;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid.TreeList;

namespace Jaldevo.Tramper.Controls.Operation
{
    /// <summary>
    /// 航次行程控件
    /// </summary>
    public partial class VoyagePortControl : UserControl
    {
        public VoyagePortControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Both properties are registered before any instance exists. FocusedPortSyncId defaults to
        /// null and calls FocusedPortSyncIdChanged when it changes, while InitialSheet has neither
        /// a default nor a callback.
        /// </summary>
        static VoyagePortControl()
        {
            FocusedPortSyncIdProperty = DependencyProperty.Register("FocusedPortSyncId", typeof(string), typeof(VoyagePortControl), new PropertyMetadata(null, FocusedPortSyncIdChanged));
            InitialSheetProperty = DependencyProperty.Register("InitialSheet", typeof(ISheetVM), typeof(VoyagePortControl));
        }

        private void RaiseFocusedRowMove(int newRowHandle)
        {
            // The current focus and the requested handle are both row handles; they are turned
            // into list indexes, so the comparison and the event arguments are positions in the
            // port list that the host moves, while ScrollIntoView below receives the raw
            // newRowHandle.
            var prevListIndex = gcGridControl.GetListIndexByRowHandle(tvTableView.FocusedRowHandle);
            var nextListIndex = gcGridControl.GetListIndexByRowHandle(newRowHandle);
            // Re-selecting the row that already has focus raises no event, refresh or scroll.
            if (prevListIndex != nextListIndex)
            {
                var moved = false;
                // If the handler throws, moved stays false, so the grid is refreshed and refocused
                // but not scrolled, and the exception still propagates. With no handler attached,
                // ?. skips the call and moved still becomes true.
                try
                {
                    focusedRowMoveHandler?.Invoke(this, new FocusedRowMoveEventArgs(prevListIndex, nextListIndex));
                    moved = true;
                }
                finally
                {
                    gcGridControl.RefreshData();
                    if (moved)
                    {
                        tvTableView.ScrollIntoView(newRowHandle);
                    }
                    gcGridControl.Focus();
                    this.DispatchAction(this.HeightCaleculate);
                }
            }
        }

        /// <summary>
        /// Re-evaluates the text and visibility multi-bindings once the TextBlock is loaded. A
        /// property without a multi-binding yields null and is skipped.
        /// </summary>
        private void TextBlock_Loaded(object sender, RoutedEventArgs e)
        {
            if (sender is TextBlock textBlock)
            {
                var textBinding = BindingOperations.GetMultiBindingExpression(textBlock, TextBlock.TextProperty);
                textBinding?.UpdateTarget();
                var visibilityBinding = BindingOperations.GetMultiBindingExpression(textBlock, UIElement.VisibilityProperty);
                visibilityBinding?.UpdateTarget();
            }
        }

        private void CbeRotationType_EditValueChanging(object sender, EditValueChangingEventArgs e)
        {
            PortSectionRotationTypeComboBoxEdit editor = (PortSectionRotationTypeComboBoxEdit)sender;
            // Values set while the editor lacks focus, such as programmatic changes, pass without
            // any check.
            if (editor.IsFocused == false) return;
            var port = (VoyagePortItem)gcGridControl.CurrentItem;
            var oldRotationType = e.OldValue as PortRotationType?;
            var newRotationType = e.NewValue as PortRotationType?;
            // On an actual port, only a switch between set and unset is refused, for example null
            // to a type or a type to null. A change from one type to another passes.
            if (port.IsActual)
            {
                if (oldRotationType.HasValue != newRotationType.HasValue)
                {
                    this.Log("Type confirmation error when adding rotation type");
                    this.CancelChanging(e);
                }
            }
            else
            {
                // On a planned port, only clearing an existing type on a row with a Port prompts.
                // A first assignment, a type-to-type change or a row without a Port goes through.
                if (port.Port == null || !oldRotationType.HasValue)
                {
                    return;
                }
                if (newRotationType.HasValue)
                {
                    return;
                }
                if (this.Invoke("RotationTypeSelect", "RotationType") == false)
                {
                    this.CancelChanging(e);
                }
            }
        }

        private void PeWeatherFactor_EditValueChanging(object sender, EditValueChangingEventArgs e)
        {
            var editor = sender as WeatherFactorEdit;
            if (editor == null) return;
            // IsFocusWithin also accepts focus held by a part inside the editor, whereas the speed
            // guard checks IsFocused alone.
            if (editor.IsFocused == false && editor.IsFocusWithin == false) return;
            if (!(editor.DataContext is DevExpress.Xpf.Grid.EditGridCellData gridCell)) return;
            var portItem = gridCell.Row as VoyagePortItem;
            if (portItem == null) return;

            // The weather and speed guards skip disabled and NoonPortEnabled rows. The idle and
            // work guards skip disabled and actual rows instead.
            if (!portItem.Enabled) return;
            if (portItem.NoonPortEnabled) return;
            if (this.Confirm("CanChangeWeatherFactor") == false)
            {
                this.CancelChanging(e);
            }
        }

        private void SeSpeed_EditValueChanging(object sender, EditValueChangingEventArgs e)
        {
            var editor = sender as GeneralSpinEdit;
            if (editor == null) return;
            if (editor.IsFocused == false) return;
            if (!(editor.DataContext is DevExpress.Xpf.Grid.EditGridCellData gridCell)) return;
            var portItem = gridCell.Row as VoyagePortItem;
            if (portItem == null) return;
            if (!portItem.Enabled) return;
            if (portItem.NoonPortEnabled) return;
            if (this.Confirm("CanChangeActualSpeed") == false)
            {
                this.CancelChanging(e);
            }
        }

        private void SeIdle_EditValueChanging(object sender, EditValueChangingEventArgs e)
        {
            var editor = sender as GeneralSpinEdit;
            if (editor == null) return;
            if (editor.IsFocused == false && editor.IsFocusWithin == false) return;
            if (!(editor.DataContext is DevExpress.Xpf.Grid.EditGridCellData gridCell)) return;
            var portItem = gridCell.Row as VoyagePortItem;
            if (portItem == null) return;

            if (portItem.Enabled == false) return;
            if (portItem.IsActual) return;
            if (this.Confirm("CanChangeActualIdle") == false)
            {
                this.CancelChanging(e);
            }
        }

        private void SeWork_EditValueChanging(object sender, EditValueChangingEventArgs e)
        {
            var editor = sender as GeneralSpinEdit;
            if (editor == null) return;
            if (editor.IsFocused == false && editor.IsFocusWithin == false) return;
            if (!(editor.DataContext is DevExpress.Xpf.Grid.EditGridCellData gridCell)) return;
            var portItem = gridCell.Row as VoyagePortItem;
            if (portItem == null) return;

            if (portItem.Enabled == false) return;
            if (portItem.IsActual) return;
            if (this.Confirm("CanChangeActualWork") == false)
            {
                this.CancelChanging(e);
            }
        }

        /// <summary>
        /// The grid's row edit is dropped first, then IsCancel keeps the old value and Handled ends
        /// further processing of the event.
        /// </summary>
        private void CancelChanging(EditValueChangingEventArgs e)
        {
            tvTableView.CancelRowEdit();
            e.IsCancel = true;
            e.Handled = true;
        }

        private void TvTableView_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            // The +1 keeps the divisor above zero when no rows are visible. For example, an
            // ActualHeight of 300 with 9 visible rows gives 300 / 10 = 30.
            rowHeight = this.tvTableView.ActualHeight / (gcGridControl.VisibleRowCount + 1);
            this.HeightCaleculate();
        }

        private string GetSyncId(GridColumn syncIdColumn)
        {
            // Reads from the focused row. A null cell gives null rather than an empty string.
            var syncId = gcGridControl.GetCellValue(tvTableView.FocusedRowHandle, syncIdColumn);
            if (syncId == null)
            {
                return null;
            }
            return syncId.ToString();
        }

        private bool IsValidRowHandle(int rowHandle)
        {
            // Only handles from 0 up to VisibleRowCount - 1 count as valid, so negative handles
            // are rejected.
            if (0 <= rowHandle && rowHandle < gcGridControl.VisibleRowCount)
            {
                return true;
            }
            return false;
        }

        private VoyagePortItem FindActivePortItem()
        {
            // Any other items source type, or no source, gives null.
            var focusItems = gcGridControl.ItemsSource as ObservableCollection<VoyagePortItem>;
            if (focusItems == null)
            {
                return null;
            }
            var holder = new PortItemHolder();
            // Takes the last AtSea item. If it is enabled, the result is replaced by the first
            // item that MatchesBoundPortItem accepts, which may be null. A disabled AtSea item is
            // returned as it is.
            holder.portItem = focusItems.LastOrDefault(p => p.AtSea);
            if (holder.portItem != null && holder.portItem.Enabled)
            {
                // holder.portItem is assigned before the search, so the predicate can see the
                // AtSea item while it scans the list.
                holder.portItem = focusItems.FirstOrDefault(holder.MatchesBoundPortItem);
            }
            return holder.portItem;
        }
    }
}
