/*
 * Handles the shipment, lay date, period and vessel nomination inputs of the voyage charter
 * contract window, and the highlight border drawn around a focused port cell. Most edit handlers
 * check that their editor is visible and then pass the new value to VoyageCharterContractVM, so
 * the view model holds the state and the window only forwards changes. PreviewKeyDown handlers
 * chain keyboard focus through the fields in a fixed order, and that order depends on which
 * shipment volume mode is selected. Port cell focus events go through ChangeFocusedPortSyncId,
 * which picks a sync id from whichever table is visible and passes it to DrawFocusedSyncPortBorder
 * to place the cargo and port table borders. The cargo border depends on cargoTableRowHeight,
 * which the cargo table's SizeChanged handler keeps current.
 */
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using Jaldevo.App;
using Jaldevo.App.Controls;
using Jaldevo.App.Data;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Misc;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Contract;
using Jaldevo.Tramper.ViewModel;
using Jaldevo.Tramper.ViewModel.Contract;
using Jaldevo.Tramper.Windows.Operation;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using DevExpress.Mvvm.UI;
using Newtonsoft.Json;
using Jaldevo.Tramper.Types.Currency;
using Jaldevo.Tramper.Dialogs.Currency;
using Jaldevo.Tramper.Controls;
using Jaldevo.Tramper.Controls.Contract;
using TramperFileHub.Structures.Requests;

namespace Jaldevo.Tramper.Windows.Contract
{
    public partial class VoyageCharterContractWindow : BaseWindow, Contract.IContractWindow, Operation.IPortalListItemWindow, ICurrencyRateGetter
    {
        /// <summary>
        /// Forwards only when the button's DataContext is a ButtonInfo owned by a margin column
        /// cell whose row is a ContractCargoItem. Any other click is ignored. A matching click goes
        /// to the overload that takes the window and the cargo item.
        /// </summary>
        private void BtnRateTemplate_Click(object sender, RoutedEventArgs e)
        {
            var btnRate = sender as Button;
            if (btnRate?.DataContext is ButtonInfo btnInfo && btnInfo.Owner is EditGridCellData gridCellData &&
                gridCellData.Row is ContractCargoItem cargo && gridCellData.Column == gcMargin)
                BtnRateTemplate_Click(this, cargo);
        }

        private void TvCargoSection_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            // The extra slot in the divisor matches the (index + 1) offset used when the border is
            // drawn. For example, ActualHeight 300 with 4 cargo panels gives 60 per row, so panel
            // 0 is placed at top 60.
            cargoTableRowHeight = tvCargoSection.ActualHeight / (gCargoSection.Children.Count + 1);
        }

        /// <summary>
        /// The loading port column is checked first, so if the id matches in both columns the
        /// loading port cell gets the border.
        /// </summary>
        private void DrawCargoTableFocusedSyncPortBorder(string focusedPortSyncId)
        {
            var bd = bdCargoTableSyncPort;
            // The border is hidden first so that every path that finds no matching panel leaves it
            // hidden.
            bd.Visibility = Visibility.Hidden;

            if (!String.IsNullOrEmpty(focusedPortSyncId))
            {
                var loadingPortIndex = gCargoSection.FindSyncPanelIndex(gcLoadingPortSyncId, focusedPortSyncId);
                var dischargePortIndex = gCargoSection.FindSyncPanelIndex(gcDischargingPortSyncId, focusedPortSyncId);

                // The index must fall within the cargo panels. Any value outside that range,
                // negative included, skips this branch.
                if (0 <= loadingPortIndex && loadingPortIndex < gCargoSection.Children.Count)
                {
                    // The left edge is the index and cargo column widths less 5, and the width is
                    // padded by 2 so the border sits just around the cell. For example, widths 40
                    // and 200 give a left edge of 235.
                    Double per_left = gcCargoIndex.Width.Value + gcCargo.Width.Value - 5;
                    var per_width = gcLoadingPort.Width.Value + 2;

                    // Rows are offset by one row height, so index 0 with a 60 row height gives top
                    // 60 and height 62.
                    Double top = (double)(loadingPortIndex + 1) * cargoTableRowHeight;
                    var height = cargoTableRowHeight + 2;

                    bd.UpdateAttachedPositionAndSize(per_left, top, per_width, height);
                    bd.Visibility = Visibility.Visible;
                }
                else if (0 <= dischargePortIndex && dischargePortIndex < gCargoSection.Children.Count)
                {
                    // The discharging port column sits after the loading port column, so the
                    // loading port width is also added to the left edge.
                    Double per_left = gcCargoIndex.Width.Value + gcCargo.Width.Value + gcLoadingPort.Width.Value - 5;
                    var per_width = gcDischargingPort.Width.Value + 2;

                    Double top = (double)(dischargePortIndex + 1) * cargoTableRowHeight;
                    var height = cargoTableRowHeight + 2;

                    bd.UpdateAttachedPositionAndSize(per_left, top, per_width, height);
                    bd.Visibility = Visibility.Visible;
                }
            }
        }

