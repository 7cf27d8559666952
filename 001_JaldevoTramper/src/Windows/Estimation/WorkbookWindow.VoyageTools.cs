/*
 * These handlers open the voyage tool windows and dialogs for the voyage folder selected in the
 * workbook. Each one builds the window from the voyage sheet, mostly from clones, and hooks Closed
 * to a matching Apply method with the voyage and the window. Only after that does it call
 * ShowDialog. Any change reaches the live voyage through that Apply call, which runs while the
 * window closes. The Open methods return true only when ShowDialog returns true, so both a false
 * and a null result give false.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Jaldevo.App.Windows;
using Jaldevo.App.ViewModel;
using Jaldevo.Tramper.Controls.Estimation;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Voyage;
using Jaldevo.Tramper.ViewModel.Estimation;
using Jaldevo.Tramper.ViewModel.Portal;

namespace Jaldevo.Tramper.Windows.Estimation
{
    /// <summary>
    /// WorkbookWindow.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class WorkbookWindow : BaseWindow, IWorkbookWindow, IPortalListItemWindow
    {
        #region >> OpenAddVessel
        /// <summary>
        /// Opens the vessel dialog prefilled from the sheet's vessel section and returns whether
        /// the dialog ended with a true result.
        /// </summary>
        private bool OpenAddVessel(VoyageVM voyageVM)
        {
            // Cloning means the dialog works on a copy, so the Id reset below does not touch the
            // vessel section that stays on the sheet.
            var selection = (VesselData)voyageVM.VoyageSheet.VesselSection.Clone();
            // The vessel data is copied from the sheet, and its Id is reset to 0 so the
            // dialog treats it as a new vessel rather than the one already on the sheet.
            selection.Id = 0;
            var dialog = new Jaldevo.Tramper.Dialogs.Vessel.VesselDialog(new WindowPosition(this, WindowStartupLocation.CenterOwner), selection, null, false);
            // Closed is raised as the dialog shuts, so ApplyAddVessel has run by the time
            // ShowDialog returns.
            dialog.Closed += (sender, e) =>
            {
                ApplyAddVessel(voyageVM, dialog);
            };

            return dialog.ShowDialog() == true;
        }
        #endregion

        #region >> Analyzer
        /// <summary>
        /// The direct cast expects CurFolder to be a VoyageVM when the voyage control raises this
        /// click.
        /// </summary>
        private void UcVoyage_AnalyzerClick(object sender, System.EventArgs e)
        {
            ShowVoyageAnalyzer((VoyageVM)viewModel.CurFolder);
        }
        private void ShowVoyageAnalyzer(VoyageVM voyageVM)
        {
            // An invalid voyage shows a warning and returns before anything is cloned or opened.
            if (!voyageVM.Voyage.IsValid())
            {
                Dialog.WarningBox(this, "No Voyage");
                return;
            }

            // The analyzer gets copies of the sheet and the selected vessel. With no vessel
            // selected, the null-conditional clone passes null.
            var analyzer = new VoyageAnalysisWindow((VoyageSheet)voyageVM.VoyageSheet.Clone(),
                (VesselData)voyageVM.SelectedVessel?.Clone(), voyageVM.Name, null,
                new WindowPosition(this, WindowStartupLocation.CenterOwner));
            // The voyage VM is captured here, so the results go back to the voyage that opened the
            // analyzer.
            analyzer.Closed += (_sender, _e) =>
            {
                ApplyVoyageAnalysisSheet(voyageVM, analyzer);
                // The sections show the sheet taken from the analyzer (the vessel section its vessel).
                ucVoyage.Focus(voyageVM);
            };
            analyzer.ShowDialog();
        }
        #endregion

        #region >> Calculator
        private void UcVoyage_LoadableQuantityClick(object sender, System.EventArgs e)
        {
            ShowVoyageLoadableQuantityCalculator((VoyageVM)viewModel.CurFolder);
        }
        /// <summary>
        /// Unlike the analyzer, the calculator opens without an IsValid check.
        /// </summary>
        private void ShowVoyageLoadableQuantityCalculator(VoyageVM voyageVM)
        {
            // With no vessel selected, this falls back to the sheet's own vessel section. Neither
            // object is cloned here, unlike the loadable quantity.
            var selection = voyageVM.SelectedVessel ?? voyageVM.VoyageSheet.VesselSection;
            var dialog = new LoadableQuantityCalculatorWindow((LoadableQuantity)voyageVM.VoyageSheet.LoadableQuantity.Clone(), selection,
                new WindowPosition(this, WindowStartupLocation.CenterOwner));
            dialog.Closed += (_sender, _e) =>
            {
                ApplyLoadableQuantity(voyageVM, dialog);
            };
            dialog.ShowDialog();
        }
        #endregion

        #region >> FreightSimulator
        private void UcVoyage_FreightSimulatorClick(object sender, System.EventArgs e)
        {
            ShowFreightSimulator((VoyageVM)viewModel.CurFolder);
        }
        /// <summary>
        /// Three guards run in order: a valid voyage, at least one cargo with a positive quantity,
        /// and a voyage that is not dirty. The first one that fails shows its warning and opens
        /// nothing.
        /// </summary>
        private void ShowFreightSimulator(VoyageVM voyageVM)
        {
            if (!voyageVM.Voyage.IsValid())
            {
                Dialog.WarningBox(this, "No Voyage");
                return;
            }

            // Only cargo lines with a quantity above 0 count, so a sheet whose cargoes are all 0
            // or less (including an empty cargo list) is stopped here.
            if(voyageVM.VoyageSheet.CargoSection.Cargos.Count(x => x.Quantity > 0) < 1)
            {
                Dialog.WarningBox(this, "There is not need for analysis. Quantity is less than 0.");
                return;
            }

            // This check only runs once the cargo check has passed. For example, cargo quantities
            // of [0, 1200] pass that check, because one line is above 0, and then reach this one.
            if (voyageVM.IsDirtyVoyage())
            {
                Dialog.WarningBox(this, "This is not a clean voyage, so it is not available in Freight Simulator.");
                return;
            }

            // As with the analyzer, the simulator works on cloned data and may get a null vessel.
            var freightSimulator = new FreightSimulatorWindow((VoyageSheet)voyageVM.VoyageSheet.Clone(), (VesselData)voyageVM.SelectedVessel?.Clone(),
                new WindowPosition(this, WindowStartupLocation.CenterOwner));
            freightSimulator.Closed += (_sender, _e) =>
            {
                ApplyFreightSimulatorCargo(voyageVM, freightSimulator);
            };
            freightSimulator.ShowDialog();
        }
        #endregion

        #region >> BunkerInfo
        private void UcVoyage_BunkerInfoClick(object sender, EventArgs e)
        {
            ShowBunkerInfo();
        }
        #endregion

        #region >> PortConsumptionOption
        /// <summary>
        /// The as-cast with a null check quietly ignores the click when the current folder is not a
        /// voyage, instead of throwing.
        /// </summary>
        private void UcVoyage_PortConsumptionOptionClick(object sender, System.EventArgs e)
        {
            var voyageVM = viewModel.CurFolder as VoyageVM;
            if (voyageVM == null)
            {
                return;
            }

            // The second position value grows by 45 per port row. With PortRowCount 3 it is 45 +
            // 45 * 4 = 225.
            this.ShowPortSettingOption(voyageVM, new WindowPosition(this, this.ucVoyage.LoadPort, 71, 45 + 45 * (this.ucVoyage.PortRowCount + 1), WindowPositionType.Bottom, false));
        }

        private bool OpenPortConsumptionOption(VoyageVM voyageVM, WindowPosition windowPosition)
        {
            // SelectedPortIndex must be a valid index into PortList, or the indexer throws.
            var voyagePortItem = voyageVM.VoyageSheet.PortSection.PortList[voyageVM.SelectedPortIndex];
            // The option object is passed straight from the port item, not cloned. The last
            // argument is true only when the voyage is not read-only.
            var dialog = new Jaldevo.App.Dialogs.PortConsumptionOptionDialog(voyagePortItem.PortConsumptionOption, voyagePortItem.PortInfo.ToString(), voyagePortItem.RotationType, windowPosition, !voyageVM.IsReadOnly);
            dialog.Closed += (_sender, _e) =>
            {
                ApplyPortConsumptionOptions(voyageVM, dialog);
            };

            return dialog.ShowDialog() == true;
        }
        #endregion

        #region >> SpeedConsumptionOption
        private void UcVoyage_SpeedConsumptionOptionClick(object sender, System.EventArgs e)
        {
            var voyageVM = viewModel.CurFolder as VoyageVM;
            if (voyageVM == null)
            {
                return;
            }

            this.ShowSpeedOption(voyageVM, new WindowPosition(this, this.ucVoyage.LoadPort, 72, 45 + 45 * (this.ucVoyage.PortRowCount + 1), WindowPositionType.Bottom, false));
        }

        private bool OpenSpeedConsumptionOption(VoyageVM voyageVM, WindowPosition windowPosition)
        {
            var voyagePortItem = voyageVM.VoyageSheet.PortSection.PortList[voyageVM.SelectedPortIndex];
            // This finds the port that follows the selected one. It is only used to label the
            // dialog with that port.
            var voyagePortNext = voyageVM.VoyageSheet.PortSection.PortList.GetNextPort(voyagePortItem);
            string portIdInfo;
            // There are two ways to reach a null label. One is having no next port. The other is a
            // next port whose PortInfo is null, through the null-conditional.
            if (voyagePortNext != null)
            {
                portIdInfo = voyagePortNext.PortInfo?.ToString();
            }
            else
            {
                portIdInfo = null;
            }

            // The speed window gets a copy of the vessel section, so edits to it do not reach the
            // sheet directly.
            var vesselSection = (VesselSection)voyageVM.VoyageSheet.VesselSection.Clone();
            var dialog = new SpeedConsumptionOptionWindow(voyagePortItem.SpeedType, vesselSection, windowPosition, portIdInfo, voyagePortItem.PortInfo.ToString(), !voyageVM.IsReadOnly);
            dialog.Closed += (_sender, _e) =>
            {
                ApplySpeedConsumptionOptions(voyageVM, dialog);
            };

            return dialog.ShowDialog() == true;
        }
        #endregion

        #region >> RoutingPoint
        private void UcVoyage_ToDistanceClick(object sender, EventArgs e)
        {
            this.ShowRoutingPoint();
        }
        private void UcVoyage_PortRoutingPointClick(object sender, System.EventArgs e)
        {
            var voyageVM = viewModel.CurFolder as VoyageVM;
            if (voyageVM != null)
            {
                // This uses the same position formula as the port and speed options, with a
                // different first number.
                var x = new WindowPosition(this, this.ucVoyage.LoadPort, 73, 45 + 45 * (this.ucVoyage.PortRowCount + 1), WindowPositionType.Bottom, false);
                this.ShowRoutingPoint(voyageVM, x);
            }
        }

        /// <summary>
        /// Unlike the other dialogs, the routing list gets the live VoyageSheet rather than a
        /// clone, and it gets the selected port's SyncId.
        /// </summary>
        private bool OpenRoutingPointList(VoyageVM voyageVM, WindowPosition windowPosition)
        {
            var voyagePortItem = voyageVM.VoyageSheet.PortSection.PortList[voyageVM.SelectedPortIndex];
            // Note that this dialog receives IsReadOnly as is, while the option dialogs receive
            // its negation.
            var dialog = new Jaldevo.Tramper.Dialogs.RoutingPointListDialog(voyageVM.VoyageSheet, voyagePortItem.SyncId, windowPosition, voyageVM.IsReadOnly);
            dialog.Closed += (_sender, _e) =>
            {
                // The port item captured when the dialog opened is passed on, so the apply step
                // targets that port even if the selection changes meanwhile.
                ApplyRoutingPoints(voyageVM, dialog, voyagePortItem);
            };

            return dialog.ShowDialog() == true;
        }
        #endregion

        #region >> Hire
        private void UcVoyage_HireClick(object sender, System.EventArgs e)
        {
            var voyageVM = viewModel.CurFolder as VoyageVM;
            if (voyageVM != null)
            {
                ShowHire(voyageVM, new WindowPosition(this, this.ucVoyage.Hire, 65, 2, WindowPositionType.Right, false));
            }
        }
        private void ShowHire(VoyageVM voyageVM, WindowPosition windowPosition)
        {
            // Hire works on a cloned sheet; the live sheet changes only through ApplyHireData when
            // the window closes with OK.
            var dialog = new Jaldevo.Tramper.Windows.Hire.VoyageHireWindow(windowPosition, (VoyageSheet)voyageVM.VoyageSheet.Clone(), WorkbookType.Unknown);
            // ApplyHireData receives the window, which holds the edited clone.
            dialog.Closed += (_sender, _e) =>
            {
                ApplyHireData(voyageVM, dialog);
            };
            dialog.ShowDialog();
        }
        #endregion

        #region >> Emission
        private void UcVoyage_EmissionClick(object sender, System.EventArgs e)
        {
            var voyageVM = viewModel.CurFolder as VoyageVM;
            if (voyageVM != null)
            {
                ShowEmission(voyageVM, new WindowPosition(this, this.ucVoyage.Routing, 65, 68, WindowPositionType.Right, false));
            }
        }
        /// <summary>
        /// If the sheet has no Emission, the dialog starts from a new Emission instead of a clone.
        /// </summary>
        private void ShowEmission(VoyageVM voyageVM, WindowPosition windowPosition)
        {
            // Nothing on the sheet is handed to the dialog directly, so edits reach the voyage
            // only through ApplyEmissions on close.
            var dialog = new Jaldevo.Tramper.Dialogs.EmissionsDialog((Emission)voyageVM.VoyageSheet.Emission?.Clone() ?? new Emission(), windowPosition);
            dialog.Closed += (_sender, _e) =>
            {
                ApplyEmissions(voyageVM, dialog);
            };
            dialog.ShowDialog();
        }
        #endregion
    }
}
