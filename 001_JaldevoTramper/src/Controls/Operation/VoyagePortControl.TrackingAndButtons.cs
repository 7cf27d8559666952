/*
 * Keeps the port grid's overlay markers in step with the bound port list and passes the grid's
 * edit-button clicks to handlers set elsewhere on the control. When the grid gets a new items
 * source, the old collection and its rows are unhooked and the new ones hooked, so list changes
 * and some row property changes redraw the sync-port border and the arrival/departure step line.
 * Both drawing methods hide their overlays first and then place them by multiplying a row position
 * by rowHeight. Edit-button clicks commit the pending cell edit before calling their handler, then
 * put column focus back and refresh the grid.
 */
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Voyage;
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace Jaldevo.Tramper.Controls.Operation
{
    public partial class VoyagePortControl : UserControl
    {
        private void GcGridControl_ItemsSourceChanged(object sender, ItemsSourceChangedEventArgs e)
        {
            ResetItemsSourceState();

            DrawFocusedSyncPortBorder(SyncPortId);
            DrawStepStatusLine();

            // Removing with -= works for handlers added in an earlier call because the local
            // functions use only instance members, so a delegate made now equals the one made
            // then.
            if (e.OldItemsSource is ObservableCollection<VoyagePortItem> oldItems)
            {
                oldItems.CollectionChanged -= CollectionChanged;

                foreach (var item in oldItems)
                {
                    item.PropertyChanged -= PortItemChanged;
                }
            }

            if (e.NewItemsSource is ObservableCollection<VoyagePortItem> items)
            {
                items.CollectionChanged += CollectionChanged;

                foreach (var item in items)
                {
                    item.PropertyChanged += PortItemChanged;
                }
            }

            // Bound to the collection itself, so it redraws both overlays on any add, remove, move
            // or reset, not only on row edits.
            void CollectionChanged(object s, System.Collections.Specialized.NotifyCollectionChangedEventArgs r)
            {
                // Rows that leave the list are unhooked and rows that join it are hooked, so a row
                // added later redraws the step line too.
                if (r.OldItems != null)
                {
                    foreach (VoyagePortItem item in r.OldItems)
                    {
                        item.PropertyChanged -= PortItemChanged;
                    }
                }

                if (r.NewItems != null)
                {
                    foreach (VoyagePortItem item in r.NewItems)
                    {
                        item.PropertyChanged += PortItemChanged;
                    }
                }

                DrawFocusedSyncPortBorder(SyncPortId);
                DrawStepStatusLine();

                if (IsDataMovingNow == false)
                {
                    this.tvTableView.DataControl.RefreshData();
                }

            }

            void PortItemChanged(object s, PropertyChangedEventArgs args)
            {
                // Only a change to the vessel or cargo name or to the arrival or departure updated
                // flags redraws the step line; other property changes are ignored here.
                if (args.PropertyName == nameof(VoyagePortItem.VesselName) || args.PropertyName == nameof(VoyagePortItem.CargoName)
                    || args.PropertyName == nameof(VoyagePortItem.IsArrivalUpdated) || args.PropertyName == nameof(VoyagePortItem.IsDepartureUpdated))
                {
                    DrawStepStatusLine();
                }
            }
        }

        /// <summary>
        /// The border is hidden up front so that an empty id, or an item whose row handle is not
        /// valid, leaves no stale border on screen.
        /// </summary>
        private void DrawFocusedSyncPortBorder(string syncId)
        {
            gSyncPortBorder.Visibility = Visibility.Hidden;

            if (string.IsNullOrEmpty(syncId)) return;

            (VoyagePortItem? portItem, int rowHandle) drawThisPort = default;

            drawThisPort.portItem = this.PortItems.FindBySyncId(syncId);

            // A found item that is marked deleted is replaced by the first item in the list with
            // the same SyncId, which may still be that deleted item.
            if (drawThisPort.portItem != null && drawThisPort.portItem.IsDeleted)
            {
                drawThisPort.portItem = this.PortItems.FirstOrDefault(i => i.SyncId == syncId);
            }

            drawThisPort.rowHandle = this.gcGridControl.GetRowHandleByListIndex(this.PortItems.IndexOf(drawThisPort.portItem));

            if (!this.IsValidRowHandle(drawThisPort.rowHandle)) return;

            // The +1 moves the border one row height down from the row's own slot, and the -1
            // lifts it a pixel; with row handle 2 and rowHeight 20 the top is (2 + 1) * 20 - 1 =
            // 59, and the height is 24.
            var rowTop = (drawThisPort.rowHandle + 1) * rowHeight - 1;

            gSyncPortBorder.Margin = new Thickness { Left = 2, Top = rowTop, Right = 2, Bottom = 2 };
            gSyncPortBorder.Height = rowHeight + 4;
            gSyncPortBorder.Visibility = System.Windows.Visibility.Visible;
        }

        private void DrawStepStatusLine()
        {
            // All three markers start hidden so a row with neither flag set shows nothing from the
            // previous focus.
            gArrivalUpdated.Visibility = Visibility.Hidden;
            gStepStatus.Visibility = Visibility.Hidden;
            gDepartureUpdated.Visibility = Visibility.Hidden;

            gArrivalUpdated.Height = rowHeight + 1;
            gDepartureUpdated.Height = rowHeight + 1;
            gStepStatus.Height = rowHeight + 1;

            VoyagePortItem? focusedPortItem = this.FocusedPortItem;

            if (focusedPortItem == null) return;

            // The position comes from the visible item order, not the row handle, so it follows
            // sorting and filtering; with the focused item at index 2 and rowHeight 20 the top is
            // 60.
            var rowTop = (this.gcGridControl.VisibleItems.IndexOf(focusedPortItem) + 1) * rowHeight;

            gStepStatus.Margin = new Thickness { Left = 2, Top = rowTop, Right = 2, Bottom = 2 };

            // Departure wins over arrival: a row with both flags shows only the departure marker.
            if (focusedPortItem.IsDepartureUpdated)
            {
                gDepartureUpdated.Visibility = Visibility.Visible;
                gStepStatus.Visibility = Visibility.Visible;
            }
            else if (focusedPortItem.IsArrivalUpdated)
            {
                gArrivalUpdated.Visibility = Visibility.Visible;
                gStepStatus.Visibility = Visibility.Visible;
            }
        }

        private void Button_GotFocus(object sender, RoutedEventArgs e)
        {
            this.UpdateEditorFocusState(true);
        }

        private void ComboBoxEdit_EditorActivated(object sender, RoutedEventArgs e)
        {
            (sender as ComboBoxEdit)?.ShowPopup();
        }

        private void CbTimeType_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            // The handler is raised only while the popup is open and an old value exists, so a
            // value set in code with the popup closed, or a first assignment from null, does not
            // forward the change.
            if (this.cbTimeType.IsPopupOpen && e.OldValue != null)
            {
                // The handler is copied to a local before the null check so the check and the call
                // see the same delegate.
                EditValueChangedEventHandler? handler = this.editValueChangedHandler;
                if (handler == null) return;
                handler(this, e);
            }
        }

        private void ComboBox_PopupClosed(object sender, ClosePopupEventArgs e)
        {
            this.UpdateEditorFocusState();
        }

        private void BtnLdRateCalculate_Click(object sender, RoutedEventArgs e)
        {
            this.RaiseEditButtonEventAndKeepFocus(this.ldRateCalculateClickHandler, e);
        }

        private void BtnPortCharge_Click(object sender, RoutedEventArgs e)
        {
            this.RaiseEditButtonEventAndKeepFocus(this.portChargeClickHandler, e);
        }

        private void BtnLdCargo_Click(object sender, RoutedEventArgs e)
        {
            this.RaiseEditButtonEventAndKeepFocus(this.ldCargoClickHandler, e);
        }

        private void BtnRoutingPoint_Click(object sender, RoutedEventArgs e)
        {
            this.RaiseEditButtonEventAndKeepFocus(this.portRoutingPointClickHandler, e);
        }

        private void BtnPortConsumptionOption_Click(object sender, RoutedEventArgs e)
        {
            this.RaiseEditButtonEventAndKeepFocus(this.portConsumptionOptionClickHandler, e);
        }

        private void BtnSpeedConsumptionOption_Click(object sender, RoutedEventArgs e)
        {
            this.RaiseEditButtonEventAndKeepFocus(this.speedConsumptionOptionClickHandler, e);
        }

        private void BtnCanalPort_Click(object sender, RoutedEventArgs e)
        {
            this.RaiseEditButtonEventAndKeepFocus(this.canalPortClickHandler, e);
        }

        private void BtnSeaMargin_Click(object sender, RoutedEventArgs e)
        {
            this.RaiseEditButtonEventAndKeepFocus(this.seaMarginClickHandler, e);
        }

        private void BtnIdleMargin_Click(object sender, RoutedEventArgs e)
        {
            this.RaiseEditButtonEventAndKeepFocus(this.idleMarginClickHandler, e);
        }

        private void BtnWorkMargin_Click(object sender, RoutedEventArgs e)
        {
            this.RaiseEditButtonEventAndKeepFocus(this.workMarginClickHandler, e);
        }

        /// <summary>
        /// The focused row handle and current column are read before CommitEditing and before the
        /// handler runs, since either may move the grid's focus.
        /// </summary>
        private void RaiseEditButtonEventAndKeepFocus(EventHandler handler, EventArgs e)
        {
            GridColumn? column = default;
            int RowHandleWhenClickEditButton = this.tvTableView.FocusedRowHandle;

            column = (GridColumn)this.gcGridControl.CurrentColumn;
            this.tvTableView.CommitEditing();

            if (handler != null)
            {
                handler(this, e);
            }

            // ShouldFocusPortColumn decides from the saved column and row whether focus goes to
            // the port column instead of back to the column the button was in.
            this.gcGridControl.CurrentColumn = this.ShouldFocusPortColumn(column, RowHandleWhenClickEditButton) ? gcPort : column;
            this.gcGridControl.RefreshData();
        }

        private void GcGridControl_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            var item = e.Row as VoyagePortItem;

            VoyagePortItem? row = item;

            if (row == null) return;

            // Only the shown text is blanked; the row's stored value is unchanged. Routing points
            // hide load/discharge rate, dem and des, and free rows hide the port charge.
            if (e.Column == gcLdRate || e.Column == gcDem || e.Column == gcDes)
            {
                if (row.IsRoutingPoint)
                {
                    e.DisplayText = null;
                }
            }
            else if (e.Column == gcPortCharge)
            {
                if (row.IsFree)
                {
                    e.DisplayText = null;
                }
            }
        }

        private void BtnLink_Click(object sender, RoutedEventArgs e)
        {
            VoyagePortItem? nextVoyageRouteNode = default;

            string? slotId = default;

            // The start handler runs before the confirmation prompt, so it has already run even if
            // the user declines the link.
            this.startPortLinkHandler?.Invoke(this, e);

            VoyagePortItem? focusedVoyageRouteNode = (VoyagePortItem)this.gcGridControl.GetRow(this.tvTableView.FocusedRowHandle);
            nextVoyageRouteNode = (VoyagePortItem)this.gcGridControl.GetRow(this.tvTableView.FocusedRowHandle + 1);
            // The slot id is worked out from the focused row and the row right after it.
            slotId = this.GetLinkSlotId(focusedVoyageRouteNode, nextVoyageRouteNode);

            // With no slot id the link goes ahead without asking, and a declined confirmation
            // stops before the link handler and the row move.
            if (slotId != null && !this.ConfirmLink(slotId)) return;

            this.portLinkClickHandler?.Invoke(this, e);

            // Focus moves to the next row first, so the step line is redrawn for that row, and the
            // change handler is raised last, after the grid is refreshed.
            this.tvTableView.MoveNextRow();
            this.gcGridControl.RefreshData();
            DrawStepStatusLine();

            this.portLinkedChangedHandler?.Invoke(this, e);
        }
    }
}
