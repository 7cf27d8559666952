/*
 * Handles the voyage control's detail-button clicks in the workbook window, and each handler acts
 * only when the selected item is a VoyageVM. Most dialogs get Clone() copies of the voyage sheet
 * or of its cargo and port sections, so the live sheet stays unchanged while a dialog is open.
 * After ShowTopMost returns, a true DialogResult passes the dialog to a small binding object whose
 * Apply method writes the edits back, and a false or null result leaves the sheet as it was. The
 * bunker expense, C-base and loading/discharging dialogs have no apply step here, and every Open
 * method returns whether the result was true.
 */
using DevExpress.Mvvm.Native;
using Jaldevo.App.Windows;
using Jaldevo.Common;
using Jaldevo.Tramper.Controls.Estimation;
using Jaldevo.Tramper.Dialogs;
using Jaldevo.Tramper.Model;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Voyage;
using Jaldevo.Tramper.ViewModel;
using Jaldevo.Tramper.ViewModel.Estimation;
using System;
using System.Windows;
using Jaldevo.Tramper.Windows.Brokerage;


namespace Jaldevo.Tramper.Windows.Estimation
{
    /// <summary>
    /// Interaction logic for WorkbookWindow.xaml
    /// </summary>
    public partial class WorkbookWindow : BaseWindow, IWorkbookWindow
    {
        /// <summary>
        /// Opens the laytime demurrage/despatch dialog on clones of the voyage's cargo and port
        /// sections, so edits made in the dialog reach the live sheet only when OK applies them.
        /// Returns true only when the dialog result is true; a null result counts as not confirmed.
        /// </summary>
        private bool OpenDemDes(VoyageVM voyageVM, WindowPosition windowPosition)
        {
            DemDesDialog dialog = null;
            dialog = new DemDesDialog(
                (VoyageCargoSection)voyageVM.VoyageSheet.Cargo.Clone(),
                (VoyagePortSection)voyageVM.VoyageSheet.Ports.Clone(),
                windowPosition);
            if (dialog != null)
            {
                // The callback captures the parameter, so if it has already run when the result is
                // checked, the binding below gets the window's current voyage rather than the one
                // passed in.
                DialogExtension.SubscribeDisposed(dialog, () => voyageVM = ((IWindowWithVoyage)this).ViewModel.Voyage);
                dialog.ShowTopMost();
                // Only a true result writes back; because the dialog held clones, false or null
                // leaves the live cargo and port sections untouched.
                if (dialog.DialogResult == true)
                    new DemDesPortBinding { voyageVM = voyageVM, dialog = dialog }.ApplyDemDesPortSection();
                return dialog.DialogResult == true;
            }
            return false;
        }

        #region Event

        /// <summary>
        /// An empty selection or a selected item of another type fails the pattern match, and the
        /// click then does nothing.
        /// </summary>
        private void UcVoyage_BunkerExpenseDetailClick(object sender, EventArgs e)
        {
            if (viewModel.SelectedItem is VoyageVM voyageVM)
            {
                OpenBunkerExpense(voyageVM, ucVoyage.GetWindowPosition());
            }
        }

        private bool OpenBunkerExpense(VoyageVM voyageVM, WindowPosition windowPosition)
        {
            // Unlike the other dialogs, this one receives voyageVM.Voyage directly rather than a
            // Clone() result, along with the dirty state read at the moment of opening, and no
            // apply step follows OK.
            var dialog = new BunkerExpenseDialog(windowPosition, voyageVM.Voyage, voyageVM.IsDirtyVoyage());
            dialog.ShowTopMost();
            return dialog.DialogResult == true;
        }

        private void UcVoyage_CevClick(object sender, EventArgs e)
        {
            if (viewModel.SelectedItem is VoyageVM voyageVM)
            {
                OpenCev(voyageVM, ucVoyage.GetWindowPosition());
            }
        }

        /// <summary>
        /// The emissions window works on a cloned voyage sheet, so the sheet held by voyageVM is
        /// unchanged until OK applies the CEV to it.
        /// </summary>
        private bool OpenCev(VoyageVM voyageVM, WindowPosition windowPosition)
        {
            CevWindow dialog = null;
            dialog = new CevWindow((VoyageSheet)voyageVM.VoyageSheet.Clone(), windowPosition, false);
            // Assigning the window's voyage to the parameter on close has no effect outside this
            // method.
            dialog.DisposeOnClosed(window => voyageVM = ((IWindowWithVoyage)this).ViewModel.Voyage);
            dialog.ShowTopMost();
            if (dialog.DialogResult == true)
                new CevBinding { voyageVM = voyageVM, CevWindow = dialog }.ApplyCev();
            return dialog.DialogResult == true;
        }

        private void UcVoyage_BallastBonusClick(object sender, EventArgs e)
        {
            if (viewModel.SelectedItem is VoyageVM voyageVM)
            {
                OpenBallastBonus(voyageVM, ucVoyage.GetWindowPosition());
            }
        }

