/*
 * Handlers for the voyage control's tool buttons, each opening a dialog or window for the voyage
 * in this workbook window. Most handlers first check that the current view model is a VoyageVM and
 * do nothing otherwise; they then get a position from ucVoyage and pass it to the dialog. Dialogs
 * get Clone() results of the sheet, workbook or item, apart from the routing-point list, which
 * gets the sheet itself. Each dialog's close work is queued through DelayAction, and the
 * ClosedNormal callback writes results back to the VoyageVM. The Open* helpers return whether the
 * dialog reports it was saved.
 */
using System;
using System.Linq;
using System.Windows;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Controls.Operation;
using Jaldevo.Tramper.Dialogs;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Voyage;
using Jaldevo.Tramper.ViewModel;
using Jaldevo.Tramper.ViewModel.Operation;
using Jaldevo.Tramper.Windows.Bunker;
using Jaldevo.Tramper.Windows.PortSof;

namespace Jaldevo.Tramper.Windows.Operation
{
    public partial class WorkbookWindow : IWorkbookWindow
    {
        #region Event Handlers

        /// <summary>
        /// Splits cargo discharging. The last item of DischargingPortItems is cloned into the
        /// dialog. The height argument grows by 45 per item, so three items give 135.
        /// </summary>
        private void UcVoyage_CargoDischargingPortDividing(object sender, EventArgs e)
        {
            var voyageVM = viewModel.ViewModel as VoyageVM;
            if (voyageVM == null)
            {
                return;
            }

            int portItemCount = voyageVM.Voyage.Cargo.DischargingPortItems.Count;
            var item = voyageVM.Voyage.Cargo.DischargingPortItems[portItemCount - 1];
            WindowPosition position = ucVoyage.CalculatePositionWithMaxHeight(162, 45 * portItemCount);

            var divideDischargingDialog = new DivideDischargingPortDialog((VoyageCargoItem)item.Clone(), position);
            divideDischargingDialog.DelayAction(() =>
            {
                // After a normal close, the bunker stock tooltip is refreshed, since the split
                // discharging ports can change it.
                divideDischargingDialog.ClosedNormal(
                    ()=> { voyageVM.ChangeBunkerStockTooltipProperties();});
            });
        }

        private void UcVoyage_BunkerSimulatorClick(object sender, EventArgs e)
        {
            // Uses a direct cast rather than the pattern check the other handlers use, so the view
            // model is expected to be a VoyageVM here.
            ShowBunkerSimulator((VoyageVM)viewModel.ViewModel);
        }

        /// <summary>
        /// Opens the bunker simulator only when at least two port items have a Port set and the
        /// voyage is loaded. Otherwise it shows an alert and returns, and the two checks are made
        /// in that order.
        /// </summary>
        private void ShowBunkerSimulator(VoyageVM voyageVM, bool showEmission = false)
        {
            if (voyageVM.Voyage.PortItems.Count(item => item.Port != null) < 2)
            {
                this.Alert(Messages.Tramper_LackVoyagePort2);
                return;
            }

            if (!voyageVM.Status.Loaded)
            {
                this.Alert(Messages.Operation_Workbook_Bunker_Save);
                return;
            }

            VoyageSheet sheet = (VoyageSheet)voyageVM.Voyage.Sheet.Clone();
            OperationWorkbook workbook = (OperationWorkbook)viewModel.Workbook.Clone();
            // The window is built through ShowWaiting. It gets cloned sheet and workbook copies
            // and the live VoyageVM.
            VoyageBunkerSimulatorWindow bunkerSimulator = this.ShowWaiting<VoyageBunkerSimulatorWindow>(() => new VoyageBunkerSimulatorWindow(voyageVM, WorkbookMessageType.Workbook, sheet, workbook, false));

            // Callers pass showEmission to open the simulator on its emission tab instead of its
            // default one.
            if (showEmission)
            {
                bunkerSimulator.ShowEmissionTab();
            }

            bunkerSimulator.DelayAction(() =>
            {
                // On a normal close, only the simulator's bunker consumption option is copied back
                // into the voyage's bunker stock view model.
                bunkerSimulator.ClosedNormal(() => { voyageVM.Bunker.BunkerStockVM.SimulatorBunkerConsumptionOption = bunkerSimulator.bunkerSimulatorResult.bunkerSimulatorVM.BunkerConsumptionOption; });
            });
        }

        private void UcVoyage_OthersClick(object sender, EventArgs e)
        {
            if (viewModel.ViewModel is VoyageVM voyageVM)
            {
                // Others uses the max-height position, while the consumption-option buttons below
                // use the plain CalculatePosition.
                OpenOthers(voyageVM, ucVoyage.CalculatePositionWithMaxHeight());
            }
        }

        private void UcVoyage_PortConsumptionOptionClick(object sender, EventArgs e)
        {
            if (viewModel.ViewModel is VoyageVM voyageVM)
            {
                OpenPortConsumptionOption(voyageVM, ucVoyage.CalculatePosition());
            }
        }

        private void UcVoyage_SpeedConsumptionOptionClick(object sender, EventArgs e)
        {
            if (viewModel.ViewModel is VoyageVM voyageVM)
            {
                OpenSpeedConsumptionOption(voyageVM, ucVoyage.CalculatePosition());
            }
        }

        private void UcVoyage_ToDistanceClick(object sender, EventArgs e)
        {
            OpenPortDistance();
        }

        private void UcVoyage_BunkerInfoClick(object sender, EventArgs e)
        {
            ShowPortBunkerInfo();
        }

        private void UcVoyage_PortRoutingPointClick(object sender, EventArgs e)
        {
            if (viewModel.ViewModel is VoyageVM voyageVM)
            {
                OpenRoutingPointList(voyageVM, ucVoyage.CalculatePositionWithMaxHeight());
            }
        }

