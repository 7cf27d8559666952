/*
 * Opens the voyage dialogs for commission, brokerage, liner terms, freight tax, port charges,
 * margins and remarks. Most click handlers first check that the selected sheet is a VoyageVM and
 * silently do nothing otherwise, then build a WindowPosition relative to this window or the
 * ucVoyage control. The commission, liner term, freight tax and sync dialogs get cloned cargo and
 * port sections, so the live voyage changes only through apply callbacks such as ApplyCommission
 * or ApplyCargoSection. The brokerage and port charge windows get the live sections instead.
 * Margin windows get a cloned sheet and apply their results from an OnClosed callback.
 */
using DevExpress.Mvvm.Native;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Controls;
using Jaldevo.Tramper.Controls.Operation;
using Jaldevo.Tramper.Dialogs;
using Jaldevo.Tramper.Types.Voyage;
using Jaldevo.Tramper.ViewModel;
using Jaldevo.Tramper.ViewModel.Operation;
using Jaldevo.Tramper.Windows.Balancing;
using Jaldevo.Tramper.Windows.Brokerage;
using Jaldevo.Tramper.Windows.Margin;
using Microsoft.Win32;
using System;
using System.Data.Common;
using System.Runtime.CompilerServices;
using System.Windows;

namespace Jaldevo.Tramper.Windows.Operation
{
    public partial class WorkbookWindow : BaseWindow, IWorkbookWindow, IPortalListItemWindow
    {
        #region CommissionTab
        /// <summary>
        /// Builds the commission window with CommissionType.Addcomm over clones of both sections.
        /// The result is true only when ShowDialog returns true, so false and null both give false.
        /// </summary>
        private bool OpenAddcomm(VoyageVM voyageVM, WindowPosition windowPosition)
        {
            var window = WindowExtension.CreateOperationWindow(
                windowPosition,
                CommissionType.Addcomm,
                (VoyageCargoSection)voyageVM.Sheet.VoyageCargoSection.Clone(),
                (VoyagePortSection)voyageVM.Sheet.VoyagePortSection.Clone());
            // The lambda captures this window instance, so ApplyCommission receives the same
            // window the user edited, together with the voyage.
            window.ApplyAction = () => ApplyCommission(voyageVM, window);
            return window.ShowDialog() == true;
        }
        #endregion
        #region BrokerageTab
        private void UcVoayge_BrokerageClick(object sender, EventArgs e)
        {
            // The pattern guard covers both cases: no selected sheet, or a sheet of another kind;
            // either way the click is ignored.
            if (viewModel.SelectedSheet is not VoyageVM voyageVM)
            {
                return;
            }

            // The bool returned by OpenBrokerage is discarded here.
            OpenBrokerage(voyageVM, WindowPosition.CreateFromWindow(this, ucVoyage));
        }

        private bool OpenBrokerage(VoyageVM voyageVM, WindowPosition windowPosition)
        {
            // The window is built inside ShowWaiting so a waiting indicator covers its
            // construction. Unlike the clone-based dialogs, this window is handed the voyage's live
            // sections.
            var window = ldDecorator.ShowWaiting(
                () => new VoyageCargoReletBrokerageWindow(windowPosition, voyageVM.Sheet.CargoSection, voyageVM.Sheet.PortSection));
            // ApplyCargoAndPortSections is registered, so both sections are applied, whereas the
            // liner term and freight tax dialogs apply only the cargo section.
            window.OnApply(() => ApplyCargoAndPortSections(voyageVM, window));
            return window.ShowDialog() == true;
        }
        #endregion

        #region Liner term
        private void UcVoyage_LinerTermClick(object sender, EventArgs e)
        {
            if (viewModel.SelectedSheet is not VoyageVM voyageVM)
            {
                return;
            }

            OpenLinerTerm(voyageVM, WindowPosition.CreateFromWindow(this, ucVoyage));
        }