        private bool OpenBallastBonus(VoyageVM voyageVM, WindowPosition windowPosition)
        {
            // The dialog edits a copy; the bonus reaches the sheet on OK.
            var voyageVoyageBallastBonus = (Types.BallastBonus)voyageVM.VoyageSheet.BallastBonus.Clone();
            // A vessel without ballast speed passes null rather than zero.
            double? ballastSpeed = voyageVM.VoyageSheet.VesselSection?.VesselSpeeds.Count > 0 ? voyageVM.VoyageSheet.VesselSection.VesselSpeeds[0].BallastSpeed : (double?)null;
            
            BallastBonusDialog dialog = null;
            // ballastSpeed is null in two cases: a null VesselSection makes the lifted comparison
            // null > 0 false, and an empty speed list fails Count > 0. Otherwise only the first
            // entry's BallastSpeed is used, so entries of 13.5 and 12 give 13.5.
            dialog = new BallastBonusDialog(voyageVoyageBallastBonus, ballastSpeed, true, windowPosition);
            dialog.DisposeOnClosed(_ => voyageVM = ((IWindowWithVoyage)this).ViewModel.Voyage);
            dialog.ShowTopMost();
            // On OK the binding writes the bonus to the voyage; on any other result the cloned
            // bonus is simply dropped.
            if (dialog.DialogResult == true)
                new BallastBonusBinding { voyageVM = voyageVM, dialog = dialog }.ApplyBallastBonus();
            return dialog.DialogResult == true;
        }

        #endregion

        private void UcVoyage_CBaseClick(object sender, EventArgs e)
        {
            if (viewModel.SelectedItem is VoyageVM voyageVM)
            {
                // The C-base calculator is refused until ports and cargo are in sync; the user is
                // shown the sync message and no window opens.
                if (!voyageVM.IsCargoSynched)
                {
                    ShowInformation(Jaldevo.Tramper.Resources.Strings.SyncPortCargo);
                    return;
                }
                OpenCBaseCalculator(voyageVM, ucVoyage.GetWindowPosition());
            }
        }

        private bool OpenCBaseCalculator(VoyageVM voyageVM, WindowPosition windowPosition)
        {
            // Both the sheet and the vessel data are cloned, and a voyage with no vessel data
            // passes null through the ?. call. Nothing from the calculator is applied back here,
            // so the return value only reports whether the user confirmed.
            VoyageSheet voyageSheet = (VoyageSheet)voyageVM.VoyageSheet.Clone();
            VesselData vesselData = voyageVM.VesselData;
            CBaseCalculatorWindow dialog = new CBaseCalculatorWindow(
                voyageSheet, 
                (VesselData)vesselData?.Clone(),
                windowPosition);
            dialog.ShowTopMost();
            return dialog.DialogResult == true;
        }

        private void UcVoyage_AddCommClick(object sender, EventArgs e)
        {
            if (viewModel.SelectedItem is VoyageVM voyageVM)
            {
                OpenAddcomm(voyageVM, ucVoyage.GetWindowPosition());
            }
        }

        private bool OpenAddcomm(VoyageVM voyageVM, WindowPosition windowPosition)
        {
            CommissionWindow dialog = null;
            // Add-comm, liner term and freight tax share CommissionWindow and differ in the
            // CommissionType passed. Here the last argument is always null, where OpenLinerTerm
            // can pass a cargo index.
            dialog = new CommissionWindow(windowPosition, CommissionType.Addcomm,
                (VoyageCargoSection)voyageVM.VoyageSheet.Cargo.Clone(), 
                (VoyagePortSection)voyageVM.VoyageSheet.Ports.Clone(), null);
            dialog.DisposeOnClosed(_ => voyageVM = ((IWindowWithVoyage)this).ViewModel.Voyage);
            dialog.ShowTopMost();
            if (dialog.DialogResult == true)
                new AddCommState2 { voyageVM = voyageVM, window = dialog }.ApplyCommissionSections();
            return dialog.DialogResult == true;
        }

        private void UcVoyage_BrokerageClick(object sender, EventArgs e)
        {
            if (viewModel.SelectedItem is VoyageVM voyageVM)
            {
                OpenBrokerage(voyageVM, ucVoyage.GetWindowPosition());
            }
        }

        private bool OpenBrokerage(VoyageVM voyageVM, WindowPosition windowPosition)
        {
            VoyageCargoReletBrokerageWindow dialog = null;
            // The window is built under the waiting indicator because construction may be slow.
            // It works on copies of the cargo and port sections.
            dialog = ldDecorator.ShowWaiting(() => new VoyageCargoReletBrokerageWindow(windowPosition,
                (VoyageCargoSection)voyageVM.VoyageSheet.Cargo.Clone(),
                (VoyagePortSection)voyageVM.VoyageSheet.Ports.Clone()));
            dialog.DisposeOnClosed(_ => voyageVM = ((IWindowWithVoyage)this).ViewModel.Voyage);
            dialog.ShowTopMost();
            // OK hands the window to BrokerageState3, whose ApplyBrokerageSections does the
            // write-back; until then the live cargo and port sections are unchanged.
            if (dialog.DialogResult == true)
                new BrokerageState3 { voyageVM = voyageVM, window = dialog }.ApplyBrokerageSections();
            return dialog.DialogResult == true;
        }

