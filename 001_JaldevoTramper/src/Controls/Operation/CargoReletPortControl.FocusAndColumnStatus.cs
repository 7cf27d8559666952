/*
 * Controls keyboard focus, which cells can take focus and the overlay markers for a DevExpress
 * grid of cargo relet port rows. Items-source, current-column and current-item events from the
 * grid redraw the sync-port border and the step-status markers and recompute column status. When
 * the items source changes, collection and item change handlers are hooked up so that edits to two
 * item properties refresh the step status. Key presses first go to the Return and arrow helpers,
 * and anything they leave unhandled goes to the table view's own key processing. IsFocusableCell
 * decides, per column, whether a row's cell may take focus, based on that row and the item before
 * it. Overlays are placed by row position times rowHeight, scaled by ZoomFactor.
 */
namespace Jaldevo.Tramper.Controls.Operation
{
    using System;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;
    using DevExpress.Mvvm.Native;
    using DevExpress.Xpf.Editors;
    using DevExpress.Xpf.Grid;
    using Jaldevo.Tramper.Types.CargoRelet;

    public partial class CargoReletPortControl : UserControl
    {
        /// <summary>
        /// MoveCellFocus is called with true for Tab and Return and with false for null args,
        /// Shift+Tab and every other key. The Shift check needs Modifiers to be exactly Shift, so
        /// Ctrl+Shift+Tab takes the plain Tab path.
        /// </summary>
        public void SetFocus(KeyEventArgs e)
        {
            #region KeyDown FocusSetting
            if (e == null)
            {
                MoveCellFocus(false);
                return;
            }

            if (e.Key == Key.Tab)
            {
                if (e.KeyboardDevice.Modifiers == ModifierKeys.Shift)
                {
                    // Shift+Tab first jumps to the last visible row and the gcSubPortWork column;
                    // with no visible rows the handle becomes -1.
                    tvTableView.FocusedRowHandle = gcGridControl.VisibleRowCount - 1;
                    gcGridControl.CurrentColumn = gcSubPortWork;
                    MoveCellFocus(false);
                    return;
                }

                MoveCellFocus(true);
                return;
            }

            if (e.Key == Key.Return)
            {
                MoveCellFocus(true);
                return;
            }

            MoveCellFocus(false);

            #endregion
        }

        private void GcGridControl_ItemsSourceChanged(object sender, DevExpress.Xpf.Grid.ItemsSourceChangedEventArgs e)
        {
            #region CargoReletItems Property Changed Tracking

            // Fires for each add, remove, move or reset on the tracked collection. After the item
            // handlers are rewired, the border and step status are redrawn.
            void CollectionChanged(object s, System.Collections.Specialized.NotifyCollectionChangedEventArgs r)
            {
                // A moved row is removed and inserted again, so it is unhooked first and keeps a
                // single handler.
                if (r.OldItems != null)
                {
                    foreach (CargoReletPortItem item in r.OldItems)
                    {
                        item.PropertyChanged -= PortItemChanged;
                    }
                }

                if (r.NewItems != null)
                {
                    foreach (CargoReletPortItem item in r.NewItems)
                    {
                        item.PropertyChanged += PortItemChanged;
                    }
                }

                DrawFocusedSyncPortBorder(FocusedSyncId);
                UpdateStepStatus();

                // While IsUpdating is true, RefreshData is skipped, but the border and step status
                // above are still updated.
                if (!IsUpdating)
                {
                    this.gcGridControl.RefreshData();
                }
            }

            // Only performance_NotCount and fuelRsvPerDay changes trigger UpdateStepStatus;
            // changes to any other property are ignored here.
            void PortItemChanged(object s, System.ComponentModel.PropertyChangedEventArgs args)
            {
                if (args.PropertyName == nameof(CargoReletPortItem.performance_NotCount) || args.PropertyName == nameof(CargoReletPortItem.fuelRsvPerDay))
                {
                    UpdateStepStatus();
                }
            }

            // These calls run for every source change, including a null or untracked source type.
            ChangeColumnStatus();
            DrawFocusedSyncPortBorder(FocusedSyncId);
            UpdateStepStatus();

            // Handlers are local functions that capture only this, so the delegates of each call
            // compare equal and unsubscribing from the old source removes them. Items added to the
            // new collection later are hooked to PortItemChanged by CollectionChanged.
            if (e.OldItemsSource is System.Collections.ObjectModel.ObservableCollection<CargoReletPortItem> oldSource)
            {
                oldSource.CollectionChanged -= CollectionChanged;
                foreach (CargoReletPortItem item in oldSource)
                {
                    item.PropertyChanged -= PortItemChanged;
                }
            }

            // Only an ObservableCollection<CargoReletPortItem> is tracked; any other source type
            // gets no handlers.
            if (e.NewItemsSource is System.Collections.ObjectModel.ObservableCollection<CargoReletPortItem> newSource)
            {
                newSource.CollectionChanged += CollectionChanged;
                foreach (CargoReletPortItem item in newSource)
                {
                    item.PropertyChanged += PortItemChanged;
                }
            }

            #endregion
        }

