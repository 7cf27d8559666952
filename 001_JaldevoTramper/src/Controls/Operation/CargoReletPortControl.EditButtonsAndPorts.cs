/*
 * Drives the port grid of a cargo relet screen. It decides which cells can be edited, styles
 * read-only cells, blanks demurrage and despatch text where the rate does not allow them, and
 * turns clicks and port editor events into the control's event handlers. Most edit buttons, and
 * mouse clicks on arrival or departure, go through RaiseEditButtonEventAndKeepFocus, which hides
 * the editor, raises the handler, restores a usable column and refreshes the grid. Port edits and
 * deletions both end in RaisePortChanged, which writes the value into the focused cell before
 * notifying listeners. Linking asks for confirmation with a question that GetLinkAskMsg builds
 * from the row below the focused one.
 */
using DevExpress.Xpf.Grid;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System;
using Jaldevo.Tramper.Helpers;
using Jaldevo.Tramper.Types.CargoRelet;
using Jaldevo.Tramper.ViewModel.Operation;
using Jaldevo.Types;
using DevExpress.Xpf.Editors;

namespace Jaldevo.Tramper.Controls.Operation
{
    public partial class CargoReletPortControl
    {
        #region 메서드

        /// <summary>
        /// A row handle that maps to no item in PortItems counts as editable. Departure, arrival,
        /// consumption option and routing point are never edited in place; they change only through
        /// their buttons or the mouse-down handler.
        /// </summary>
        private bool IsEditableCell(GridColumn column, int rowHandle)
        {
            int nListIndex = gcGridControl.GetListIndexByRowHandle(rowHandle);
            if (!PortItems.IsValidIndex(nListIndex))
            {
                return true;
            }
            CargoReletPortItem nRow = PortItems[nListIndex];
            if (column == gcDeparture || column == gcArrival || column == gcPortConsumptionOption || column == gcRoutingPoint)
            {
                return false;
            }
            if (column == gcPort)
            {
                if (nRow.IsLinkedPort)
                {
                    return false;
                }
                // The top port stays editable only while no quantity has been entered for the
                // relet; once any quantity exists, the top port is locked.
                if (nRow == ViewModel.OwnerVM.CargoRelet.TopPort)
                {
                    return !CargoReletModules.AnyInputedQuantity(CargoReletModules.GetQuantityVm(ViewModel.OwnerVM.CargoRelet));
                }
                return true;
            }
            // All other columns, and ports that pass the checks above, defer to IsEditableColumn.
            return IsEditableColumn(column, rowHandle);
        }

        /// <summary>
        /// Background and foreground are styled by separate setters keyed by list index. Every port
        /// row is marked handled, even when the property is neither of those two.
        /// </summary>
        private void TvTableView_CustomCellAppearance(object sender, CustomCellAppearanceEventArgs e)
        {
            object nRowObject = gcGridControl.GetRow(e.RowHandle);
            CargoReletPortItem nRow = nRowObject as CargoReletPortItem;
            if (nRow == null)
            {
                return;
            }
            int nListIndex = gcGridControl.GetListIndexByRowHandle(e.RowHandle);
            if (e.Property == TextBlock.BackgroundProperty)
            {
                SetReadOnlyBorderDesignProperty(nListIndex, ref e);
            }
            else if (e.Property == TextBlock.ForegroundProperty)
            {
                SetReadOnlyDesignProperty(nListIndex, ref e);
            }
            e.Handled = true;
        }

        private void BtnRoutingPoint_Click(object sender, RoutedEventArgs e)
        {
            RaiseEditButtonEventAndKeepFocus(moveUpClickHandler, e);
        }

        private void BtnPortConsumptionOption_Click(object sender, RoutedEventArgs e)
        {
            RaiseEditButtonEventAndKeepFocus(portConsumptionOptionClickHandler, e);
        }

        private void BtnHeadCpLdRate_Click(object sender, RoutedEventArgs e)
        {
            RaiseEditButtonEventAndKeepFocus(headCpLdRateClickHandler, e);
        }

        private void BtnSubCpLdRate_Click(object sender, RoutedEventArgs e)
        {
            RaiseEditButtonEventAndKeepFocus(subCpLdRateClickHandler, e);
        }

        private void BtnSeaMargin_Click(object sender, RoutedEventArgs e)
        {
            RaiseEditButtonEventAndKeepFocus(seaMarginClick, e);
        }

        private void BtnIdleMargin_Click(object sender, RoutedEventArgs e)
        {
            RaiseEditButtonEventAndKeepFocus(idleMarginClick, e);
        }

