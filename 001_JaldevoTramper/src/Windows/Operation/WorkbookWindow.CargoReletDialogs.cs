/*
 * Wires the cargo-relet sheet's buttons to the dialogs that edit it: margins, add-comm and
 * brokerage commissions, dem/des, liner terms, others and port routing points. Each click handler
 * first checks that the workbook's current sheet view model is a CargoReletVM and does nothing
 * otherwise. It then picks a charter-party side and a window position and calls an Open or Show
 * method. That method builds the window from the relet sheet and hands OnClosed a callback that
 * writes the result back into the same view model. The file also exposes a few state properties
 * that read straight through to the window's view model.
 */
#pragma warning disable CS1591

namespace Jaldevo.Tramper.Windows.Operation
{
    using System;
    using System.CodeDom.Compiler;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Markup;
    using System.Windows.Media.Animation;
    using DevExpress.Xpf.Editors;
    using DevExpress.Xpf.Grid;
    using Jaldevo.App.Windows;
    using Jaldevo.Tramper.Controls.Portal.Balancing;
    using Jaldevo.Tramper.Dialogs;
    using Jaldevo.Tramper.Types;
    using Jaldevo.Tramper.Types.CargoRelet;
    using Jaldevo.Tramper.ViewModel;
    using Jaldevo.Tramper.ViewModel.Operation;
    using Jaldevo.Tramper.Windows.Brokerage;

    public partial class WorkbookWindow : BaseWindow, IWorkbookWindow, IPortalListItemWindow, System.Windows.Markup.IComponentConnector
    {
        /////////////////////////////////////////////////////////////////////////////
        #region CargoReletControl

        private void ShowIdleMargin(CargoReletVM cargoReletVM, WindowPosition windowPosition)
        {
            // The sheet's read-only flag travels with the sheet into the window, so a read-only
            // relet opens the margin editor in its read-only mode.
            var window = CreateIdleMarginWindow(windowPosition, cargoReletVM.CargoReletSheet, cargoReletVM.IsReadOnly);
            // The lambda captures this particular view model and window, so the result is applied
            // to the sheet that was open when the dialog started.
            window.OnClosed(() => this.ApplyIdleMargin(cargoReletVM, window));
        }

        private void UcCargoRelet_WorkMarginClick(object sender, EventArgs e)
        {
            // The `as` cast yields null when the active sheet is some other kind, and the handler
            // then silently ignores the click.
            var cargoReletVM = this.viewModel.SheetVM as CargoReletVM;

            if (cargoReletVM != null)
            {
                // The work margin window is positioned centred on its owner rather than next to
                // the clicked button.
                var position = this.WorkMarginPostion(WindowStartupLocation.CenterOwner);
                this.ShowWorkMargin(cargoReletVM, position);
            }
        }

        private void ShowWorkMargin(CargoReletVM cargoReletVM, WindowPosition windowPosition)
        {
            var window = CreateWorkMarginWindow(windowPosition, cargoReletVM.CargoReletSheet, cargoReletVM.IsReadOnly);
            window.OnClosed(() => this.ApplyWorkMargin(cargoReletVM, window));
        }

        private void UcCargoRelet_HeadCpAddCommClick(object sender, EventArgs e)
        {
            var cargoReletVM = this.viewModel.SheetVM as CargoReletVM;

            if (cargoReletVM != null)
            {
                // Head charter-party buttons map to CharterPartyType.Own and sub charter-party
                // buttons to CharterPartyType.Sub; the same pairing repeats for dem/des and liner
                // terms.
                this.OpenAddcomm(cargoReletVM, CharterPartyType.Own, this.HeadCPAddCommWindowPosition());
            }
        }

        private void UcCargoRelet_SubCpAddCommClick(object sender, EventArgs e)
        {
            var cargoReletVM = this.viewModel.SheetVM as CargoReletVM;

            if (cargoReletVM != null)
            {
                this.OpenAddcomm(cargoReletVM, CharterPartyType.Sub, this.SubCPAddCommWindowPosition());
            }
        }