        /// <summary>
        /// In every TryMoveFocus call here, the first control passed is the one before this field
        /// in the chain and the second is the one after it.
        /// </summary>
        private void GsMinShipment_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            gsMinShipment.TryMoveFocus(e, cbPeriodTimeZone, gsMaxShipment);
        }

        private void GsMaxShipment_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // In "about" mode the next field is the single about-volume editor. Otherwise it is
            // the min volume editor.
            if (rbShipmentVolumeAbout.IsChecked == true)
                gsMaxShipment.TryMoveFocus(e, gsMinShipment, gsAboutShipmentVolume);
            else
                gsMaxShipment.TryMoveFocus(e, gsMinShipment, gsMinShipmentVolume);
        }

        private void GsMinShipmentVolume_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            gsMinShipmentVolume.TryMoveFocus(e, gsMaxShipment, gsMaxShipmentVolume);
        }

        private void GsMaxShipmentVolume_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            gsMaxShipmentVolume.TryMoveFocus(e, gsMinShipmentVolume, cbeShipmentVolumeUnitType);
        }

        private void GsAboutShipmentVolume_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Going back skips the min and max volume editors, which belong to the other mode.
            gsAboutShipmentVolume.TryMoveFocus(e, gsMaxShipment, cbeAboutShipmentVolumeUnitType);
        }

        private void PseAboutShipmentVolume_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // The about-volume chain ends at the lay date editor.
            pseAboutShipmentVolume.TryMoveFocus(e, cbeAboutShipmentVolumeUnitType, dteLayDate);
        }

        private void RbShipmentVolumeType_Click(object sender, RoutedEventArgs e)
        {
            var voyageCharterContractVM = this.GetViewModel<VoyageCharterContractVM>();
            // Passes true only when the "about" radio is checked. A null IsChecked counts as
            // false.
            voyageCharterContractVM.EventRbShipmentVolumeType(rbShipmentVolumeAbout.IsChecked == true);
        }

        private void GsAboutShipmentVolume_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            // Changes raised while the editor is hidden are not forwarded to the view model.
            if (gsAboutShipmentVolume.IsVisible)
            {
                var voyageCharterContractVM = this.GetViewModel<VoyageCharterContractVM>();
                // The direct cast requires NewValue to be a double or null. Any other type throws
                // InvalidCastException.
                voyageCharterContractVM.EventGsAboutShipmentVolume((double?)e.NewValue);
            }
        }

        private void PseAboutShipmentVolume_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if (pseAboutShipmentVolume.IsVisible)
            {
                var voyageCharterContractVM = this.GetViewModel<VoyageCharterContractVM>();
                voyageCharterContractVM.EventPseAboutShipmentVolume((double?)e.NewValue);
            }
        }

        private void CbeAboutShipmentVolumeUnitType_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if (cbeAboutShipmentVolumeUnitType.IsVisible)
            {
                var voyageCharterContractVM = this.GetViewModel<VoyageCharterContractVM>();
                // Both unit combos feed the same view model method. The "as" cast turns a value
                // that is not a unit type into null.
                voyageCharterContractVM.EventCbeShipmentVolumeUnitType(e.NewValue as VoyageCharterQuantityUnitType?);
            }
        }

        /// <summary>
        /// Returns focus to the combo after its popup closes.
        /// </summary>
        private void CbeAboutShipmentVolumeUnitType_PopupClosed(object sender, ClosePopupEventArgs e)
        {
            ((IFocusable)cbeAboutShipmentVolumeUnitType).Focus(null, null);
        }

        private void CbeShipmentVolumeUnitType_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if (cbeShipmentVolumeUnitType.IsVisible)
            {
                var voyageCharterContractVM = this.GetViewModel<VoyageCharterContractVM>();
                voyageCharterContractVM.EventCbeShipmentVolumeUnitType(e.NewValue as VoyageCharterQuantityUnitType?);
            }
        }

        /// <summary>
        /// Unlike the about-volume combo, this passes dteLayDate to Focus.
        /// </summary>
        private void CbeShipmentVolumeUnitType_PopupClosed(object sender, ClosePopupEventArgs e)
        {
            ((IFocusable)cbeShipmentVolumeUnitType).Focus(dteLayDate, null);
        }

        /// <summary>
        /// Shared by the lay date and period date editors, and the sender picks which view model
        /// check runs. For any other sender the result stays null and nothing is shown.
        /// </summary>
        private void UtcDateTimeEdit_PopupClosed(object sender, ClosePopupEventArgs e)
        {
            var voyageCharterContractVM = this.GetViewModel<VoyageCharterContractVM>();
            Result result = null;
            if (sender == this.dteLayDate)
            {
                result = voyageCharterContractVM.EventDteLayDateLostFocus();
            }
            else if (sender == dtePeriodFrom || sender == dtePeriodTo)
            {
                result = voyageCharterContractVM.EventDtePeriodLostFocus();
            }

            // Only an explicit failure shows a message. A null result is ignored.
            if (result?.IsSucceed == false)
                MsgBox.Exclamation(this, result);
        }

        private void CbPeriodTimeZone_TimeZoneChanged(object sender, EditValueChangedEventArgs e)
        {
            if (cbPeriodTimeZone.IsVisible)
            {
                var voyageCharterContractVM = this.GetViewModel<VoyageCharterContractVM>();
                // The view model receives the zone selected in the combo. Focus then returns to
                // the combo.
                voyageCharterContractVM.EventPeriodTimeZoneChanged(cbPeriodTimeZone.GetSelectedTimeZoneData());
                ((IFocusable)cbPeriodTimeZone).Focus(null, null);
            }
        }

        private void GsMinShipment_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if (gsMinShipment.IsVisible)
            {
                var voyageCharterContractVM = this.GetViewModel<VoyageCharterContractVM>();
                // NewValue must be an int or null for this cast.
                voyageCharterContractVM.EventGsMinShipment((int?)e.NewValue);
            }
        }

        private void GsMaxShipment_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if (gsMaxShipment.IsVisible)
            {
                var voyageCharterContractVM = this.GetViewModel<VoyageCharterContractVM>();
                voyageCharterContractVM.EventGsMaxShipment((int?)e.NewValue);
            }
        }

        private void GsMinShipmentVolume_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if (gsMinShipmentVolume.IsVisible)
            {
                var voyageCharterContractVM = this.GetViewModel<VoyageCharterContractVM>();
                voyageCharterContractVM.EventGsMinShipmentVolume((double?)e.NewValue);
            }
        }

        private void GsMaxShipmentVolume_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if (gsMaxShipmentVolume.IsVisible)
            {
                var voyageCharterContractVM = this.GetViewModel<VoyageCharterContractVM>();
                voyageCharterContractVM.EventGsMaxShipmentVolume((double?)e.NewValue);
            }
        }

        private void DteLayCan_PopupOpened(object sender, RoutedEventArgs e)
        {
            var voyageCharterContractVM = this.GetViewModel<VoyageCharterContractVM>();
            // Lets the view model react before the lay/can picker is shown.
            voyageCharterContractVM.EventDteLayCanPopupOpened();
        }

        private void CbLayCanTimeZone_TimeZoneChanged(object sender, EditValueChangedEventArgs e)
        {
            if (cbLayCanTimeZone.IsVisible)
            {
                var voyageCharterContractVM = this.GetViewModel<VoyageCharterContractVM>();
                voyageCharterContractVM.EventLayCanTimeZoneChanged(cbLayCanTimeZone.GetSelectedTimeZoneData());
                ((IFocusable)cbLayCanTimeZone).Focus(null, null);
            }
        }

        private void CbVesselNominationNA_CheckedChanged(object sender, RoutedEventArgs e)
        {
            // Skips events raised while the checkbox is still initializing.
            if (!cbVesselNominationNA.IsInitializing())
            {
                // b is true when the NA box is unchecked or indeterminate, so only a checked box
                // passes false.
                var b = cbVesselNominationNA.IsChecked == null || cbVesselNominationNA.IsChecked == false;

                var voyageCharterContractVM = this.GetViewModel<VoyageCharterContractVM>();
                voyageCharterContractVM.EventVesselNominationChanged(b);
            }
        }

        private void CbVesselNominationNA_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            var key = e.GetKey();

            void HandleNext()
            {
                cbVesselNominationNA.MoveFocus(new TraversalRequest(FocusNavigationDirection.Next));
            }

            switch (key)
            {
                // Only Tab without Shift is taken over: it moves to the next control in tab order
                // and marks the key handled. Shift+Tab keeps its default handling.
                case Key.Tab when (e.KeyboardDevice.Modifiers & ModifierKeys.Shift) == 0: HandleNext(); e.SetIsHandled(); break;
            }
        }

        private void GsVesselNominationPriorDays_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if (gsVesselNominationPriorDays.IsVisible)
            {
                var voyageCharterContractVM = this.GetViewModel<VoyageCharterContractVM>();
                // A cleared editor reaches the view model as 0.
                voyageCharterContractVM.EventGsVesselNominationPriorDays(((int?)e.NewValue).GetValueOrDefault());
            }
        }

        private void GsVesselNominationPriorDays_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            gsVesselNominationPriorDays.TryMoveFocus(e, cbVesselNominationNA, cbeVesselNominationType);
        }

        private void CbeVesselNominationType_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if (cbeVesselNominationType.IsVisible)
            {
                var voyageCharterContractVM = this.GetViewModel<VoyageCharterContractVM>();

                var value = e.NewValue;
                // Values that are not a nomination type, such as null, are not forwarded.
                if (value is ContractVesselNominationType type)
                {
                    voyageCharterContractVM.EventCbeVesselNominationType(type);
                }

            }
        }

        private void CbeVesselNominationType_PopupClosed(object sender, ClosePopupEventArgs e)
        {
            ((IFocusable)cbeVesselNominationType).Focus(null, null);
        }

        private void CbeVesselNominationType_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            var key = e.GetKey();

            // Any Tab that GetKey reports moves focus forward and marks the key handled.
            if (key == Key.Tab)
            {
                cbeVesselNominationType.MoveFocusNext();
                e.SetIsHandled();
            }

            // The Handled check keeps TryMoveFocus from acting on a key that was already handled
            // as Tab.
            if (!e.Handled)
            {
                // The fixed date editor is the next target only while it is visible. Otherwise
                // null is passed as the next control.
                var focusControl = dteVesselNominationFixedDate.Visibility == Visibility.Visible ? dteVesselNominationFixedDate : null;
                cbeVesselNominationType.TryMoveFocus(e, gsVesselNominationPriorDays, focusControl);
            }
        }

        private void DteVesselNominationFixedDate_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if (dteVesselNominationFixedDate.IsVisible)
            {
                var voyageCharterContractVM = this.GetViewModel<VoyageCharterContractVM>();
                voyageCharterContractVM.EventDteVesselNominationFixedDate(e.NewValue as DateTime?);
            }
        }

        private void DteVesselNominationFixedDate_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            var key = e.GetKey();

            void HandleNext()
            {
                dteVesselNominationFixedDate.MoveFocus(new TraversalRequest(FocusNavigationDirection.Next));
            }

            switch (key)
            {
                // Same Tab rule as the vessel nomination NA checkbox.
                case Key.Tab when (e.KeyboardDevice.Modifiers & ModifierKeys.Shift) == 0: HandleNext(); e.SetIsHandled(); break;
            }
        }

        /// <summary>
        /// The converter receives the value and the system decimal point, plus the Percent
        /// parameter when isPercent is set.
        /// </summary>
        private string ConvertDoubleToText(double? value, bool isPercent = false)
            => doubleToTextConverter.Convert(new object[] { value, AppView.Vista.GetSystemDecimalPoint() }, null, isPercent ? KnownParams.Percent : null, null) as string;

        /// <summary>
        /// Formats the amount with the currency format of the main model's company and the system
        /// decimal point.
        /// </summary>
        private string ConvertCurrencyDataToText(CurrencyData data) => data.ToDisplayString(MainViewModel.CurrencyCache.GetCurrencyFormat(ModelHelper.ModelController.MainModel.CompanyNo), AppView.Vista.GetSystemDecimalPoint());

        private WindowPosition GetCellWindowPosition(DevExpress.Xpf.Grid.EditGridCellData gridCellData)
        {
            // Finds the control that draws this row and column inside the row's sync panel.
            var e = gridCellData.GetRowElement().GetSyncPanel().FindSyncControl(gridCellData.Row, gridCellData.Column);

            // 창 위치 설정
            var location = this.GetScreenLocation(e, e.ActualWidth, e.ActualHeight);
            // The popup window is positioned below the cell control.
            return this.CalcWindowPosition(location, WindowPositionType.Bottom);
        }

        private void PortInfoEdit_GotFocus(object sender, RoutedEventArgs e)
        {
            // Each focus change in a port editor recomputes which port is highlighted.
            ChangeFocusedPortSyncId();
        }

        private void PortInfoEdit_LostFocus(object sender, RoutedEventArgs e)
        {
            // Leaving a port editor clears the borders in both tables.
            DrawFocusedSyncPortBorder(null);
        }

        private void ChangeFocusedPortSyncId()
        {
            // The cargo table takes priority when both sections are visible.
            if (gCargoSection.IsVisible)
            {
                string focusedPortSyncId = null;

                // Only the loading and discharging port columns yield an id. Any other focused
                // column leaves null, which hides the border.
                if (gCargoSection.RetrieveFocusedCellColumn() == gcLoadingPort)
                    focusedPortSyncId = GetCargoTableFocusedPortSyncId(gcLoadingPortSyncId);
                else if (gCargoSection.RetrieveFocusedCellColumn() == gcDischargingPort)
                    focusedPortSyncId = GetCargoTableFocusedPortSyncId(gcDischargingPortSyncId);

                DrawFocusedSyncPortBorder(focusedPortSyncId);
            }
            else if (gPortSection.IsVisible)
            {
                // In the port table only the port column yields an id.
                string focusedPortSyncId = gPortSection.RetrieveFocusedCellColumn() == gcPort ? GetPortTableFocusedPortSyncId() : null;
                DrawFocusedSyncPortBorder(focusedPortSyncId);
            }
            else
            {
                DrawFocusedSyncPortBorder(null);
            }
        }

        /// <summary>
        /// Both tables get the same id, and each one hides its own border when it has no matching
        /// panel.
        /// </summary>
        private void DrawFocusedSyncPortBorder(string focusedPortSyncId)
        {
            DrawCargoTableFocusedSyncPortBorder(focusedPortSyncId);
            DrawPortTableFocusedSyncPortBorder(focusedPortSyncId);
        }

        private void BtnLink_Click(object sender, RoutedEventArgs e)
        {
            var viewModel = this.GetViewModel<VoyageCharterContractVM>();
            // The view model is called before the row is read and the site is opened.
            viewModel.HandleAfterWindow();

            // The row is taken at ActiveFixedCurrentRow + 1, and the direct cast requires a
            // ContractPortItem.
            var cell = (Tramper.Types.Contract.ContractPortItem)gPortSection.FindActiveRowColumn(tvPortSection.ActiveFixedCurrentRow + 1);
            var site = GetPortLinkSite(cell);
            // Returns early only when a site exists and opening it fails. A null site skips the
            // browser but still reaches EventPortLinkOpened.
            if (site != null && !BrowserHelper.OpenWebsite(this, site))
                return;

            viewModel.EventPortLinkOpened();

            // Cell selection is cleared and the grid refreshed only after the view model has
            // recorded the opened link.
            tvPortSection.UnselectCells();
            gPortSection.Refresh();
        }
    }
}
