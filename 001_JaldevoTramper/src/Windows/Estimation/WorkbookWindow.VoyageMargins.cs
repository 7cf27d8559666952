/*
 * Opens the dialogs behind the voyage panel's buttons and folds each confirmed result back into
 * the current voyage view model. Every click handler works only when the workbook's data context
 * is a VoyageVM, picks a screen position, and passes both to a Show or Open method. Each dialog
 * subscribes to Closed before ShowDialog. Its close handler applies the dialog's data through a
 * small binding object, usually only when DialogResult is true. The margin dialogs and the Others
 * dialog edit clones, so a cancel leaves the voyage untouched.
 */
using DevExpress.Xpf.LayoutControl;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Controls.Estimation;
using Jaldevo.Tramper.Dialogs;
using Jaldevo.Tramper.Dialogs.Balancing;
using Jaldevo.Tramper.Dialogs.Vessel;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Voyage;
using Jaldevo.Tramper.ViewModel.Estimation;
using Jaldevo.Tramper.Windows.Bunker;
using Jaldevo.Tramper.Windows.Vessel;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Media;

namespace Jaldevo.Tramper.Windows.Estimation
{
    public partial class WorkbookWindow : BaseWindow, IWorkbookWindow
    {
        #region Voyage
        private void UcVoyage_CanalPortClick(object sender, EventArgs e)
        {
            // Any other data context makes the click do nothing.
            if (viewModel.DataContext is VoyageVM voyageVM)
            {
                ShowCanalPortWindow(voyageVM, GetWindowPosition(ucVoyage, ucVoyage.CanalPortRelativePoint.X, ucVoyage.CanalPortRelativePoint.Y), ucVoyage.SelectedPortIndex, true);
            }
        }

        /// <summary>
        /// Builds the port charge window behind the ldDecorator waiting indicator and returns true
        /// only when the user confirmed it. The section is applied from the Closed handler, not by
        /// the caller.
        /// </summary>
        private bool OpenPortCharge(VoyageVM voyageVM, WindowPosition windowPosition, int? portIndex = null, bool showCanalTollCalculator = false)
        {
            PortChargeWindow portCharge = ldDecorator.ShowWaiting<PortChargeWindow>(() =>
            {
                // A voyage without loaded vessel data falls back to the vessel of the voyage's
                // vessel section, so the port charge window always receives vessel data.
                VesselData vesselData = voyageVM.VesselData;
                if (vesselData == null)
                    vesselData = voyageVM.VoyageData.VesselSection;

                // A null portIndex is passed through as is, and editing is allowed only when the
                // voyage is not read-only.
                return PortChargeWindow.Load(voyageVM.VoyageSheet.PortSection, portIndex, showCanalTollCalculator, vesselData, !voyageVM.IsReadOnly, windowPosition);
            });
            // The handler must be attached before ShowDialog, which blocks until the window has
            // closed; attaching it afterwards would miss the event.
            portCharge.Closed += delegate
            {
                // DialogResult is a nullable bool, so a cancel or a window closed from its frame
                // leaves the port section as it was.
                if (portCharge.DialogResult == true)
                    new PortChargeBinding { voyageVM = voyageVM, portCharge = portCharge }.ApplyPortChargeSection();
            };
            return portCharge.ShowDialog() == true;
        }
        #endregion

        #region Balancing

        #region Sea Margin
        private void UcVoyage_SeaMarginClick(object sender, EventArgs e)
        {
            if (viewModel.DataContext is VoyageVM voyageVM)
            {
                // The margin dialogs open centred on this window's screen rather than next to the
                // clicked control.
                ShowSeaMargin(voyageVM, WindowExtension.GetWindowPosition(this, WindowStartupLocation.CenterScreen));
            }
        }

