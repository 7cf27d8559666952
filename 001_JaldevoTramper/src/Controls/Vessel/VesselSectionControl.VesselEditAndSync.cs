/*
 * Turns the vessel section's grid editors, popups and buttons into the control's outward events,
 * then moves keyboard focus to a fixed cell so typing carries on where expected. Vessel button
 * clicks go through RaiseVesselButtonEvent, which resets the selection first and closes the info
 * editor afterwards. Typed vessel text and list picks go through RaiseVesselChanged, which always
 * ends in RestoreVesselState. Most handlers read GetVesselSection() and index its Consumptions or
 * SpeedItems by SelectedIndex, so they rely on that index being valid for the current section.
 */
using System;
using System.Linq;
using DevExpress.Xpf.Grid;
using System.Windows.Controls;
using Jaldevo.App.Controls;
using Jaldevo.Tramper.Controls.Portal.Balancing;
using Jaldevo.Tramper.Types;
using System.Windows;
using System.Windows.Input;
using DevExpress.Xpf.Editors;

namespace Jaldevo.Tramper.Controls.Vessel
{
    /// <summary>
    /// VesselSectionControl.xaml 的交互逻辑
    /// </summary>
    public partial class VesselSectionControl : UserControl
    {
        /// <summary>
        /// Gives true only when the view's active editor is a lookup with its dropdown open; any
        /// other editor, or no active editor, gives false.
        /// </summary>
        private bool IsComboBoxEditPopupOpen(TableView tableView)
        {
            LookUpEditBase lookUpEditBase = tableView.ActiveEditor as LookUpEditBase;
            if (lookUpEditBase != null)
            {
                return lookUpEditBase.IsPopupOpen;
            }

            return false;
        }

        private void TableView_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Changes in gcMv are not passed on through valueChanged.
            if (e.Column != gcMv)
            {
                valueChanged?.Invoke(this, e);
            }
        }

        /// <summary>
        /// Focus jumps to the first cell of the speed view only when the CII type column is
        /// current, so closing this dropdown hands keyboard entry on to the next grid.
        /// </summary>
        private void VesselCiiType_PopupClosed(object sender, ClosePopupEventArgs e)
        {
            if (gVesselInfo.CurrentColumn == gcCiiType)
            {
                SetFocusedCell(tvVesselSpeed, 0, 0);
            }
        }

        /// <summary>
        /// The column is moved only while keyboard focus is inside the main grid, so a popup closed
        /// by clicking elsewhere does not pull the current cell back.
        /// </summary>
        private void BunkerTypeMain_PopupClosed(object sender, ClosePopupEventArgs e)
        {
            if (gVesselMain.IsKeyboardFocusWithin)
            {
                gVesselMain.CurrentColumn = gcMainBallast;
            }
        }

        /// <summary>
        /// Same rule as the main grid, but for the sub grid, where the current column moves to the
        /// sub sea column.
        /// </summary>
        private void BunkerTypeSub_PopupClosed(object sender, ClosePopupEventArgs e)
        {
            if (gVesselSub.IsKeyboardFocusWithin)
            {
                gVesselSub.CurrentColumn = gcSubSea;
            }
        }

        private void VesselEdit_DetailButtonClick(object sender, EventArgs e)
        {
            // Detail is checked first. editVesselClick is raised only when detail is not available but is
            // visible. When neither holds, the click does nothing.
            if (IsDetailAvailable())
            {
                RaiseVesselButtonEvent(DetailButtonClick, e);
            }
            else if (IsDetailVisible())
            {
                RaiseVesselButtonEvent(editVesselClick, e);
            }
        }

        private void VesselEdit_AddButtonClick(object sender, EventArgs e)
        {
            RaiseVesselButtonEvent(addVesselClick, e);
        }

        private void VesselEdit_EditButtonClick(object sender, EventArgs e)
        {
            RaiseVesselButtonEvent(editVesselClick, e);
        }

        private void VesselEdit_ClearButtonClick(object sender, EventArgs e)
        {
            RaiseVesselButtonEvent(clearVesselClick, e);
        }

        private void RaiseVesselButtonEvent(EventHandler handler, EventArgs e)
        {
            // The selection is reset before the handler runs, and the editor is closed after it.
            // Both steps are skipped when the handler throws. A null handler is skipped, because
            // it is called through ?.Invoke.
            ResetVesselSelection();
            handler?.Invoke(this, e);
            tvVesselInfo.CloseEditor();
        }


        /// <summary>
        /// Validation runs only when the info view's active editor is a VesselEdit; with any other
        /// editor or none, nothing happens.
        /// </summary>
        private void ValidateVesselEdit()
        {
            VesselEdit vesselEdit = tvVesselInfo.ActiveEditor as VesselEdit;
            if (vesselEdit != null)
            {
                vesselEdit.DoValidate();
            }
        }