        private bool OpenAddcomm(CargoReletVM cargoReletVM, CharterPartyType cpType, WindowPosition windowPosition)
        {
            // Passes null for the cargo index, whereas OpenLinerTerm forwards its optional
            // cargoIndex argument in that position.
            var window = CreateCommissionWindow(windowPosition, CommissionType.Addcomm, cargoReletVM.CargoReletSheet.Cargo, cargoReletVM.CargoReletSheet.Port, cpType, null);
            // Add-comm and brokerage results both go back through ApplyCommission, so the two
            // dialogs update the sheet along the same path.
            window.OnClosed(() => this.ApplyCommission(cargoReletVM, window));

            // The result is true only when the window exists and reports itself active; a null
            // window gives a null IsActive, which compares unequal to true. The handlers in this
            // file discard the value.
            bool? isActive = window?.IsActive;
            return isActive == true;
        }

        private void UcCargoRelet_HeadCpBrokerageClick(object sender, EventArgs e)
        {
            var cargoReletVM = this.viewModel.SheetVM as CargoReletVM;

            if (cargoReletVM != null)
            {
                this.OpenBrokerage(cargoReletVM, CharterPartyType.Own, this.HeadCPBrokeragePosition());
            }
        }

        private bool OpenBrokerage(CargoReletVM cargoReletVM, CharterPartyType cpType, WindowPosition windowPosition)
        {
            // The brokerage window is built inside a factory lambda passed to
            // ldDecorator.ShowWaiting, which returns the window typed as
            // VoyageCargoReletBrokerageWindow. Only a head charter-party button leads here.
            var window = this.ldDecorator.ShowWaiting<VoyageCargoReletBrokerageWindow>(() => this.CreateBrokerageWindow(cargoReletVM, windowPosition));
            window.OnClosed(() => this.ApplyCommission(cargoReletVM, window));

            bool? isActive = window?.IsActive;
            return isActive == true;
        }

        private void UcCargoRelet_HeadCpDemDesClick(object sender, EventArgs e)
        {
            var cargoReletVM = this.viewModel.SheetVM as CargoReletVM;

            if (cargoReletVM != null)
            {
                this.OpenDemDes(cargoReletVM, CharterPartyType.Own, this.HeadCPDemDesPosition());
            }
        }

        private void UcCargoRelet_SubCpDemDesClick(object sender, EventArgs e)
        {
            var cargoReletVM = this.viewModel.SheetVM as CargoReletVM;

            if (cargoReletVM != null)
            {
                this.OpenDemDes(cargoReletVM, CharterPartyType.Sub, this.SubCPDemdesPostion());
            }
        }

        private bool OpenDemDes(CargoReletVM cargoReletVM, CharterPartyType cpType, WindowPosition windowPosition)
        {
            // The dem/des dialog receives cargo, port and side but not the view model's IsReadOnly
            // flag.
            var dialog = CreateDemdesDialog(cargoReletVM.CargoReletSheet.Cargo, cargoReletVM.CargoReletSheet.Port, cpType, windowPosition);
            dialog.OnClosed(() => this.ApplyDemDes(cargoReletVM, dialog));

            bool? isActive = dialog?.IsActive;
            return isActive == true;
        }

        private void UcCargoRelet_HeadCpLinerTermClick(object sender, EventArgs e)
        {
            var cargoReletVM = this.viewModel.SheetVM as CargoReletVM;

            if (cargoReletVM != null)
            {
                this.OpenLinerTerm(cargoReletVM, CharterPartyType.Own, this.HeadCPLinerTermWindowPosition());
            }
        }

        private void UcCargoRelet_SubCpLinerTermClick(object sender, EventArgs e)
        {
            var cargoReletVM = this.viewModel.SheetVM as CargoReletVM;

            if (cargoReletVM != null)
            {
                this.OpenLinerTerm(cargoReletVM, CharterPartyType.Sub, this.SubCPLinerTermWindowPosition());
            }
        }

