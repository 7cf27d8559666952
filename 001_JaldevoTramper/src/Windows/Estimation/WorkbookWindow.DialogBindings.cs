/*
 * Holds the small state objects that WorkbookWindow uses to open editing dialogs and windows and
 * to write their results back into a voyage, cargo relet or time charter view model. Most nested
 * classes pair one view model with one dialog or window: a caller fills the public fields, shows
 * the dialog, then calls the class's Apply method, which hands the dialog's result to a view model
 * setter. Some classes also have a Create method that builds the window from the stored fields but
 * does not store it, so the caller must assign the returned window to the matching field before
 * Apply runs. InvalidInfoDialogState maps the sheet status of the row selected in its dialog onto
 * the mode flags of the voyage, cargo relet and time charter controls. ContractListState supports
 * picking a contract for a sheet, and SheetMatchBinding supports finding a sheet by id.
 */
using System;
using System.Windows;
using Jaldevo.App.Dialogs;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Voyage;
using Jaldevo.Tramper.Types.CargoRelet;
using Jaldevo.Tramper.Types.Contract;
using Jaldevo.Tramper.Dialogs;
using Jaldevo.Tramper.Dialogs.Vessel;
using Jaldevo.Tramper.ViewModel;
using Jaldevo.Tramper.ViewModel.Estimation;
using Jaldevo.Tramper.Windows.Vessel;
using Jaldevo.Tramper.Windows.Bunker;
using Jaldevo.Tramper.Windows.Margin;
using Jaldevo.Tramper.Windows.Brokerage;
using Jaldevo.Tramper.Windows.Hire;
using Jaldevo.Tramper.Windows.Contract;

namespace Jaldevo.Tramper.Windows.Estimation
{
    /// <summary>
    /// WorkbookWindow.xaml'ın etkileşim mantığı
    /// </summary>
    public partial class WorkbookWindow : BaseWindow, IWorkbookWindow, IPortalListItemWindow
    {
        internal sealed partial class InvalidInfoDialogState
        {
            /// <summary>
            /// Clears all four voyage mode flags first. A status that matches no case, or no
            /// selected row at all, then leaves the voyage control in none of the modes rather than
            /// keeping the previous status's flags.
            /// </summary>
            internal void OnVoyageSheetStatusChanged(object sender, EventArgs e)
            {
                Window.ucVoyage.IsFixedMode = false;
                Window.ucVoyage.IsViewMode = false;
                Window.ucVoyage.IsEditMode = false;
                Window.ucVoyage.IsSettlementMode = false;

                // SelectedRowSheetStatus is nullable. With no value the method returns right after
                // the reset, so every flag stays false.
                var sheetStatus = dialog.SelectedRowSheetStatus;
                if (!sheetStatus.HasValue)
                {
                    return;
                }

                // For Fixed, IsFixedMode and IsSettlementMode both end true while IsEditMode and
                // IsViewMode stay false. For SettlementCompleted only IsSettlementMode is true.
                // For Negotiating only IsViewMode is true.
                switch (sheetStatus.Value)
                {
                    case SheetStatus.Private:
                    case SheetStatus.Closed:
                    case SheetStatus.AttachmentError:
                        Window.ucVoyage.IsEditMode = true;
                        break;
                    case SheetStatus.Estimated:
                    case SheetStatus.EstimationError:
                    case SheetStatus.Negotiating:
                        Window.ucVoyage.IsViewMode = true;
                        break;
                    case SheetStatus.Fixed:
                        Window.ucVoyage.IsFixedMode = true;
                        Window.ucVoyage.IsSettlementMode = true;
                        break;
                    case SheetStatus.SettlementCompleted:
                        Window.ucVoyage.IsSettlementMode = true;
                        break;
                    // Any status not listed above keeps the all-false state from the reset.
                    default:
                        break;
                }
            }