        /// <summary>
        /// The editor is closed before the change is raised, so the value is committed to the cell
        /// and handlers see the grid outside edit mode.
        /// </summary>
        private void VesselEdit_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            VesselEdit vesselEdit = tvVesselInfo.ActiveEditor as VesselEdit;
            if (vesselEdit != null)
            {
                tvVesselInfo.CloseEditor();
                RaiseVesselChanged(e);
            }
        }

        private void RaiseVesselChanged(EditValueChangedEventArgs e)
        {
            try
            {
                // A string value is typed text, and a VesselItem is a pick from the list. Any
                // other type, including null, raises nothing, but RestoreVesselState still runs in
                // finally.
                string text = e.NewValue as string;
                if (text == null)
                {
                    VesselItem vesselItem = e.NewValue as VesselItem;
                    if (vesselItem != null)
                    {
                        // The old id is the current vessel's VesselId, or 0 when there is no
                        // vessel data. For example, picking vessel 12 with no vessel loaded raises
                        // (0, 12).
                        VesselSelectionChanged?.Invoke(this, new EditValueChangedEventArgs(GetVesselData() == null ? 0 : GetVesselData().VesselId, vesselItem.VesselId));
                    }

                    return;
                }

                vesselNameChanged?.Invoke(this, e);

                // Adding a vessel from typed text needs all four: the Enter key was pressed, the
                // text is not empty, adding is allowed, and the user confirms. Otherwise the text
                // only goes out through vesselNameChanged.
                if (isVesselEditEnterKeyDown && !string.IsNullOrEmpty(text) && CanAddVessel() && ShowConfirmation(StringTable2.StringResolver(260467)))
                {
                    tvVesselInfo.CloseEditor();
                    addVesselClick?.Invoke(this, e);
                }
            }
            catch
            {
                // On any exception the editor is closed so the grid is not left in edit mode, and
                // the exception is then rethrown; finally still restores the state.
                tvVesselInfo.CloseEditor();
                throw;
            }
            finally
            {
                RestoreVesselState();
            }
        }

        private void VesselEdit_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            // After an item is chosen in the vessel editor, focus moves to row 0, column 1 of the
            // info view.
            SetFocusedCell(tvVesselInfo, 0, 1);
        }

        private void BtnVesselList_Click(object sender, RoutedEventArgs e)
        {
            EventHandler vesselListButtonClick = listVesselClick;
            if (vesselListButtonClick != null)
            {
                vesselListButtonClick(this, e);
            }

            // Focus returns to the first info cell whether or not any handler is attached.
            SetFocusedCell(tvVesselInfo, 0, 0);
        }

        private void BtnMainSync_Click(object sender, RoutedEventArgs e)
        {
            // A consumption that is not yet synced asks for confirmation first, and declining
            // returns before the event is raised and before focus moves. A consumption that is
            // already synced is raised without asking.
            if (!GetVesselSection().Consumptions[GetVesselSection().SelectedIndex].IsMainSynced)
            {
                if (!ShowConfirmation(StringTable2.StringResolver(260881)))
                {
                    return;
                }
            }

            EventHandler mainSyncButtonClick = MainSyncClick2;
            if (mainSyncButtonClick != null)
            {
                mainSyncButtonClick(this, e);
            }

            // The synced flag is read again after the handler, because the handler may have
            // changed it. Synced gives row 0 and unsynced gives row 1, both in column 1;
            // RefreshData then redraws the rows.
            SetFocusedCell(tvVesselMain, GetVesselSection().Consumptions[GetVesselSection().SelectedIndex].IsMainSynced ? 0 : 1, 1);
            gVesselMain.RefreshData();
        }

        private void BtnSubSync_Click(object sender, RoutedEventArgs e)
        {
            // Works like the main sync button, but on the sub consumption flag, with its own
            // confirmation text and event.
            if (!GetVesselSection().Consumptions[GetVesselSection().SelectedIndex].IsSubSynced)
            {
                if (!ShowConfirmation(StringTable2.StringResolver(261014)))
                {
                    return;
                }
            }

            EventHandler subSyncButtonClick = subSyncClick;
            if (subSyncButtonClick != null)
            {
                subSyncButtonClick(this, e);
            }

            SetFocusedCell(tvVesselSub, GetVesselSection().Consumptions[GetVesselSection().SelectedIndex].IsSubSynced ? 0 : 1, 1);
            gVesselSub.RefreshData();
        }

        private void TvVesselMain_FocusedRowHandleChanged(object sender, FocusedRowHandleChangedEventArgs e)
        {
            // While the main consumption is synced, the focused row is forced back to 0 and the
            // change is marked handled, so only the first row can be focused. With no section, the
            // change goes through.
            if (GetVesselSection() != null && GetVesselSection().Consumptions[GetVesselSection().SelectedIndex].IsMainSynced)
            {
                tvVesselMain.FocusedRowHandle = 0;
                e.Handled = true;
            }
        }

        private void TvVesselSub_FocusedRowHandleChanged(object sender, FocusedRowHandleChangedEventArgs e)
        {
            // Same rule as the main view, driven by the sub synced flag.
            if (GetVesselSection() != null && GetVesselSection().Consumptions[GetVesselSection().SelectedIndex].IsSubSynced)
            {
                tvVesselSub.FocusedRowHandle = 0;
                e.Handled = true;
            }
        }

        private void TvConsumption_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            try
            {
                // Both event arguments are built before the event is raised. An exception from
                // either builder or from any handler is reported and marks the change handled
                // instead of going further up.
                ConsumptionChanged2?.Invoke(this, new VesselConsumptionChangeEventArgs(ReadConsumptionState(e), BuildConsumptionChange(e)));
            }
            catch (Exception ex)
            {
                e.Handled = true;
                ReportError(ex);
            }
        }

        public void ShowBunkerTypeHighlight(bool isShow)
        {
            // Both borders follow the same flag, visible for true and collapsed for false, so they
            // always show or hide together.
            bdMainBunkerType.Visibility = ((!isShow) ? Visibility.Collapsed : Visibility.Visible);
            bdSubBunkerType.Visibility = ((!isShow) ? Visibility.Collapsed : Visibility.Visible);
        }

        private void ComboBoxEdit_PopupClosed(object sender, ClosePopupEventArgs e)
        {
            // The draft unit combo sends focus back to the draft column and the TPC/TPI combo to
            // the tpc column, both on row 0. Any other sender leaves focus alone. VisibleIndex
            // makes the target follow the column's current position.
            if (!(sender is DraftUnitTypeComboBoxEdit))
            {
                if (sender is TpcTpiUnitTypeComboBoxEdit)
                {
                    SetFocusedCell(tvVesselInfo, 0, gcTpc.VisibleIndex);
                }
            }
            else
            {
                SetFocusedCell(tvVesselInfo, 0, gcDraft.VisibleIndex);
            }
        }

        private void UnitTypeComboBoxEdit_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            // A change is passed on only when the sender is a ComboBoxEdit that holds keyboard
            // focus and the new value is not null, so values set from code while focus is
            // elsewhere raise nothing.
            if (!(sender is ComboBoxEdit comboBoxEdit) || !comboBoxEdit.IsKeyboardFocusWithin || e.NewValue == null)
            {
                return;
            }

            if (comboBoxEdit is DraftUnitTypeComboBoxEdit)
            {
                DraftUnitTypeChanged2?.Invoke(this, e);
            }
            else if (comboBoxEdit is TpcTpiUnitTypeComboBoxEdit)
            {
                tpcUnitTypeChanged?.Invoke(this, e);
            }
        }

        private void BeTabHeader_KeyDown(object sender, KeyEventArgs e)
        {
            // Key handling is left to the shared helper, which is given both the info and the
            // speed view.
            ConsumptionBasePageController.HandleValueTabbing((UIElement)sender, e, tvVesselInfo, tvVesselSpeed);
        }

        private void BeTabHeader_LostFocus(object sender, RoutedEventArgs e)
        {
            // The bool Tag marks whether the header shows a consumption name; any other sender or
            // Tag does nothing. A null edit value counts as an empty string.
            if (sender is ButtonEdit buttonEdit && buttonEdit.Tag is bool isDisplayConsumption)
            {
                string newValue = ((buttonEdit.EditValue == null) ? string.Empty : buttonEdit.EditValue.ToString());
                if (!isDisplayConsumption)
                {
                    return;
                }

                // ElementAtOrDefault gives null when SelectedIndex is past the end of SpeedItems,
                // so the current text is then null and any new value differs from it.
                string text = GetVesselSection().SpeedItems.ElementAtOrDefault(GetVesselSection().SelectedIndex)?.GetDisplayText();
                if (text != newValue)
                {
                    try
                    {
                        speedConsumptionNameChanged?.Invoke(sender, new EditValueChangedEventArgs(GetVesselSection().SpeedItems.ElementAtOrDefault(GetVesselSection().SelectedIndex)?.GetDisplayText(), newValue));
                        // An empty name puts the item's display text back into the box after the
                        // event is raised, so the header is not left blank.
                        if (string.IsNullOrEmpty(newValue))
                        {
                            buttonEdit.EditValue = GetVesselSection().SpeedItems.ElementAtOrDefault(GetVesselSection().SelectedIndex)?.GetDisplayText();
                        }
                    }
                    catch
                    {
                        // If a handler throws, the box goes back to the item's text before the
                        // exception is rethrown.
                        buttonEdit.EditValue = GetVesselSection().SpeedItems.ElementAtOrDefault(GetVesselSection().SelectedIndex)?.GetDisplayText();
                        throw;
                    }
                }
            }
        }

        private void CbFixPortConsumption_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            isFixPortConsumptionChanged?.Invoke(this, e);
            RestoreVesselState();
            // The click is marked handled so the check box does not toggle itself. The state comes
            // from isFixPortConsumptionChanged and RestoreVesselState.
            e.Handled = true;
        }
    }
}