        private bool OpenLinerTerm(CargoReletVM cargoReletVM, CharterPartyType cpType, WindowPosition windowPosition, int? cargoIndex = null)
        {
            // cargoIndex defaults to null, and neither click handler below passes one.
            var window = CreateCommissionWindow(
                windowPosition,
                CommissionType.LinerTerm,
                cargoReletVM.CargoReletSheet.Cargo,
                cargoReletVM.CargoReletSheet.Port,
                cpType,
                cargoIndex);
            // Liner-term results are applied through ApplyCargoSection, not ApplyCommission, even
            // though the window comes from the same commission factory.
            window.OnClosed(() => this.ApplyCargoSection(cargoReletVM, window));

            bool? isActive = window?.IsActive;
            return isActive == true;
        }

        private void UcCargoRelet_OthersButtonClick(object sender, EventArgs e)
        {
            var cargoReletVM = this.viewModel.SheetVM as CargoReletVM;

            if (cargoReletVM != null)
            {
                this.OpenOthers(cargoReletVM, this.OthersButtonWindowPosition());
            }
        }

        private bool OpenOthers(CargoReletVM cargoReletVM, WindowPosition windowPosition)
        {
            // The dialog is created by the sheet's Misc.Others object itself rather than by a
            // factory on this window.
            var dialog = cargoReletVM.CargoReletSheet.Misc.Others.CreateOtherDialog(windowPosition, true);
            dialog.OnClosed(() => this.ApplyOthers(cargoReletVM, dialog));

            bool? isActive = dialog?.IsActive;
            return isActive == true;
        }

        private void UcCargoRelet_RemarkButtonClick(object sender, EventArgs e)
        {
            // Remark and comparison buttons delegate to shared handlers and skip the CargoReletVM
            // check that the other handlers make.
            this.RemarkButtonClick();
        }

        private void UcCargoRelet_ComparisonClick(object sender, EventArgs e)
        {
            this.ComparisonClick();
        }

        private void UcCargoRelet_PortRoutingPointClick(object sender, EventArgs e)
        {
            var cargoReletVM = this.viewModel.SheetVM as CargoReletVM;

            if (cargoReletVM != null)
            {
                var windowPosition = this.PortRoutingPointWindowPosition();
                this.OpenRoutingPointList(cargoReletVM, windowPosition);
            }
        }

        private bool OpenRoutingPointList(CargoReletVM cargoReletVM, WindowPosition windowPosition)
        {
            // The port item is looked up by SelectedPortIndex before the dialog opens, so the
            // index must point at an existing entry in Port.Items.
            var portItem = cargoReletVM.CargoReletSheet.Port.Items[cargoReletVM.SelectedPortIndex];
            // The dialog is keyed by the port item's SyncId rather than by its position in the
            // list.
            var dialog = new RoutingPointListDialog(cargoReletVM.CargoReletSheet, portItem.SyncId, windowPosition, cargoReletVM.IsReadOnly);
            // The callback receives the port item captured here, so a later change of the selected
            // port does not redirect where the routing points are applied.
            dialog.OnClosed(() => this.ApplyRoutingPoint(cargoReletVM, portItem, dialog));

            bool? isActive = dialog?.IsActive;
            return isActive == true;
        }
        #endregion
        /////////////////////////////////////////////////////////////////////////////

        private OptionSettings OptionManager
        {
            // Every read returns the shared OptionSettings.Instance object.
            get { return OptionSettings.Instance; }
        }

        public int? WorkbookId
        {
            // The null-conditional makes this null while no view model is set, whereas IsModified
            // and IsEditable dereference viewModel directly.
            get { return this.viewModel?.WorkbookId; }
        }

        public bool IsModified
        {
            get { return this.viewModel.IsModified; }
        }

        public bool IsEditable
        {
            get { return this.viewModel.IsEditable; }
        }
    }
}