        private void UcVoyage_LinerTermClick(object sender, EventArgs e)
        {
            if (viewModel.SelectedItem is VoyageVM voyageVM)
            {
                OpenLinerTerm(voyageVM, ucVoyage.GetWindowPosition());
            }
        }

        /// <summary>
        /// cargoIndex defaults to null, and the toolbar handler relies on that default; any value
        /// is passed straight through to the window.
        /// </summary>
        private bool OpenLinerTerm(VoyageVM voyageVM, WindowPosition windowPosition, int? cargoIndex = null)
        {
            CommissionWindow dialog = null;
            dialog = new CommissionWindow(windowPosition, CommissionType.LinerTerm,
                (VoyageCargoSection)voyageVM.VoyageSheet.Cargo.Clone(),
                (VoyagePortSection)voyageVM.VoyageSheet.Ports.Clone(), cargoIndex);
            dialog.DisposeOnClosed(_ => voyageVM = ((IWindowWithVoyage)this).ViewModel.Voyage);
            dialog.ShowTopMost();            
            if (dialog.DialogResult == true)
                new CommissionCargoBinding { voyageVM = voyageVM, window = dialog }.ApplyCommissionCargoSection();
            return dialog.DialogResult == true;
        }

        private void UcVoyage_FreightTaxClick(object sender, EventArgs e)
        {
            if (viewModel.SelectedItem is VoyageVM voyageVM)
            {
                OpenFreightTax(voyageVM, ucVoyage.GetWindowPosition());
            }
        }

        private bool OpenFreightTax(VoyageVM voyageVM, WindowPosition windowPosition)
        {
            CommissionWindow dialog = null;
            // Freight tax passes null for the cargo index, like add-comm, but applies its result
            // through CommissionCargoOnlyBinding.
            dialog = new CommissionWindow(
                windowPosition, 
                CommissionType.Freight,
                (VoyageCargoSection)voyageVM.VoyageSheet.Cargo.Clone(), 
                (VoyagePortSection)voyageVM.VoyageSheet.Ports.Clone(), 
                null);
            dialog.DisposeOnClosed(_ => voyageVM = ((IWindowWithVoyage)this).ViewModel.Voyage);
            dialog.ShowTopMost();
            // The result goes through CommissionCargoOnlyBinding, a different class from the one
            // liner terms use.
            if (dialog.DialogResult == true)
                new CommissionCargoOnlyBinding { voyageVM = voyageVM, window = dialog }.ApplyCommissionCargoOnly();
            return dialog.DialogResult == true;
        }

        private void UcVoyage_SyncPortCargoClick(object sender, EventArgs e)
        {
            if (viewModel.SelectedItem is VoyageVM voyageVM)
            {
                // This dialog is centered on the owner window instead of being placed at the
                // voyage control like most handlers here.
                OpenLdCargo(voyageVM, GetWindowPosition(WindowStartupLocation.CenterOwner));
            }
        }

        private bool OpenLdCargo(VoyageVM voyageVM, WindowPosition windowPosition)
        {
            var cargoSection = (VoyageCargoSection)voyageVM.VoyageSheet.Cargo.Clone();
            var portSection = (VoyagePortSection)voyageVM.VoyageSheet.Ports.Clone();
            var portItem = voyageVM.GetPort();
            // The dialog gets cloned sections plus the port item from GetPort(), which is not
            // cloned here. With no apply step, this method copies nothing back from the clones.
            var dialog = new LoadingDischargingCargoDialog(cargoSection, portSection, portItem, windowPosition);
            dialog.ShowTopMost();
            return dialog.DialogResult == true;
        }

        private void UcVoyage_PortChargeClick(object sender, EventArgs e)
        {
            if (viewModel.SelectedItem is VoyageVM voyageVM)
            {
                // Passes the voyage's current CargoIndex, while the total handler below passes
                // null; both pass false as the last argument.
                OpenPortCharge(voyageVM, GetWindowPosition(WindowStartupLocation.CenterOwner), voyageVM.CargoIndex, false);
            }
        }

        private void UcVoyage_TotalPortChargeClick(object sender, EventArgs e)
        {
            if (viewModel.SelectedItem is VoyageVM voyageVM)
            {
                // default(int?) is null, the value the per-cargo handler replaces with CargoIndex.
                // This one is also positioned at the voyage control rather than centered on the
                // owner.
                OpenPortCharge(voyageVM, ucVoyage.GetWindowPosition(), default(int?), false);
            }
        }
    }
}