        /// <summary>
        /// The border is collapsed first, so a blank syncId, an unmatched item or a row that isn't
        /// visible leaves it hidden.
        /// </summary>
        private void DrawFocusedSyncPortBorder(string syncId)
        {
            gSyncPortBorder.Visibility = Visibility.Collapsed;

            if (!string.IsNullOrWhiteSpace(syncId))
            {
                CargoReletPortItem portItem;

                portItem = Context.ReletItemsSource?.FirstOrDefault(item => item.SyncId == syncId);
                // If the matched item is new, the border moves to the first focused load port that
                // isn't new.
                if (portItem != null && portItem.IsNew)
                {
                    portItem = Context.ReletItemsSource.FirstOrDefault(p => p.IsFocusedLoadPort && !p.IsNew);
                }

                // When ReletItemsSource is null the list index falls back to -1 before it is
                // mapped to a row handle.
                int rowHandle = gcGridControl.GetRowHandleByListIndex(Context.ReletItemsSource?.IndexOf(portItem) ?? -1);

                if (IsRowVisible(rowHandle))
                {
                    // With rowHandle 0, rowHeight 20 and ZoomFactor 1, the top is (0 + 2) * 20 - 9
                    // = 31 and the height is 20 + 4 = 24.
                    var rowPosition = ((rowHandle + 2) * rowHeight) - (9 * ZoomFactor);

                    gSyncPortBorder.Margin = new Thickness(2 * ZoomFactor, rowPosition, 2 * ZoomFactor, 2 * ZoomFactor);
                    gSyncPortBorder.Height = rowHeight + (4 * ZoomFactor);
                    gSyncPortBorder.Visibility = Visibility.Visible;
                }
            }
        }

        /// <summary>
        /// All three markers are hidden and resized first, so a current row that isn't a
        /// CargoReletPortItem leaves them all collapsed.
        /// </summary>
        private void DrawStepStatusLine()
        {
            CargoReletPortItem currentPortItem = CurrentRow as CargoReletPortItem;

            gArrivalUpdated.Visibility = Visibility.Collapsed;
            gDepartureUpdated.Visibility = Visibility.Collapsed;
            gStepStatus.Visibility = Visibility.Collapsed;

            gStepStatus.Height = rowHeight + (9 * ZoomFactor);
            gArrivalUpdated.Height = rowHeight + (9 * ZoomFactor);
            gDepartureUpdated.Height = rowHeight + (9 * ZoomFactor);

            if (currentPortItem != null)
            {
                // Unlike the sync border there is no -9 offset here; row 3 with rowHeight 20 gives
                // a top margin of (3 + 2) * 20 = 100.
                double rowPosition = (gcGridControl.DataController.FindRowByRowValue(currentPortItem) + 2) * rowHeight;

                gStepStatus.Margin = new Thickness(2 * ZoomFactor, rowPosition, 2 * ZoomFactor, 2 * ZoomFactor);
                // IsArrivalTime is checked first, so an arrival-time row that is also a load port
                // shows the departure marker and not the arrival marker.
                if (currentPortItem.IsArrivalTime)
                {
                    gDepartureUpdated.Visibility = Visibility.Visible;
                    gStepStatus.Visibility = Visibility.Visible;
                }
                else if (currentPortItem.IsLoadPort)
                {
                    gArrivalUpdated.Visibility = Visibility.Visible;
                    gStepStatus.Visibility = Visibility.Visible;
                }
            }
        }