        private void ShowSeaMargin(VoyageVM voyageVM, WindowPosition windowPosition)
        {
            // The three margin dialogs share one window class and differ only in the period type
            // passed here.
            // The window gets a copy of the voyage sheet, so edits made in the dialog do not reach
            // the view model's sheet directly.
            var window = Jaldevo.Tramper.Windows.Margin.SeaMarginWindow.Load(windowPosition, (VoyageSheet)voyageVM.VoyageSheet.CloneProperties(), !voyageVM.IsReadOnly);

            window.Closed += delegate
            {
                // OK takes the copy's ports into the sheet before it is worked out again.
                if (window.DialogResult == true)
                    new SeaMarginBinding { voyageVM = voyageVM, window = window }.ApplySeaMarginSection();
                // Recalculation runs on every close, whether the dialog was confirmed or
                // cancelled.
                viewModel.Calculate();
            };
            window.ShowDialog();
        }
        #endregion

        #region Idle Margin
        private void UcVoyage_IdleMarginClick(object sender, EventArgs e)
        {
            if (viewModel.DataContext is VoyageVM voyageVM)
            {
                ShowIdleMargin(voyageVM, WindowExtension.GetWindowPosition(this, WindowStartupLocation.CenterScreen));
            }
        }

        private void ShowIdleMargin(VoyageVM voyageVM, WindowPosition windowPosition)
        {
            // Same pattern as the sea margin dialog: the window edits a cloned sheet, and editing
            // is allowed only if the voyage is not read-only.
            var window = Jaldevo.Tramper.Windows.Margin.IdleMarginWindow.Load(windowPosition, (VoyageSheet)voyageVM.VoyageSheet.CloneProperties(), !voyageVM.IsReadOnly);

            window.Closed += delegate
            {
                // OK takes the copy's ports into the sheet before it is worked out again.
                if (window.DialogResult == true)
                    new IdleMarginBinding { voyageVM = voyageVM, window = window }.ApplyIdleMarginSection();
                // As with the sea margin, the view model is recalculated even after a cancel.
                viewModel.Calculate();
            };
            window.ShowDialog();
        }
        #endregion

        #region Work Margin
        private void UcVoyage_WorkMarginClick(object sender, EventArgs e)
        {
            if (viewModel.DataContext is VoyageVM voyageVM)
            {
                ShowWorkMargin(voyageVM, WindowExtension.GetWindowPosition(this, WindowStartupLocation.CenterScreen));
            }
        }

        private void ShowWorkMargin(VoyageVM voyageVM, WindowPosition windowPosition)
        {
            // Work margin follows the same clone, apply-on-OK and recalculate sequence as the
            // other two margin dialogs.
            var window = Jaldevo.Tramper.Windows.Margin.WorkMarginWindow.Load(windowPosition, (VoyageSheet)voyageVM.VoyageSheet.CloneProperties(), !voyageVM.IsReadOnly);

            window.Closed += delegate
            {
                // OK takes the copy's ports into the sheet before it is worked out again.
                if (window.DialogResult == true)
                    new WorkMarginBinding { voyageVM = voyageVM, window = window }.ApplyWorkMarginSection();
                viewModel.Calculate();
            };
            window.ShowDialog();
        }
        #endregion
        #endregion

        private void UcVoyage_RemarkClick(object sender, EventArgs e)
        {
            // Opens the remark popup directly, without checking the data context.
            ouDecorator.IsOpen = true;
        }

        private void UcVoyage_CargoLinerTermClick(object sender, EventArgs e)
        {
            if (viewModel.DataContext is VoyageVM voyageVM)
            {
                // The anchor is the right edge of the border, so with a Width of 200 and a
                // relative X of 10 the offset is 210. LeftUp is used, and the window-size check is
                // turned off.
                ShowCargoLinerTermWindow(voyageVM, GetWindowPosition(ucVoyage.CargoLinerTermBorder, ucVoyage.CargoLinerTermBorder.Width + ucVoyage.CargoLinerTermRelativePoint.X, ucVoyage.CargoLinerTermRelativePoint.Y, WindowPositionType.LeftUp, false), ucVoyage.SelectedCargoIndex);
            }
        }