        /// <summary>
        /// cargoIndex is null from the toolbar click and set by the cargo liner term handler; it is
        /// passed on to the factory unchanged, next to CommissionType.Hire and the cloned sections.
        /// </summary>
        private bool OpenLinerTerm(VoyageVM voyageVM, WindowPosition windowPosition, int? cargoIndex = null)
        {
            var window = WindowExtension.CreateOperationWindow(
                windowPosition,
                CommissionType.Hire,
                (VoyageCargoSection)voyageVM.Sheet.VoyageCargoSection.Clone(),
                (VoyagePortSection)voyageVM.Sheet.VoyagePortSection.Clone(),
                cargoIndex);
            // Only the cargo section is applied back, so edits the window makes to its port clone
            // are not copied to the voyage through this callback.
            window.ApplyAction = () => ApplyCargoSection(voyageVM, window);
            return window.ShowDialog() == true;
        }
        #endregion

        #region Freight tax
        private void UcVoyage_FreightTaxClick(object sender, EventArgs e)
        {
            if (viewModel.SelectedSheet is not VoyageVM voyageVM)
            {
                return;
            }

            OpenFreightTax(voyageVM, WindowPosition.CreateFromWindow(this, ucVoyage));
        }

        private bool OpenFreightTax(VoyageVM voyageVM, WindowPosition windowPosition)
        {
            // Same factory and apply path as the liner term dialog, but with
            // CommissionType.Freight and no cargo index.
            var window = WindowExtension.CreateOperationWindow(
                windowPosition,
                CommissionType.Freight,
                (VoyageCargoSection)voyageVM.Sheet.VoyageCargoSection.Clone(),
                (VoyagePortSection)voyageVM.Sheet.VoyagePortSection.Clone());
            window.ApplyAction = () => ApplyCargoSection(voyageVM, window);
            return window.ShowDialog() == true;
        }
        #endregion

        #region Port Charge
        private void UcVoyage_SyncPortCargoClick(object sender, EventArgs e)
        {
            if (viewModel.SelectedSheet is not VoyageVM voyageVM)
            {
                return;
            }

            // The clones go to the dialog, while the port passed in comes from the live port
            // section at the selected index, which must be a valid index into Ports. No apply
            // callback is set and the dialog result is ignored.
            var syncPortCargoWindow = new SyncLoadDischargePortsWindow(
                (VoyageCargoSection)voyageVM.Sheet.VoyageCargoSection.Clone(),
                (VoyagePortSection)voyageVM.Sheet.VoyagePortSection.Clone(),
                voyageVM.Sheet.VoyagePortSection.Ports[voyageVM.GetSelectedPortSectionIndex()],
                WindowPosition.CreateFromWindow(this, WindowStartupLocation.CenterOwner));
            syncPortCargoWindow.ShowDialog();
        }

        private void UcVoyage_PortChargeClick(object sender, EventArgs e)
        {
            if (viewModel.SelectedSheet is not VoyageVM voyageVM)
            {
                return;
            }

            // Centred on the owner and scoped to the currently selected port.
            OpenPortCharge(voyageVM, WindowPosition.CreateFromWindow(this, WindowStartupLocation.CenterOwner), voyageVM.GetSelectedPortSectionIndex());
        }

        private void UcVoyage_TotalPortChargeClick(object sender, EventArgs e)
        {
            if (viewModel.SelectedSheet is not VoyageVM voyageVM)
            {
                return;
            }

            // A null index and a position taken from ucVoyage, unlike the single-port handlers.
            OpenPortCharge(voyageVM, WindowPosition.CreateFromWindow(this, ucVoyage), null);
        }

        private void UcVoyage_CanalPortClick(object sender, EventArgs e)
        {
            if (viewModel.SelectedSheet is not VoyageVM voyageVM)
            {
                return;
            }

            // Identical to the single-port handler except that true is passed for
            // showCanalTollCalculator.
            OpenPortCharge(voyageVM, WindowPosition.CreateFromWindow(this, WindowStartupLocation.CenterOwner), voyageVM.GetSelectedPortSectionIndex(), true);
        }