        /// <summary>
        /// Keys other than Return, Up and Down go straight to PerformKeyDown; the three handled
        /// keys reach it only if their helper left Handled false.
        /// </summary>
        private void TvTableView_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            #region TableView Key Event

            if (e.Key == Key.Return)
            {
                ProcessReturnKey(sender, e);
            }
            else if (e.Key == Key.Up || e.Key == Key.Down)
            {
                ProcessArrowKey(sender, e);
            }

            if (!e.Handled)
            {
                tvTableView.PerformKeyDown(e, this, focusChangedHandler);
            }

            #endregion
        }

        private void RotationType_PopupClosed(object sender, DevExpress.Xpf.Editors.ClosePopupEventArgs e)
        {
            // The column moves to gcPort only if the rotation type column is still current when
            // the popup closes.
            if (gcGridControl.CurrentColumn == gcRotationType)
            {
                gcGridControl.CurrentColumn = gcPort;
            }
        }

        private void ComboBoxEdit_EditorActivated(object sender, RoutedEventArgs e)
        {
            ComboBoxEdit objEdit = sender as ComboBoxEdit;
            if (objEdit != null)
            {
                // The dropdown opens as soon as the editor activates, so one click both starts
                // editing and shows the list.
                objEdit.ShowPopup();
            }
        }

        private void BtnGetDistance_Click(object sender, RoutedEventArgs e)
        {
            // The control, not the button, is passed as sender; with no handler set, nothing
            // happens.
            getDistanceClickHandler?.Invoke(this, e);
        }

        private void BtnToDistance_Click(object sender, RoutedEventArgs e)
        {
            toDistanceClickHandler?.Invoke(this, e);
        }

        private void ComboBox_PopupClosed(object sender, DevExpress.Xpf.Editors.ClosePopupEventArgs e)
        {
            Focus();
        }

        private void CbTimeType_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            // Changes raised before the combo is loaded are ignored, as are changes with no
            // previous value.
            if (!cbTimeType.IsLoaded)
            {
                return;
            }