        private void BtnWorkMargin_Click(object sender, RoutedEventArgs e)
        {
            RaiseEditButtonEventAndKeepFocus(portIdleChangedHandler, e);
        }

        /// <summary>
        /// Only clicks inside a row cell of an editable column are taken over. For arrival and
        /// departure the click is consumed, so the grid opens no in-place editor, and the matching
        /// edit handler is raised instead.
        /// </summary>
        private void GcGridControl_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            TableViewHitInfo nHitInfo = tvTableView.CalcHitInfo(e.OriginalSource as DependencyObject);
            if (!nHitInfo.InRowCell)
            {
                return;
            }
            if (!IsEditableColumn(nHitInfo.Column, nHitInfo.RowHandle))
            {
                return;
            }
            if (nHitInfo.Column == gcArrival)
            {
                e.Handled = true;
                RaiseEditButtonEventAndKeepFocus(arrivalEditHandler, e);
                return;
            }
            if (nHitInfo.Column == gcDeparture)
            {
                e.Handled = true;
                RaiseEditButtonEventAndKeepFocus(departureEditHandler, e);
            }
        }

        /// <summary>
        /// Row and column are read before HideEditor and before the handler runs, because the
        /// handler may change the data. Afterwards the old column is kept if it is still editable
        /// for that row; otherwise focus moves to the port column. If the handler is null, only
        /// this focus step and the refresh happen.
        /// </summary>
        private void RaiseEditButtonEventAndKeepFocus(EventHandler handler, EventArgs e)
        {
            int nRowHandle = tvTableView.FocusedRowHandle;
            GridColumn nColumn = (GridColumn)gcGridControl.CurrentColumn;
            tvTableView.HideEditor();
            if (handler != null)
            {
                handler(this, e);
            }
            gcGridControl.CurrentColumn = IsEditableColumn(nColumn, nRowHandle) ? nColumn : gcPort;
            gcGridControl.RefreshData();
        }