        /// <summary>
        /// When checkWindowScale is set and this window has shrunk to at most 1 pixel in either
        /// dimension, the dialog is centred on screen. Otherwise the point is converted into an
        /// offset relative to this window and placed by positionType, which defaults to LeftDown.
        /// </summary>
        private WindowPosition GetWindowPosition(Visual visual, double relativePointX, double relativePointY, WindowPositionType positionType = WindowPositionType.LeftDown, bool checkWindowScale = true)
        {
            if (checkWindowScale && (ActualWidth <= 1 || ActualHeight <= 1))
                return WindowExtension.GetWindowPosition(this, WindowStartupLocation.CenterScreen);
            else
                return WindowExtension.GetWindowPosition(this, WindowExtension.GetRelativeOffset(this, visual, relativePointX, relativePointY), positionType);
        }

        #region Bunker Simulator
        private void UcVoyage_BunkerSimulatorClick(object sender, EventArgs e)
        {
            ShowBunkerSimulator((VoyageVM)viewModel.DataContext);
        }
        /// <summary>
        /// Runs three checks in order, and each one shows a message and returns before any window
        /// is built. The first failing check wins, so a missing fuel type is reported even if the
        /// vessel data is also missing.
        /// </summary>
        void ShowBunkerSimulator(VoyageVM voyageVM, bool showEmission = false)
        {
            if (string.IsNullOrEmpty(voyageVM.VoyageData.FuelType))
            {
                this.ShowSimpleMessageBox("Fuel type of vessel is not set." + Environment.NewLine + "Please check fuel type of vessel.");
                return;
            }
            else if (voyageVM.VoyageData.Itinerary.PortList.Count(item => item.SpeedDataFOCList != null) < 2)
            {
                this.ShowSimpleMessageBox(StringTable2.StringResolver(63594));
                return;
            }
            else if (voyageVM.VoyageData.VesselData is null)
            {
                this.ShowSimpleMessageBox(StringTable2.StringResolver(63627));
                return;
            }

            // Here the waiting indicator belongs to this window, not to ldDecorator. The simulator
            // is positioned from this window's current size.
            var bunkerSimulator = this.ShowWaiting<VoyageBunkerSimulatorWindow>(() =>
            {
                return new VoyageBunkerSimulatorWindow(voyageVM.VoyageSheet, voyageVM.VoyageData.VesselData, WindowExtension.GetRelativeWindowPosition(this, this.ActualWidth, this.ActualHeight));
            });
            // By default the simulator opens on its first tab.
            if (showEmission)
                bunkerSimulator.ShowEmissionTab();

            // Nothing is applied on cancel. On OK the data is bound into the view model first, and
            // only then is the voyage panel refocused.
            bunkerSimulator.Closed += delegate
            {
                if (bunkerSimulator.DialogResult == true)
                {
                    new BunkerSimulatorBinding { voyageVM = voyageVM, bunkerSimulator = bunkerSimulator }.ApplyBunkerSimulatorData();
                    // The simulator worked on a copy: the sections show the vessel section taken from it.
                    ucVoyage.Focus(voyageVM);
                }
            };
            bunkerSimulator.ShowDialog();
        }
        #endregion

        #region Others
        private void UcVoyage_OthersClick(object sender, EventArgs e)
        {
            if (viewModel.DataContext is VoyageVM voyageVM)
            {
                // Places the dialog at the right edge of UcOthers and half its height down; a
                // panel 80 high gives a Y offset of 40.
                ShowOthersWindow(voyageVM, GetWindowPosition(ucVoyage.UcOthers, ucVoyage.UcOthers.ActualWidth, ucVoyage.UcOthers.ActualHeight / 2));
            }
        }