            if (e.OldValue != null)
            {
                editValueChangedHandler?.Invoke(this, e);
            }
        }

        private void GcGridControl_CurrentColumnChanged(object sender, DevExpress.Xpf.Grid.CurrentColumnChangedEventArgs e)
        {
            // Both grid events run the same two redraws, so a move along either axis refreshes the
            // markers and column status.
            DrawStepStatusLine();
            ChangeColumnStatus();
        }

        private void GcGridControl_CurrentItemChanged(object sender, DevExpress.Xpf.Grid.CurrentItemChangedEventArgs e)
        {
            DrawStepStatusLine();
            ChangeColumnStatus();
        }

        private void ChangeColumnStatus()
        {
            // Does nothing until Context is set; otherwise IsSameMatrix is run for every visible
            // column against the focused row handle.
            if (Context != null)
            {
                var rowHandle = tvTableView.GetRowHandleByFocusedRow();
                tvTableView.VisibleColumns.ForEach(column => IsSameMatrix(column, rowHandle));
            }
        }

        /// <summary>
        /// The row's visible index is used directly as the index into ReletItemsSource. The item
        /// before it, from GetPreviousItem, gates the distance, ECA, weather, speed and arrival
        /// cells.
        /// </summary>
        private bool IsFocusableCell(GridColumn column, int rowHandle)
        {
            CargoReletPortItem selectedItem = null;

            int rowPos = gcGridControl.GetRowVisibleIndexByHandle(rowHandle);
            // A handle with no visible index in range leaves every column focusable.
            if (rowPos < 0 || rowPos >= Context.ReletItemsSource.Count)
            {
                return true;
            }

            CargoReletPortItem portItem = Context.ReletItemsSource[rowPos];
            // isArrivalOdd is true only for the first row.
            bool isArrivalOdd = rowPos == 0;
            selectedItem = Context.ReletItemsSource.GetPreviousItem(rowPos);
            #region FOCUS UI SETTING

            if (column == gcRowNumber)
            {
                return false;
            }

            if (column == gcRotationType)
            {
                // Rotation type is focusable only on rows after the first that are neither sailing
                // ports nor the last course.
                if (portItem.IsSailingPort == false && portItem.IsLastCourse == false)
                {
                    return !isArrivalOdd;
                }

                return false;
            }

            if (column == gcPort)
            {
                return !portItem.IsSailingPort;
            }

            if (column == gcRoutingPoint || column == gcPortConsumptionOption)
            {
                return portItem.IsEditable;
            }

            if (column == gcDistance)
            {
                if (portItem.IsEditable)
                {
                    return selectedItem != null;
                }

                return false;
            }

            if (column == gcEcaDistance)
            {
                // ECA distance needs an editable row with a previous item, and then either SECA
                // passage or a row that isn't a bunkering port.
                if (portItem.IsEditable && selectedItem != null)
                {
                    return portItem.IsPassingSECA || !portItem.IsBunkeringPort;
                }

                return false;
            }

            if (column == gcWeatherFactor || column == gcSpeed)
            {
                if (portItem.IsEditable && selectedItem != null)
                {
                    return !portItem.IsLoadPort;
                }

                return false;
            }

            if (column == gcSea)
            {
                return portItem.IsSailingPort;
            }

            if (column == gcHeadLdRate)
            {
                // Head load rate is focusable only for editable cargo relet rows with CgoBOM set
                // whose loading flag is false; the sub columns below follow the same pattern using
                // CgoOther.
                if (portItem.IsEditable && portItem.IsCargoRelet && portItem.CgoBOM != null)
                {
                    return portItem.CgoBOM.isLoading.ToBool() == false;
                }

                return false;
            }

            if (column == gcHeadDem || column == gcHeadDes)
            {
                // Demurrage and despatch are blocked when the head party is a rental charter.
                if (portItem.IsEditable && portItem.IsCargoRelet && portItem.CgoBOM != null)
                {
                    return !Context.IsRentalCharter(portItem, Jaldevo.Tramper.Types.CharterPartyType.Head);
                }

                return false;
            }

            if (column == gcSubLdRate)
            {
                if (portItem.IsEditable && portItem.IsCargoRelet && portItem.CgoOther != null)
                {
                    return portItem.CgoOther.isLoading.ToBool() == false;
                }

                return false;
            }

            if (column == gcSubDem || column == gcSubDes)
            {
                if (portItem.IsEditable && portItem.IsCargoRelet && portItem.CgoOther != null)
                {
                    return !Context.IsRentalCharter(portItem, Jaldevo.Tramper.Types.CharterPartyType.Sub);
                }

                return false;
            }

            if (column == gcSubPortIdle)
            {
                // Sub idle is never focusable on the first row or an arrival-time row; a
                // non-editable row allows it only as a sailing port.
                if (!isArrivalOdd && !portItem.IsArrivalTime)
                {
                    if (portItem.IsEditable == false)
                    {
                        return portItem.IsSailingPort;
                    }

                    return true;
                }

                return false;
            }

            if (column == gcSubPortWork)
            {
                // Sub work excludes arrival-time rows; rows that are non-editable or not cargo
                // relet allow it only as sailing ports.
                if (!portItem.IsArrivalTime)
                {
                    if (portItem.IsEditable == false || portItem.IsCargoRelet == false)
                    {
                        return portItem.IsSailingPort;
                    }

                    return true;
                }

                return false;
            }

            if (column == gcArrival)
            {
                // For an editable row after the first, arrival follows the previous item's
                // IsArrivalTime and is true when there is no previous item; the first row is never
                // focusable here.
                if (portItem.IsEditable)
                {
                    if (!isArrivalOdd)
                    {
                        if (selectedItem != null)
                        {
                            return selectedItem.IsArrivalTime;
                        }

                        return true;
                    }
                }

                return false;
            }

            if (column == gcDeparture)
            {
                // Departure is always focusable on an editable first row; later editable rows
                // allow it only for load ports.
                if (portItem.IsEditable)
                {
                    if (!isArrivalOdd)
                    {
                        return portItem.IsLoadPort;
                    }

                    return true;
                }

                return false;
            }

            // Any column not named above is focusable.
            return true;

            #endregion
        }
    }
}