        /// <summary>
        /// Only the displayed text is cleared; the stored rate, demurrage and despatch values stay.
        /// Head columns check HeadCpLdRate and sub columns check SubCpLdRate, so one side can be
        /// blank while the other shows.
        /// </summary>
        private void GcGridControl_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            CargoReletPortItem nItem = e.Row as CargoReletPortItem;
            if (nItem == null)
            {
                return;
            }
            if (e.Column == gcHeadLdRate || e.Column == gcHeadDem || e.Column == gcHeadDes)
            {
                if (!CargoReletModules.IsAllowDemurrageDespatch(nItem.HeadCpLdRate))
                {
                    e.DisplayText = null;
                }
                return;
            }
            if (e.Column == gcSubLdRate || e.Column == gcSubDem || e.Column == gcSubDes)
            {
                if (!CargoReletModules.IsAllowDemurrageDespatch(nItem.SubCpLdRate))
                {
                    e.DisplayText = null;
                }
            }
        }

        private void PortEdit_GotFocus(object sender, RoutedEventArgs e)
        {
            // Focusing the port editor closes any popup editor that is still open.
            ClosePopupEditor();
        }

        /// <summary>
        /// When the port editor loses focus, all ports are validated again through
        /// ValidatePorts(null); nothing happens without a view model.
        /// </summary>
        private void PortEdit_LostFocus(object sender, RoutedEventArgs e)
        {
            CargoReletVM context = ViewModel;
            if (context == null)
            {
                return;
            }
            context.ValidatePorts(null);
        }

        /// <summary>
        /// The focused port sync id is reported only while keyboard focus is inside the grid. Any
        /// column other than the port column sends null, which clears it.
        /// </summary>
        private void ChangeFocusedPortSyncId()
        {
            if (ViewModel == null)
            {
                return;
            }
            if (!gcGridControl.IsKeyboardFocusWithin)
            {
                return;
            }
            string nPortSyncId = (gcGridControl.CurrentColumn == gcPort) ? GetCellValue(gcPortSyncId) : null;
            ViewModel.ChangeFocusedPortSyncId(nPortSyncId);
        }

        /// <summary>
        /// The item is captured before the cell is written, and the value goes into the focused
        /// cell before portChangedHandler runs, so listeners already see the new port. A null
        /// value, as sent by deletion, also clears the focused port sync id.
        /// </summary>
        private void RaisePortChanged(object value, EventArgs e)
        {
            CargoReletPortItem nItem = (CargoReletPortItem)gcGridControl.CurrentItem;
            this.SetCurrentCellValue(value);
            EventHandler handler = portChangedHandler;
            if (handler != null)
            {
                handler(this, e);
            }
            tvTableView.CloseEditor();
            gcGridControl.RefreshData();
            // The alias check reads the item after the change, so the guide appears when the row
            // is now an alias port.
            if (nItem.IsAliasPort)
            {
                this.ShowAliasPortGuide();
            }
            if (value == null)
            {
                ViewModel.ChangeFocusedPortSyncId(null);
            }
        }

        private void SetCurrentCellValue(object value)
        {
            gcGridControl.SetCellValue(tvTableView.FocusedRowHandle, (GridColumn)gcGridControl.CurrentColumn, value);
        }

        /// <summary>
        /// Shows the input-quantity notice only when no quantity has been entered for the relet.
        /// </summary>
        private void ShowCheckQuantityMsg()
        {
            if (!CargoReletModules.AnyInputedQuantity(CargoReletModules.GetQuantityVm(ViewModel.OwnerVM.CargoRelet)))
            {
                this.ShowInformationMessage(CommonString.InputQuantity);
            }
        }

        /// <summary>
        /// Deletion starts only for a row with a linked port, and the editor is closed before the
        /// question is shown. If the user declines, nothing further happens. If the user confirms,
        /// portDeletingHandler runs and RaisePortChanged(null) empties the cell.
        /// </summary>
        private void PortEdit_PortDeleting(object sender, EventArgs e)
        {
            CargoReletPortItem nItem = (CargoReletPortItem)gcGridControl.CurrentItem;
            IPort nPort = nItem.LinkedPort;
            if (nPort == null)
            {
                return;
            }
            tvTableView.CloseEditor();
            if (!this.ShowQuestionMessage(this.GetPortDeleteMsg(nItem)))
            {
                return;
            }
            EventHandler handler = portDeletingHandler;
            if (handler != null)
            {
                handler(this, e);
            }
            this.RaisePortChanged(null, e);
        }

        private string GetPortDeleteMsg(CargoReletPortItem portItem)
        {
            string nPortName = portItem.LinkedPort.PortName;
            // The alias flag picks the message format, and the linked port's name fills its
            // placeholder.
            return string.Format(portItem.IsAliasPort ? CargoReletMessage.AlisPort : CargoReletMessage.PortName, nPortName);
        }

        private void PortEdit_CoordinateCanceled(object sender, EventArgs e)
        {
            tvTableView.CloseEditor();
        }

        /// <summary>
        /// The change first goes through UpdatePortBySelectedEditor as a changing event. If that
        /// sets IsCancel, the value is not written and no port-changed event is raised.
        /// </summary>
        private void PortEdit_PortChanged(object sender, EditValueChangedEventArgs e)
        {
            EditValueChangingEventArgs nChangingArgs = new EditValueChangingEventArgs(e.OldValue, e.NewValue);
            this.UpdatePortBySelectedEditor(nChangingArgs);
            if (!nChangingArgs.IsCancel)
            {
                this.RaisePortChanged(e.NewValue, e);
            }
        }

        /// <summary>
        /// The clicked button's Tag must hold a PortLinkContextButton. The command gets the
        /// selected port before the menu opens, and any other sender or Tag is ignored.
        /// </summary>
        private void BtnLinkContextMenu_Click(object sender, RoutedEventArgs e)
        {
            Button linkedButton = sender as Button;
            if (linkedButton != null)
            {
                PortLinkContextButton linkContextButton = linkedButton.Tag as PortLinkContextButton;
                if (linkContextButton != null)
                {
                    linkContextButton.SetLinkContextMenuCommand(this.GetSelectedPort());
                    linkContextButton.ShowContextMenu(linkedButton);
                }
            }
        }

        private void BtnLink_Click(object sender, RoutedEventArgs e)
        {
            // arrivalChangedHandler is raised before the confirmation question, so it has already
            // run even when the user cancels the link.
            EventHandler linkHandler = arrivalChangedHandler;
            if (linkHandler != null)
            {
                linkHandler(this, e);
            }
            CargoReletPortItem nPort = (CargoReletPortItem)gcGridControl.GetRow(tvTableView.FocusedRowHandle);
            // The port being linked is the row right after the focused one; on the last row there
            // is none and no question is built.
            CargoReletPortItem nLinkedPort = (CargoReletPortItem)gcGridControl.GetRow(tvTableView.FocusedRowHandle + 1);
            // A null question, meaning no conflicts were found, links without asking.
            string nAskMsg = nLinkedPort == null ? null : this.GetLinkAskMsg(nPort, nLinkedPort);
            if (nAskMsg != null && !this.ShowQuestionMessage(nAskMsg))
            {
                return;
            }
            EventHandler portLinkHandler = portLinkClickHandler;
            if (portLinkHandler != null)
            {
                portLinkHandler(this, e);
            }
            tvTableView.CloseEditor();
            gcGridControl.RefreshData();
            this.CloseLinkContextMenu();
            // headDemChangedHandler runs last, after the link, the refresh and the closing of the
            // context menu.
            EventHandler linkedHandler = headDemChangedHandler;
            if (linkedHandler != null)
            {
                linkedHandler(this, e);
            }
        }

        /// <summary>
        /// Builds up to two groups of warnings, mostly from the row being linked. Each group starts
        /// with CPInputListAfterLinkNext13 and its items are joined by StringDef.WhiteDot. The
        /// first group ends with EndMark20InputList20Go and the second with EndMark20InputListSync.
        /// Returns null when both groups are empty; otherwise LinkAskMessage is put in front.
        /// </summary>
        private string GetLinkAskMsg(CargoReletPortItem topLinked, CargoReletPortItem subLinked)
        {
            string nAskMsg = null;
            List<string> nMsgCollection = new List<string>();
            if (subLinked.Distance != subLinked.LinkedDistance || subLinked.EcaDistance != subLinked.LinkedEcaDistance)
            {
                nMsgCollection.Add(CargoReletMessage.PortRatioSubSum100);
            }
            // An MBM above 2 lands in exactly one group. With Mbm 3 it goes here when the linked
            // row is not from a sync port, and in the second group when it is.
            if (!subLinked.IsFromSyncPort && subLinked.Mbm > 2)
            {
                nMsgCollection.Add(CargoReletMessage.PortMbmUnder2);
            }
            if (subLinked.HeadCpLdRate.Rate.HasValue)
            {
                nMsgCollection.Add(CargoReletMessage.PortLoadLaodRateIsNullWithRate);
            }
            if (subLinked.SubCpLdRate.Rate.HasValue)
            {
                nMsgCollection.Add(CargoReletMessage.PortDscgLaodRateIsNullWithRate);
            }
            if (subLinked.HeadCpLdRate.Demurrage.HasValue || subLinked.HeadCpLdRate.Despatch.HasValue)
            {
                nMsgCollection.Add(CargoReletMessage.PortLoadDemDesWithRate);
            }
            if (subLinked.SubCpLdRate.Demurrage.HasValue || subLinked.SubCpLdRate.Despatch.HasValue)
            {
                nMsgCollection.Add(CargoReletMessage.PortDscgDemDesWithRate);
            }
            // With the condition at the second group, this splits load or discharge above 2
            // between the groups. Example: the top row is from a sync port, departed, and its sub
            // load is 3. This test fails because the top row is from a sync port, and the
            // second-group test passes, so NotFromSyncPortItem is listed in the second group.
            if (!topLinked.IsFromSyncPort && topLinked.IsDeparted && (subLinked.SubCpLdRate.Load > 2 || subLinked.SubCpLdRate.Discharge > 2))
            {
                nMsgCollection.Add(CargoReletMessage.NotFromSyncPortItem);
            }
            if (nMsgCollection.Count > 0)
            {
                // nAskMsg is still null here; string.Concat treats null as empty, so the result
                // starts with the group prefix.
                nAskMsg = string.Concat(nAskMsg, CargoReletMessage.CPInputListAfterLinkNext13, string.Join(StringDef.WhiteDot, nMsgCollection), CargoReletMessage.EndMark20InputList20Go);
            }

            // The list is cleared so it can be reused for the sync-port group; the first group's
            // text is already kept in nAskMsg.
            nMsgCollection.Clear();
            if (subLinked.IsFromSyncPort && subLinked.Mbm > 2)
            {
                nMsgCollection.Add(CargoReletMessage.PortMbmUnder2);
            }
            if ((topLinked.IsFromSyncPort || !topLinked.IsDeparted) && (subLinked.SubCpLdRate.Load > 2 || subLinked.SubCpLdRate.Discharge > 2))
            {
                nMsgCollection.Add(CargoReletMessage.NotFromSyncPortItem);
            }
            if (nMsgCollection.Count > 0)
            {
                nAskMsg = string.Concat(nAskMsg, CargoReletMessage.CPInputListAfterLinkNext13, string.Join(StringDef.WhiteDot, nMsgCollection), CargoReletMessage.EndMark20InputListSync);
            }
            if (nAskMsg == null)
            {
                return null;
            }
            return string.Concat(CargoReletMessage.LinkAskMessage, nAskMsg);
        }
        #endregion 메서드
    }
}