        private bool OpenOthers(VoyageVM voyageVM, WindowPosition windowPosition)
        {
            // The dialog edits a clone of the Others data, so a cancel cannot change the voyage.
            // Only the OK path copies the result back.
            OthersDialog dialog = new OthersDialog((OtherData)voyageVM.VoyageData.Others.Clone(), windowPosition, true);
            dialog.Closed += delegate
            {
                if (dialog.DialogResult == true)
                    new OtherDataBinding { voyageVM = voyageVM, dialog = dialog }.ApplyOtherData();
            };
            return dialog.ShowDialog() == true;
        }
        #endregion

        #region Modify Vessel
        private void UcVoyage_EditVesselClick(object sender, EventArgs e)
        {
            if (viewModel.DataContext is VoyageVM voyageVM)
            {
                // A vessel with a master id is modified; one without is added as a new vessel.
                if (voyageVM.VesselMasterId != null)
                    ShowModifyVesselWindow(voyageVM);
                else
                    ShowAddVesselWindow(voyageVM);
            }
        }

        private bool OpenModifyVessel(VoyageVM voyageVM)
        {
            VesselDialog dialog = CreateVesselDialog(voyageVM.VesselData);
            dialog.Closed += delegate
            {
                // The close handler passes the dialog to ApplyAddVessel without checking
                // DialogResult here.
                ApplyAddVessel(voyageVM, dialog);
            };
            return dialog.ShowDialog() == true;
        }
        #endregion
        #region Selected Vessel
        private void UcVoyage_VesselDetailClick(object sender, EventArgs e)
        {
            if (viewModel.DataContext is VoyageVM voyageVM)
            {
                // The order matters: a non-null AddChargeList shows the detail window even when a
                // master id exists. The add dialog is the last fallback.
                if (voyageVM.VoyageData.AddChargeList != null)
                {
                    ShowVesselDetailWindow(voyageVM);
                }
                else if (voyageVM.VesselMasterId != null)
                {
                    ShowModifyVesselWindow(voyageVM);
                }
                else
                {
                    ShowAddVesselWindow(voyageVM);
                }
            }
        }

        private bool OpenContractVessel(VoyageVM voyageVM)
        {
            var dialog = CreateVesselDialog(voyageVM.VesselData);
            // The close handler does nothing, so the bool returned is the only trace of the user's
            // choice.
            dialog.Closed += delegate
            {
            };
            return dialog.ShowDialog() == true;
        }
        #endregion

        private void UcVoyage_VesselListClick(object sender, EventArgs e)
        {
            if (viewModel.DataContext is VoyageVM voyageVM)
            {
                ShowVesselListWindow(voyageVM, WindowExtension.GetWindowPosition(this, WindowStartupLocation.CenterScreen));
            }
        }

        private bool OpenVesselList(VoyageVM voyageVM, WindowPosition windowPosition)
        {
            // The state object carries the view model and the position into the window factory run
            // by ShowWaiting. Later it also carries the window into ApplyVesselSelection.
            var state = new VesselListState { voyageVM = voyageVM, windowPosition = windowPosition };
            VesselListWindow vesselList = ldDecorator.ShowWaiting<VesselListWindow>(state.CreateVesselListWindow);
            // The window exists only once ShowWaiting returns, so it is stored on the state
            // afterwards. It must be stored before the dialog can close and the handler reads it.
            state.vesselList = vesselList;
            // The vessel picked in the list goes into the sheet's vessel section.
            vesselList.Closed += delegate
            {
                if (vesselList.DialogResult == true)
                    state.ApplyVesselSelection();
            };
            return vesselList.ShowDialog() == true;
        }

        private void UcVoyage_AddVesselClick(object sender, EventArgs e)
        {
            if (viewModel.DataContext is VoyageVM voyageVM)
            {
                // Always opens the add dialog, even when the voyage already has a master vessel
                // id.
                ShowAddVesselWindow(voyageVM);
            }
        }
    }
}