        /// <summary>
        /// Edits a clone of the sheet's Others data. ApplyOthers puts the result back into the
        /// voyage when the dialog closes normally.
        /// </summary>
        private bool OpenOthers(VoyageVM voyageVM, WindowPosition windowPosition)
        {
            var dialog = new OthersDialog((OtherData)voyageVM.Voyage.Sheet.Others.Clone(), windowPosition, true);
            dialog.DelayAction(() => { dialog.ClosedNormal(() => ApplyOthers(voyageVM, dialog)); });

            bool? isSave = dialog.IsSaved();
            
            // A null IsSaved result counts as not saved, so only an explicit true returns true.
            return isSave == true && isSave != null;
        }

        private bool OpenPortConsumptionOption(VoyageVM voyageVM, WindowPosition windowPosition)
        {
            // Picks the first port item whose laden condition equals GetN2Condition(). Its port
            // name and to-port consumption options are handed to the dialog.
            VoyagePortItem item = voyageVM.Voyage.PortItems.FirstOrDefault(_item => _item.IsLadenCondition == voyageVM.GetN2Condition());

            // The last argument is the negation of IsN2ExceptionMessage(). The speed dialog below
            // receives the value without negation.
            var dialog = new VoyageLadenOrBallastConsumptionWindow(item.Port.ToString(), item.ToPortConsumptionOption, item.ToPortConsumptionOptionMix,  windowPosition, !voyageVM.IsN2ExceptionMessage()); 

            dialog.DelayAction(() => { dialog.ClosedNormal(); });

            bool? isSave = dialog.IsSaved();

            return isSave == true;
        }

        private bool OpenSpeedConsumptionOption(VoyageVM voyageVM, WindowPosition windowPosition)
        {
            VoyagePortItem item =voyageVM.Voyage.PortItems.FirstOrDefault(_item => _item.IsLadenCondition == voyageVM.GetN2Condition());      
            // The start port is the first item with the opposite laden condition. When there is
            // none, startPort stays null and the dialog gets null.
            VoyagePortItem startPortItem = voyageVM.Voyage.PortItems.FirstOrDefault(_item => _item.IsLadenCondition == !voyageVM.GetN2Condition());          
            string startPort = null;

            if (startPortItem != null)
            {
               var temp = startPortItem.ToPort().ToString();
                startPort = temp; 
            }

            var dialog = new SpeedConsumptionOptionWindow(item.ToConsumption, (VesselSection)voyageVM.Voyage.Sheet.VesselSection.Clone(),
                windowPosition, startPort, item.Port.ToString(), voyageVM.IsN2ExceptionMessage());

            dialog.DelayAction(() => { dialog.ClosedNormal(); });

            bool? isSave = dialog.IsSaved();

            return isSave == true;
        }

        private bool OpenRoutingPointList(VoyageVM voyageVM, WindowPosition windowPosition)
        {
            VoyagePortItem portItem = voyageVM.Voyage.PortItems.FirstOrDefault(item => item.IsLadenCondition == voyageVM.GetN2Condition());
            // Unlike the other dialogs, this one receives the live sheet rather than a clone. It
            // is keyed by the matched port item's SyncId.
            var dialog = new RoutingPointListDialog(voyageVM.Voyage.Sheet, portItem.SyncId, windowPosition, !voyageVM.IsN2ExceptionMessage());

            dialog.DelayAction(() => { dialog.ClosedNormal(); });

            bool? isSave = dialog.IsSaved();

            return isSave == true;
        }

        private bool OpenPortSof(VoyageVM voyageVM, WindowPosition windowPosition, string portItemId = null)
        {
            var portSofWindow = new PortSofWindow(windowPosition, (VoyageSheet)voyageVM.Voyage.Sheet.Clone(), (OperationWorkbook)viewModel.Workbook.Clone(), portItemId,
                voyageVM.IsN2ExceptionMessage());
            // A saved SOF goes into the sheet, and the workbook is told the sheet changed (it has changes to save).
            portSofWindow.DelayAction(()=> { portSofWindow.ClosedNormal(); if (portSofWindow.IsSaved || portSofWindow.DialogResult == true) { Jaldevo.Tramper.ViewModel.PortSof.PortSofListVM.CopySof(portSofWindow.PortSection, voyageVM.Voyage.Sheet.PortSection); voyageVM.RaiseSheetUpdated(); } });

            bool? isSave = portSofWindow.IsSaved();

            // Returns true when the SOF window reports saved or is still shown, not only on save.
            return isSave == true || portSofWindow.IsShown();
        }

        private void UcVoyage_HireClick(object sender, EventArgs e)
        {
            if (viewModel.ViewModel is VoyageVM voyageVM)
            {
                ShowHire(voyageVM, ucVoyage.CalculatePosition());
            }
        }

        private void ShowHire(VoyageVM voyageVM, WindowPosition windowPosition)
        {
            // Hire edits a cloned sheet; its hire is taken into the sheet when the window closes with OK.
            var hireWindow = new Hire.VoyageHireWindow(windowPosition, (VoyageSheet)voyageVM.Voyage.Sheet.Clone(), WorkbookType.Voyage);
            // ApplyHire runs only on a normal close.
            hireWindow.DelayAction(() => { hireWindow.ClosedNormal(() => ApplyHire(voyageVM, hireWindow)); });
        }

        private void UcVoyage_EmissionClick(object sender, EventArgs e)
        {
            if (viewModel.ViewModel is VoyageVM voyageVM)
            {
                // Emission opens with the max-height position, the same as Others and the
                // routing-point list.
                ShowEmission(voyageVM, ucVoyage.CalculatePositionWithMaxHeight());
            }
        }

        #endregion
    }
}