        private bool OpenPortCharge(VoyageVM voyageVM, WindowPosition windowPosition, int? portIndex = null, bool showCanalTollCalculator = false)
        {
            // PortChargeWindow receives the voyage's live port section. The port index decides its
            // scope: a number targets the selected port, and null, used by the total port charge
            // handler, covers all ports.
            var portChargeWindow = ldDecorator.ShowWaiting(
                () => PortChargeWindow.Load(voyageVM.Sheet.PortSection, portIndex, showCanalTollCalculator, viewModel.VesselData, voyageVM.IsEditable, windowPosition)
             );
            // PortChargeWindow.Load can yield null; in that case no dialog is shown and no apply
            // callback is registered.
            if (portChargeWindow == null)
                return false;
            // ApplyPortCharge must be registered before ShowDialog, because the modal call blocks
            // until the window closes.
            portChargeWindow.OnApply(() => ApplyPortCharge(voyageVM, portChargeWindow));
            return portChargeWindow.ShowDialog() == true;
        }
        #endregion

        #region Sea margin
        private void UcVoyage_SeaMarginClick(object sender, EventArgs e)
        {
            if (viewModel.SelectedSheet is not VoyageVM voyageVM)
            {
                return;
            }

            ShowSeaMargin(voyageVM, WindowPosition.CreateFromWindow(this, WindowStartupLocation.CenterOwner));
        }

        private void ShowSeaMargin(VoyageVM voyageVM, WindowPosition windowPosition)
        {
            // The whole sheet is cloned because margin edits can touch more than one section.
            var window = SeaMarginWindow.Load(
                windowPosition,
                (VoyageSheet)voyageVM.Sheet.Clone(),
                voyageVM.IsEditable);
            // The margin result is applied from OnClosed rather than from an apply action, and
            // this method returns nothing, so callers cannot tell whether anything changed.
            window.OnClosed(() => ApplySeaMargin(voyageVM, window));
        }
        #endregion

        #region Idle margin
        private void UcVoyage_IdleMarginClick(object sender, EventArgs e)
        {
            if (viewModel.SelectedSheet is not VoyageVM voyageVM)
            {
                return;
            }

            ShowIdleMargin(voyageVM, WindowPosition.CreateFromWindow(this, WindowStartupLocation.CenterOwner));
        }

        private void ShowIdleMargin(VoyageVM voyageVM, WindowPosition windowPosition)
        {
            // Follows the sea margin pattern: a cloned sheet, the voyage's editable flag, and
            // ApplyIdleMargin run when the window closes.
            var window = IdleMarginWindow.Load(
                windowPosition,
                (VoyageSheet)voyageVM.Sheet.Clone(),
                voyageVM.IsEditable);
            window.OnClosed(() => ApplyIdleMargin(voyageVM, window));
        }
        #endregion

        #region Working margin
        private void UcVoyage_WorkMarginClick(object sender, EventArgs e)
        {
            if (viewModel.SelectedSheet is not VoyageVM voyageVM)
            {
                return;
            }

            ShowWorkMargin(voyageVM, WindowPosition.CreateFromWindow(this, WindowStartupLocation.CenterOwner));
        }

        private void ShowWorkMargin(VoyageVM voyageVM, WindowPosition windowPosition)
        {
            // Same pattern again, with ApplyWorkMargin on close.
            var window = WorkMarginWindow.Load(
                windowPosition,
                (VoyageSheet)voyageVM.Sheet.Clone(),
                voyageVM.IsEditable);
            window.OnClosed(() => ApplyWorkMargin(voyageVM, window));
        }
        #endregion

        #region Remark
        private void UcVoyage_RemarkClick(object sender, EventArgs e)
        {
            // Unlike the other handlers, this one does not check for a selected VoyageVM before
            // calling ShowRemarkWindow.
            this.ShowRemarkWindow();
        }
        #endregion

        #region Cargo Liner term
        private void UcVoyage_CargoLinerTermClick(object sender, EventArgs e)
        {
            if (viewModel.SelectedSheet is not VoyageVM voyageVM)
            {
                return;
            }

            // The count drives both the window placement and the cargo index passed below.
            var cargoCount = voyageVM.GetCargoCount();

            // The third argument to CreateFromWindow grows with the cargo count: 45 per cargo plus
            // 56, so three cargoes give 191. The same count is passed to OpenLinerTerm as
            // cargoIndex.
            OpenLinerTerm(voyageVM, WindowPosition.CreateFromWindow(this, ucVoyage, (45 * cargoCount) + 56), cargoCount);
        }
        #endregion
    }
}