            /// <summary>
            /// Uses the same reset-then-set pattern for the cargo relet control, which has only
            /// edit and view flags here. Fixed and SettlementCompleted fall to the default branch
            /// and leave both flags false.
            /// </summary>
            internal void OnCargoReletSheetStatusChanged(object sender, EventArgs e)
            {
                Window.ucCargoRelet.IsEditMode = false;
                Window.ucCargoRelet.IsViewMode = false;

                var sheetStatus = dialog.SelectedRowSheetStatus;
                if (!sheetStatus.HasValue)
                {
                    return;
                }

                switch (sheetStatus.Value)
                {
                    case SheetStatus.Private:
                    case SheetStatus.Closed:
                    case SheetStatus.AttachmentError:
                        Window.ucCargoRelet.IsEditMode = true;
                        break;
                    case SheetStatus.Estimated:
                    case SheetStatus.EstimationError:
                    case SheetStatus.Negotiating:
                        Window.ucCargoRelet.IsViewMode = true;
                        break;
                    default:
                        break;
                }
            }

            /// <summary>
            /// Time charter variant with four flags. Unlike the voyage and cargo relet handlers,
            /// AttachmentError is not in the edit group, so it reaches default and leaves all four
            /// flags false.
            /// </summary>
            internal void OnTimeCharterSheetStatusChanged(object sender, EventArgs e)
            {
                Window.ucTimeCharter.IsFixedMode = false;
                Window.ucTimeCharter.IsEditMode = false;
                Window.ucTimeCharter.IsSettlementMode = false;
                Window.ucTimeCharter.IsViewMode = false;

                var sheetStatus = dialog.SelectedRowSheetStatus;
                if (!sheetStatus.HasValue)
                {
                    return;
                }

                switch (sheetStatus.Value)
                {
                    case SheetStatus.Private:
                    case SheetStatus.Closed:
                        Window.ucTimeCharter.IsEditMode = true;
                        break;
                    case SheetStatus.Estimated:
                    case SheetStatus.EstimationError:
                    case SheetStatus.Negotiating:
                        Window.ucTimeCharter.IsViewMode = true;
                        break;
                    // As for voyages, Fixed turns on both the fixed and settlement modes at once.
                    case SheetStatus.Fixed:
                        Window.ucTimeCharter.IsFixedMode = true;
                        Window.ucTimeCharter.IsSettlementMode = true;
                        break;
                    case SheetStatus.SettlementCompleted:
                        Window.ucTimeCharter.IsSettlementMode = true;
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Writes the laytime window's PortSection over the voyage's port section. The laytime
        /// field must point to the window whose edits are wanted before ApplyLaytimePortSection
        /// runs.
        /// </summary>
        internal sealed class LaytimeCalculatorState
        {
            public VoyageVM voyageVM;
            public LaytimeWindow laytime;

            internal void ApplyLaytimePortSection()
            {
                voyageVM.SetSelectedValuesVoyagePortSection(laytime.PortSection);
            }
        }

        /// <summary>
        /// Passes the dialog's Account and Amount together to SetBonus, so both values come from
        /// the same dialog instance.
        /// </summary>
        internal sealed class IlohcDialogState
        {
            public VoyageVM voyageVM;
            public IlohcDialog dialog;

            internal void ApplyIlohcSelection()
            {
                voyageVM.SetBonus(dialog.Account, dialog.Amount);
            }
        }

        /// <summary>
        /// Reads the dialog's VoyageData. CargoReletDemDesBinding reads CargoReletData from the
        /// same dialog type for cargo relet sheets instead.
        /// </summary>
        internal sealed class DemDesPortBinding
        {
            public VoyageVM voyageVM;
            public DemDesDialog dialog;

            internal void ApplyDemDesPortSection()
            {
                voyageVM.SetSelectedValuesVoyagePortSection(dialog.VoyageData);
            }
        }

        /// <summary>
        /// Hands the CEV window's Data to the voyage view model in one call.
        /// </summary>
        internal sealed class CevBinding
        {
            public VoyageVM voyageVM;
            public CevWindow CevWindow;

            internal void ApplyCev()
            {
                voyageVM.SetCev(CevWindow.Data);
            }
        }

        /// <summary>
        /// Copies the ballast bonus dialog's Data into the voyage through SetBallastBonus.
        /// </summary>
        internal sealed class BallastBonusBinding
        {
            public VoyageVM voyageVM;
            public BallastBonusDialog dialog;

            internal void ApplyBallastBonus()
            {
                voyageVM.SetBallastBonus(dialog.Data);
            }
        }

        /// <summary>
        /// Sends both the cargo and the port section from the commission window.
        /// CommissionCargoBinding and CommissionCargoOnlyBinding send only the cargo section
        /// through the one-argument overload.
        /// </summary>
        internal sealed class AddCommState2
        {
            public VoyageVM voyageVM;
            public CommissionWindow window;

            internal void ApplyCommissionSections()
            {
                voyageVM.SetSelectedValuesVoyageCargoCommission(window.VoyageCargoSection, window.VoyagePortSection);
            }
        }

        internal sealed class BrokerageState3
        {
            public WindowPosition windowPosition;
            public VoyageVM voyageVM;
            public VoyageCargoReletBrokerageWindow window;

            /// <summary>
            /// Builds the window from the voyage sheet's current cargo and port sections but does
            /// not store it. The caller must assign it to window, or ApplyBrokerageSections throws
            /// a NullReferenceException.
            /// </summary>
            internal VoyageCargoReletBrokerageWindow CreateCargoReletBrokerageWindow()
            {
                return new VoyageCargoReletBrokerageWindow(windowPosition, voyageVM.VoyageSheet.VoyageCargoSection, voyageVM.VoyageSheet.VoyagePortSection);
            }

            /// <summary>
            /// Reads the edited sections back through the same two-argument commission setter that
            /// AddCommState2 uses.
            /// </summary>
            internal void ApplyBrokerageSections()
            {
                voyageVM.SetSelectedValuesVoyageCargoCommission(window.VoyageCargoSection, window.VoyagePortSection);
            }
        }

        /// <summary>
        /// Cargo relet counterpart of DemDesPortBinding, writing through
        /// SetSelectedValuesPortCargo.
        /// </summary>
        internal sealed class CargoReletDemDesBinding
        {
            public CargoReletVM cargoReletVM;
            public DemDesDialog dialog;

            internal void ApplyCargoReletPortSection()
            {
                cargoReletVM.SetSelectedValuesPortCargo(dialog.CargoReletData);
            }
        }

        /// <summary>
        /// Passes only the cargo section of the commission window; the voyage's port section is
        /// left untouched.
        /// </summary>
        internal sealed class CommissionCargoBinding
        {
            public VoyageVM voyageVM;
            public CommissionWindow window;

            internal void ApplyCommissionCargoSection()
            {
                voyageVM.SetSelectedValuesVoyageCargoCommission(window.VoyageCargoSection);
            }
        }

        /// <summary>
        /// Same single-section call as CommissionCargoBinding, reading VoyageCargoSection from its
        /// own window field.
        /// </summary>
        internal sealed class CommissionCargoOnlyBinding
        {
            public VoyageVM voyageVM;
            public CommissionWindow window;

            internal void ApplyCommissionCargoOnly()
            {
                voyageVM.SetSelectedValuesVoyageCargoCommission(window.VoyageCargoSection);
            }
        }

        internal sealed class PortChargeBinding
        {
            public VoyageVM voyageVM;
            /// <summary>
            /// Nullable index passed unchanged to PortChargeWindow.Load.
            /// </summary>
            public int? portIndex;
            public bool showCanalTollCalculator;
            public VesselData vesselData;
            public WindowPosition windowPosition;
            public PortChargeWindow portCharge;

            /// <summary>
            /// Opens the port charge window as editable only when the voyage view model is not
            /// read-only. Position and the canal toll flag come from the fields, and the returned
            /// window is not stored in portCharge.
            /// </summary>
            internal PortChargeWindow CreatePortChargeWindow()
            {
                return PortChargeWindow.Load(voyageVM.VoyageSheet.VoyagePortSection, portIndex, showCanalTollCalculator, vesselData, !voyageVM.IsReadOnly, windowPosition, false);
            }

            /// <summary>
            /// Requires portCharge to hold the window returned by CreatePortChargeWindow. Its
            /// PortSection replaces the voyage port section.
            /// </summary>
            internal void ApplyPortChargeSection()
            {
                voyageVM.SetSelectedValuesVoyagePortSection(portCharge.PortSection);
            }
        }

        /// <summary>
        /// The sea, idle and work margin bindings all write their window's VoyagePortSection into
        /// the voyage through the same port section setter that the laytime and port charge
        /// bindings use.
        /// </summary>
        internal sealed class SeaMarginBinding
        {
            public VoyageVM voyageVM;
            public SeaMarginWindow window;

            internal void ApplySeaMarginSection()
            {
                voyageVM.SetSelectedValuesVoyagePortSection(window.VoyagePortSection);
            }
        }

        internal sealed class IdleMarginBinding
        {
            public VoyageVM voyageVM;
            public IdleMarginWindow window;

            internal void ApplyIdleMarginSection()
            {
                voyageVM.SetSelectedValuesVoyagePortSection(window.VoyagePortSection);
            }
        }

        internal sealed class WorkMarginBinding
        {
            public VoyageVM voyageVM;
            public WorkMarginWindow window;

            internal void ApplyWorkMarginSection()
            {
                voyageVM.SetSelectedValuesVoyagePortSection(window.VoyagePortSection);
            }
        }

        internal sealed class BunkerSimulatorBinding
        {
            public VoyageVM voyageVM;
            public WorkbookWindow OwnerWorkbook;
            public VoyageBunkerSimulatorWindow bunkerSimulator;

            /// <summary>
            /// Gives the simulator the whole voyage sheet, the vessel data and a position centred
            /// on OwnerWorkbook. OwnerWorkbook must therefore be set before this call.
            /// </summary>
            internal VoyageBunkerSimulatorWindow CreateBunkerSimulatorWindow()
            {
                return new VoyageBunkerSimulatorWindow(voyageVM.VoyageSheet, voyageVM.VesselData, OwnerWorkbook.GetWindowPosition(WindowStartupLocation.CenterOwner));
            }

            /// <summary>
            /// Copies back three parts of the simulator's own sheet in one call: vessel section,
            /// port section and bunker setting. bunkerSimulator must hold the created window.
            /// </summary>
            internal void ApplyBunkerSimulatorData()
            {
                voyageVM.ApplyBunkerSimulatorData(bunkerSimulator.Sheet.VesselSection, bunkerSimulator.Sheet.VoyagePortSection, bunkerSimulator.Sheet.BunkerSetting);
            }
        }

        /// <summary>
        /// Writes the others dialog's OtherData into the voyage.
        /// </summary>
        internal sealed class OtherDataBinding
        {
            public VoyageVM voyageVM;
            public OthersDialog dialog;

            internal void ApplyOtherData()
            {
                voyageVM.SetSelectedValuesVoyageOthers(dialog.OtherData);
            }
        }

        internal sealed class VesselListState
        {
            public WindowPosition windowPosition;
            public VoyageVM voyageVM;
            public VesselListWindow vesselList;

            /// <summary>
            /// Uses only windowPosition; voyageVM is not needed until the selection is applied.
            /// </summary>
            internal VesselListWindow CreateVesselListWindow()
            {
                return new VesselListWindow(windowPosition, true);
            }

            /// <summary>
            /// Passes the list's SelectedVessel to UpdateVessel, read from whichever instance
            /// vesselList holds.
            /// </summary>
            internal void ApplyVesselSelection()
            {
                voyageVM.UpdateVessel(vesselList.SelectedVessel);
            }
        }

        /// <summary>
        /// Cargo relet commission write-back, reading CargoReletCargoSection rather than the voyage
        /// sections of the same window type.
        /// </summary>
        internal sealed class CargoReletCargoBinding
        {
            public CargoReletVM cargoReletVM;
            public CommissionWindow window;

            internal void ApplyCargoReletCargoSection()
            {
                cargoReletVM.SetSelectedValuesCommission(window.CargoReletCargoSection);
            }
        }

        /// <summary>
        /// Holds only a voyage view model and a vessel dialog and has no apply method, so any
        /// write-back is done by the calling code.
        /// </summary>
        internal sealed class AddVesselState2
        {
            public VoyageVM voyageVM;
            public VesselDialog dialog;
        }

        /// <summary>
        /// Applies the analyser's ApplyData to the voyage sheet; AnalyzerState does the same for
        /// cargo relet sheets.
        /// </summary>
        internal sealed class VoyageAnalysisBinding
        {
            public VoyageVM voyageVM;
            public VoyageAnalysisWindow analyzer;

            internal void ApplyVoyageAnalysisSheet()
            {
                voyageVM.ApplyVoyageSheetValue(analyzer.ApplyData);
            }
        }

        /// <summary>
        /// Passes the calculator's LoadableQuantity to the voyage view model.
        /// </summary>
        internal sealed class LoadableQuantityBinding
        {
            public VoyageVM voyageVM;
            public LoadableQuantityCalculatorWindow dialog;

            internal void ApplyLoadableQuantity()
            {
                voyageVM.ApplyLoadableQuantity(dialog.LoadableQuantity);
            }
        }

        /// <summary>
        /// Sends the simulator's Data through the single-argument cargo commission setter, the same
        /// path that CommissionCargoBinding uses.
        /// </summary>
        internal sealed class FreightSimulatorBinding
        {
            public VoyageVM voyageVM;
            public FreightSimulatorWindow freightSimulator;

            internal void ApplyFreightSimulatorCargo()
            {
                voyageVM.SetSelectedValuesVoyageCargoCommission(freightSimulator.Data);
            }
        }

        internal sealed class PortConsumptionBinding
        {
            public VoyageVM voyageVM;
            public PortConsumptionOptionDialog dialog;

            internal void ApplyPortConsumptionOptions()
            {
                // Targets voyageVM.CargoIndex, read at apply time, while SpeedConsumptionBinding
                // uses SelectedPortIndex. Changing the selection between opening the dialog and
                // applying it changes which entry receives the values.
                voyageVM.ApplyPortSpeedConsumptionDTO(voyageVM.CargoIndex, dialog.GetDTO());
            }
        }

        internal sealed class SpeedConsumptionBinding
        {
            public VoyageVM voyageVM;
            public SpeedConsumptionOptionWindow dialog;

            internal void ApplySpeedConsumptionOptions()
            {
                // The option applies to the port index selected at the moment this runs.
                voyageVM.ApplySpeedConsumptionDTO(voyageVM.SelectedPortIndex, dialog.SpeedConsumptionOption);
            }
        }

        /// <summary>
        /// The target port comes from the stored portItem, not from the view model's current
        /// selection.
        /// </summary>
        internal sealed class RoutingPointBinding
        {
            public VoyageVM voyageVM;
            public VoyagePortItem portItem;
            public RoutingPointListDialog dialog;

            internal void ApplyRoutingPoints()
            {
                voyageVM.SetRoutingPoint(portItem, dialog.SelectedRoutingPoint);
            }
        }

        internal sealed class HireBinding
        {
            public VoyageVM voyageVM;
            public VoyageHireWindow window;

            internal void ApplyHireData()
            {
                // Passes three values from the hire window together: its Data, PortSection and
                // Hire.
                voyageVM.SetSelectedValuesHireCommission(window.Data, window.PortSection, window.Hire);
            }
        }

        internal sealed class EmissionState
        {
            public VoyageVM voyageVM;
            public EmissionsDialog dialog;

            /// <summary>
            /// Writes the dialog's Emission value through SetEmissions.
            /// </summary>
            internal void ApplyEmissions()
            {
                voyageVM.SetEmissions(dialog.Emission);
            }
        }

        /// <summary>
        /// Cargo relet version of OtherDataBinding, using SetSelectedValuesCargoReletOthers.
        /// </summary>
        internal sealed class CargoReletOtherDataBinding
        {
            public CargoReletVM cargoReletVM;
            public OthersDialog dialog;

            internal void ApplyCargoReletOtherData()
            {
                cargoReletVM.SetSelectedValuesCargoReletOthers(dialog.OtherData);
            }
        }

        /// <summary>
        /// Applies the cargo relet analyser's ApplyData to the cargo relet sheet.
        /// </summary>
        internal sealed class AnalyzerState
        {
            public CargoReletVM cargoReletVM;
            public CargoReletAnalysisWindow analyzer;

            internal void ApplyCargoReletAnalysisSheet()
            {
                cargoReletVM.ApplyCargoReletSheetValue(analyzer.ApplyData);
            }
        }

        /// <summary>
        /// Passes the calculator's LoadableQuantity to the cargo relet view model.
        /// </summary>
        internal sealed class CargoReletLoadableQuantityBinding
        {
            public CargoReletVM cargoReletVM;
            public LoadableQuantityCalculatorWindow dialog;

            internal void ApplyCargoReletLoadableQuantity()
            {
                cargoReletVM.ApplyLoadableQuantity(dialog.LoadableQuantity);
            }
        }

        /// <summary>
        /// Holds a cargo relet view model and a vessel dialog with no apply method of its own.
        /// </summary>
        internal sealed class CargoReletVesselDialogBinding
        {
            public CargoReletVM cargoReletVM;
            public VesselDialog dialog;
        }

        /// <summary>
        /// Cargo relet counterpart of RoutingPointBinding, also keyed by the stored port item.
        /// </summary>
        internal sealed class CargoReletRoutingPointBinding
        {
            public CargoReletVM cargoReletVM;
            public CargoReletPortItem portItem;
            public RoutingPointListDialog dialog;

            internal void ApplyCargoReletRoutingPoints()
            {
                cargoReletVM.SetRoutingPoint(portItem, dialog.SelectedRoutingPoint);
            }
        }

        internal sealed class ContractListState
        {
            public WindowPosition windowPosition;
            public ISheetVM sheetVM;
            public IContract contract;
            public ContractListWindow contractList;
            public WorkbookWindow OwnerWorkbook;

            /// <summary>
            /// Requests TimeCharter contracts only for time charter sheets; every other sheet type
            /// lists Voyage contracts. Concern comes from a new SheetInfoVM over the same sheet.
            /// The two trailing true flags are passed as they stand. The returned window is not
            /// stored in contractList.
            /// </summary>
            internal ContractListWindow CreateContractListWindow()
            {
                return new ContractListWindow(windowPosition, sheetVM.Sheet.SheetType == SheetType.TimeCharter ? ContractType.TimeCharter : ContractType.Voyage, new SheetInfoVM(sheetVM.Sheet).Concern, true, true);
            }

            internal void SelectContract()
            {
                // Takes Item1 of the tuple returned by AskOverwriteContract as the contract.
                contract = ContractCommonFunctions.Instance.AskOverwriteContract(contractList.SelectedContract, false).Item1;
                // The contract is stored on the sheet before ApplyContract runs. If ApplyContract
                // returns false, the InvalidOperationException is thrown with the sheet already
                // holding this contract.
                sheetVM.Sheet.Contract = contract;
                if (!OwnerWorkbook.ApplyContract(sheetVM.Sheet, contract))
                {
                    throw new InvalidOperationException();
                }
            }
        }

        /// <summary>
        /// Predicate that matches a sheet view model by SheetId. For example, with selectedSheetId
        /// 42 only a sheet whose SheetId is 42 matches. An unset selectedSheetId is 0.
        /// </summary>
        internal sealed class SheetMatchBinding
        {
            public int selectedSheetId;

            internal bool MatchesSelectedSheet(ISheetVM i)
            {
                return i.SheetId == selectedSheetId;
            }
        }
    }
}
