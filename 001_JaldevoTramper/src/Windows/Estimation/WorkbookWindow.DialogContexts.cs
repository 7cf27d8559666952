/*
 * Holds the workbook window's helpers for finding or adding sheet view models, saving, loading
 * workbook data and refreshing a sheet's vessel, plus many small nested context classes. Each
 * context pairs a target sheet view model with a dialog or window. The caller fills the fields,
 * builds the window (sometimes through a Create... method), stores it back in the context, and
 * later calls the Apply... method. Apply clones the edited data out of the window and hands it to
 * the view model, so the sheet changes only when Apply runs. Small structs carry arguments by ref
 * into instance and static helpers.
 */
using Jaldevo.App.Data;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Controls.Estimation;
using Jaldevo.Tramper.Dialogs;
using Jaldevo.Tramper.Dialogs.Vessel;
using Jaldevo.Tramper.Helpers;
using Jaldevo.Tramper.Services;
using Jaldevo.Tramper.Utilities;
using Jaldevo.Tramper.ViewModel;
using Jaldevo.Tramper.ViewModel.Estimation;
using Jaldevo.Tramper.Windows.Brokerage;
using Jaldevo.Tramper.Windows.BallastBonus;
using Jaldevo.Tramper.Windows.Bunker;
using Jaldevo.Tramper.Windows.Margin;
using Jaldevo.Tramper.Windows.TcOut;
using Jaldevo.Tramper.Windows.Vessel;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.CargoRelet;
using Jaldevo.Tramper.Types.TimeCharter;
using Jaldevo.Tramper.Types.Voyage;
using Jaldevo.Types;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace Jaldevo.Tramper.Windows.Estimation
{
    /// <summary>
    /// Interaction logic for WorkbookWindow.xaml
    /// </summary>
    public partial class WorkbookWindow : BaseWindow, IWorkbookWindow, IPortalListItemWindow
    {
        /// <summary>
        /// Returns the existing view model whose SheetInfo.Id equals sheetInfo.Id, or else adds a
        /// sheet built from a copy of sheetInfo and returns it. A sheetInfo with no Id is always
        /// added, so two calls with the same unsaved info create two sheets.
        /// </summary>
        private ISheetVM GetSheetVM(SheetInfo sheetInfo)
        {
            //Open sheet if it is already aded
            if(sheetInfo.Id.HasValue)
            {
                // Only reached when sheetInfo.Id has a value, so sheets whose own Id is null never
                // match here.
                var sheetVM = viewModel.SheetVMs.FirstOrDefault(s => s.SheetInfo.Id == sheetInfo.Id);
                if(sheetVM != null)
                {
                    return sheetVM;
                }
            }

            //Add new sheet
            viewModel.AddSheet(sheetInfo.Copy());
            // Last() is taken as the sheet just added, which holds only while AddSheet appends to
            // the end of SheetVMs.
            return viewModel.SheetVMs.Last();
        }

        /// <summary>
        /// Re-renders the sheet views from the current view model state.
        /// </summary>
        private void RefreshView()
        {
            UpdateSheetViews();
        }

        /// <summary>
        /// Save runs before CloseWindow so the data is written while the window and its view model
        /// are still open.
        /// </summary>
        private void SaveAndClose()
        {
            Save(false);
            CloseWindow();
        }

        private void SaveWorkbook()
        {
            Save(false);
        }

        /// <summary>
        /// Loads workbook data from data.filePath and then removes that file's backup. The backup
        /// is deleted only after Load returns, so if Load throws, the backup stays on disk. A
        /// failure to delete shows an error dialog but does not stop the load, and the loaded data
        /// is still returned.
        /// </summary>
        private RdmlData LoadRdmlData(ref WorkbookOpenArgs data)
        {
            var rdmlData = RDML.Load(data.filePath, true);
            //Delete backup file
            try { WorkbookBackup.DeleteBackupFile(data.filePath); }
            catch(Exception x) { this.ShowErrorDialog(x, AR.Instance.UnableToDeleteBackupFile.Value); }

            return rdmlData;
        }

        private void ShowVoyageEditor(ref WorkbookOpenArgs data)
        {
            // The cast throws InvalidCastException when the selected voyage is not a VoyageVM;
            // data.rdmlData must already be loaded before this runs.
            var voyageVM = (VoyageVM)RDML.GetSelectedVoyage(data.rdmlData);
            WindowHelper.SetTitle(this, voyageVM, data.isNewWorkbook, false);
        }

        /// <summary>
        /// Event handler that refreshes the selected sheet's vessel from the stored vessel list. It
        /// works only for voyage and time charter sheets; any other selected sheet type does
        /// nothing. Both branches take the same steps and differ only in which object the vessel
        /// section is read from.
        /// </summary>
        private void UpdateVesselItems(object s, EventArgs e)
        {
            if(viewModel.SelectedSheetVM is VoyageVM voyageVM)
            {
                var vs = DataProvider.GetVesselSection(voyageVM.Vessel);
                // ToValueOrDefault turns a missing VesselId into the type's default before the
                // lookup; if no vessel is found, the handler returns without asking the user.
                var vessel = DataProvider.Vessels.GetVessel(vs.Vessel.VesselId.ToValueOrDefault());

                if(vessel == null)
                {
                    return;
                }

                // The prompt shows the vessel's name and class id; cancelling leaves the sheet as
                // it was.
                if(!this.ShowOkCancelDialog(AR.Instance.ConfirmVesselUpdate.Value, vessel.Name, vessel.VesselClassId))
                {
                    return;
                }

                voyageVM.UpdateVessel(vessel.Vessel);
                return;
            }

            if(viewModel.SelectedSheetVM is TimeCharterVM timeCharterVM)
            {
                var vs = DataProvider.GetVesselSection(timeCharterVM.TimeCharter);
                var vessel = DataProvider.Vessels.GetVessel(vs.Vessel.VesselId.ToValueOrDefault());

                if(vessel == null)
                {
                    return;
                }

                if(!this.ShowOkCancelDialog(AR.Instance.ConfirmVesselUpdate.Value, vessel.Name, vessel.VesselClassId))
                {
                    return;
                }

                // Same confirmation rule as the voyage branch: the vessel data is written only
                // after the user presses OK.
                timeCharterVM.UpdateVessel(vessel.Vessel);
            }
        }

        /// <summary>
        /// Returns the file title for data.workbookId, or null when anything throws. A null
        /// workbookId makes .Value throw InvalidOperationException inside the try, so that case
        /// also yields null instead of propagating.
        /// </summary>
        internal static string ReadWorkbookId(ref WorkbookIdState data)
        {
            try
            {
                return FileHelper.GetWorkbookFileTitle(data.workbookId.Value);
            }
            catch
            {
                return default;
            }
        }

        /// <summary>
        /// True only when the sheet started in invalidStatus and has since left it. With
        /// invalidStatus = S: origin S and status T gives true; origin T and status S gives false;
        /// origin S and status S gives false.
        /// </summary>
        internal static bool IsInvalidSheet(SheetStatus invalidStatus, ref SheetStatusPair data)
        {
            return data.originStatus == invalidStatus && data.status != invalidStatus;
        }

        /// <summary>
        /// Routed click handler; it passes true to BunkerUnfilled, while the plain EventArgs
        /// handler below passes false.
        /// </summary>
        private void OnVoyageRoutedClick(object sender, System.Windows.RoutedEventArgs e)
        {
            ucVoyage.BunkerUnfilled(true);
        }

        private void OnVoyageClick(object sender, EventArgs e)
        {
            ucVoyage.BunkerUnfilled(false);
        }

        /// <summary>
        /// Passed by ref through the open path: filePath is read by LoadRdmlData, and rdmlData must
        /// be filled before ShowVoyageEditor reads it.
        /// </summary>
        internal struct WorkbookOpenArgs
        {
            public string filePath;
            public bool isNewWorkbook;
            public RdmlData rdmlData;
        }

        internal struct WorkbookIdState
        {
            public int? workbookId;
        }

        internal struct SheetStatusPair
        {
            public Jaldevo.Tramper.Types.SheetStatus originStatus;

            public Jaldevo.Tramper.Types.SheetStatus status;
        }

        /// <summary>
        /// Carries the sheet and both vessel candidates used to start an operation from this
        /// workbook.
        /// </summary>
        internal sealed class OperationContext
        {
            public Jaldevo.Tramper.Types.SheetInfo sheetInfo;

            public Jaldevo.Tramper.Types.ISheet sheet;

            public Jaldevo.Tramper.Types.VesselData sectionVessel;

            public Jaldevo.Tramper.Types.VesselData caontractVessel;

            public WorkbookWindow Owner;

            internal StartOperationWindow CreateStartOperationWindow()
            {
                // WorkbookId falls back to 0 when sheetInfo or its Id is null. The vessel prefers
                // sectionVessel and uses caontractVessel only when sectionVessel is null. The
                // window is centred on Owner.
                return new StartOperationWindow(new ToOperationVM { WorkbookId = sheetInfo?.Id ?? 0, Vessel = sectionVessel ?? caontractVessel }, new WindowPosition(Owner, WindowStartupLocation.CenterOwner));
            }
        }

        internal sealed class SheetInfoOpener
        {
            public Jaldevo.Tramper.ViewModel.ISheetVM selectedSheet;

            public Jaldevo.App.Windows.WindowPosition windowPosition;

            public bool initialContractTab;

            internal SheetInfoWindow CreateSheetInfoWindow()
            {
                // The sheet is cloned before being wrapped, so edits in the info window do not
                // touch the live sheet. selectedSheet must be set, or this throws
                // NullReferenceException.
                return new SheetInfoWindow(new SheetInfoVM((Jaldevo.Tramper.Types.ISheet)selectedSheet.Sheet.Clone()), windowPosition, initialContractTab);
            }
        }

        internal sealed class CreateWorkbookArgs
        {
            public Jaldevo.App.Windows.WindowPosition windowPosition;

            public int? workbookId;

            public int? sheetId;

            public Jaldevo.Tramper.Types.WorkbookOpenType workbookOpenType;

            public Jaldevo.Tramper.Types.SheetType? createType;

            internal WorkbookWindow OpenWorkbook2()
            {
                // Forwards the stored fields unchanged to the static CreateWorkbookWindow, in the
                // same order.
                return CreateWorkbookWindow(windowPosition, workbookId, sheetId, workbookOpenType, createType);
            }
        }

        /// <summary>
        /// Usage order: call CreateVesselListWindow, store the result in window, show it, then call
        /// ApplyVesselList. Applying before window is set throws NullReferenceException.
        /// </summary>
        internal sealed class VesselListOpener
        {
            public Jaldevo.App.Windows.WindowPosition windowPosition;

            public Jaldevo.Tramper.ViewModel.Estimation.CargoReletVM cargoReletVM;

            public Jaldevo.Tramper.Windows.Vessel.VesselListWindow window;

            internal Jaldevo.Tramper.Windows.Vessel.VesselListWindow CreateVesselListWindow()
            {
                return new Jaldevo.Tramper.Windows.Vessel.VesselListWindow(windowPosition, true);
            }

            internal void ApplyVesselList()
            {
                // SelectedVessel is passed as is, without a clone, unlike most Apply methods in
                // this file.
                cargoReletVM.UpdateVessel(window.SelectedVessel);
            }
        }

        /// <summary>
        /// Time charter counterpart of VesselListOpener, following the same create, store window,
        /// then apply order.
        /// </summary>
        internal sealed class TimeCharterVesselListHandler
        {
            public Jaldevo.App.Windows.WindowPosition windowPosition;

            public Jaldevo.Tramper.ViewModel.Estimation.TimeCharterVM timeCharterVM;

            public Jaldevo.Tramper.Windows.Vessel.VesselListWindow window;

            internal Jaldevo.Tramper.Windows.Vessel.VesselListWindow CreateTcVesselList()
            {
                return new Jaldevo.Tramper.Windows.Vessel.VesselListWindow(windowPosition, true);
            }

            internal void ApplyTcVesselList()
            {
                timeCharterVM.UpdateVessel(window.SelectedVessel);
            }
        }

        /// <summary>
        /// State holder only; nothing here reads or applies the dialog's result.
        /// </summary>
        internal sealed class AddVesselState
        {
            public Jaldevo.Tramper.ViewModel.Estimation.TimeCharterVM timeCharterVM;

            public Jaldevo.Tramper.Dialogs.Vessel.VesselDialog dialog;
        }

        internal sealed class BrokerageState
        {
            public Jaldevo.Tramper.ViewModel.Estimation.TimeCharterVM TimeCharterVM;

            public Jaldevo.Tramper.Windows.Brokerage.TimeCharterBrokerageWindow window;

            internal void ApplyBrokerage()
            {
                // The charter party data is cloned so the time charter keeps its own copy,
                // separate from the window's.
                TimeCharterVM.UpdateCp((TimeCharterCp)window.Data.Clone());
            }
        }

        internal sealed class BrokerageState2
        {
            public Jaldevo.App.Windows.WindowPosition windowPosition;

            public Jaldevo.Tramper.ViewModel.Estimation.CargoReletVM cargoReletVM;

            public Jaldevo.Tramper.Windows.Brokerage.VoyageCargoReletBrokerageWindow window;

            internal Jaldevo.Tramper.Windows.Brokerage.VoyageCargoReletBrokerageWindow CreateCargoReletBrokerage()
            {
                // Both sections are cloned on the way in, so the brokerage window edits copies
                // rather than the cargo relet's live sections.
                return new Jaldevo.Tramper.Windows.Brokerage.VoyageCargoReletBrokerageWindow(windowPosition, (CargoReletCargoSection)cargoReletVM.CargoRelet.CargoSection.Clone(), (CargoReletPortSection)cargoReletVM.CargoRelet.PortSection.Clone());
            }

            internal void ApplyCargoReletBrokerage()
            {
                // Both sections are cloned again on the way out and replaced together in one
                // update call.
                cargoReletVM.UpdateCargoAndPort((CargoReletCargoSection)window.CargoReletCargoSection.Clone(), (CargoReletPortSection)window.CargoReletPortSection.Clone());
            }
        }

        internal sealed class BallastBonusHandler
        {
            public Jaldevo.Tramper.ViewModel.Estimation.TimeCharterVM timeCharterVM;

            public Jaldevo.Tramper.Dialogs.BallastBonusDialog window;

            internal void ApplyBallastBonus()
            {
                // This dialog's result is applied as TimeCharterIn; BallastBonusContext below
                // applies its window's result as TimeCharterOut.
                timeCharterVM.UpdateBallastBonus((Jaldevo.Tramper.Types.BallastBonus)window.Data.Clone(), CharterPartyType.TimeCharterIn);
            }
        }

        internal sealed class BallastBonusContext
        {
            public Jaldevo.Tramper.ViewModel.Estimation.TimeCharterVM timeCharterVM;

            public Jaldevo.Tramper.Windows.BallastBonus.TimeCharterBallastBonusWindow window;

            internal void ApplyTcBallastBonus()
            {
                // Uses the window's BallastBonus property rather than Data, and always applies it
                // as TimeCharterOut.
                timeCharterVM.UpdateBallastBonus((Jaldevo.Tramper.Types.BallastBonus)window.BallastBonus.Clone(), CharterPartyType.TimeCharterOut);
            }
        }

        internal sealed class CevContext
        {
            public Jaldevo.Tramper.ViewModel.Estimation.TimeCharterVM timeCharterVM;

            public Jaldevo.Tramper.Windows.CevWindow cev;

            public Jaldevo.Tramper.Types.CharterPartyType charterPartyType;

            internal void ApplyCev()
            {
                // Unlike the ballast bonus handlers, the charter party type comes from the
                // charterPartyType field, so one context serves either side.
                timeCharterVM.UpdateCev((Jaldevo.Tramper.Types.Cev)cev.Data.Clone(), charterPartyType);
            }
        }

        internal sealed class BunkerCalculatorHandler
        {
            public Jaldevo.Tramper.ViewModel.Estimation.TimeCharterVM timeCharterVM;

            public Jaldevo.Tramper.Windows.TimeCharterBunkerCalculatorWindow bunker;

            internal void ApplyBunkerCalculator()
            {
                // The consumption section and both bunker simulations are cloned and handed over
                // in one call, keeping the three consistent with each other.
                timeCharterVM.UpdateBunker((TimeCharterConsumptionSection)bunker.Data.Clone(), (Jaldevo.Tramper.Types.Bunker.BunkerSimulatorData)bunker.BunkerSimulation.Clone(), (TimeCharterOutBunkerSimulation)bunker.OutBunkerSimulation.Clone());
            }
        }

        internal sealed class BunkerSimulatorContext
        {
            public Jaldevo.Tramper.ViewModel.Estimation.TimeCharterVM timeCharterVM;

            public Jaldevo.Tramper.Windows.Estimation.WorkbookWindow Owner;

            public Jaldevo.Tramper.Windows.Bunker.TimeCharterBunkerSimulatorWindow bunkerSimulator;

            internal Jaldevo.Tramper.Windows.Bunker.TimeCharterBunkerSimulatorWindow CreateBunkerSimulator()
            {
                // The simulator gets a clone of the whole time charter sheet. Vessel and
                // BunkerPriceSet are passed without cloning. The window is centred on Owner.
                return new Jaldevo.Tramper.Windows.Bunker.TimeCharterBunkerSimulatorWindow((TimeCharterSheet)timeCharterVM.TimeCharter.Clone(), timeCharterVM.Vessel, timeCharterVM.BunkerPriceSet, new WindowPosition(Owner, WindowStartupLocation.CenterOwner));
            }

            internal void ApplyBunkerSimulator()
            {
                // Copies six sections back from the simulator's sheet, each cloned, so the view
                // model never shares objects with the closed window.
                timeCharterVM.UpdateBunkerSimulation(
                    (Jaldevo.Tramper.Types.VesselSection)bunkerSimulator.Sheet.VesselSection.Clone(),
                    (TimeCharterPortSection)bunkerSimulator.Sheet.PortSection.Clone(),
                    (TimeCharterOutPortSection)bunkerSimulator.Sheet.OutPortSection.Clone(),
                    (Jaldevo.Tramper.Types.Bunker.BunkerSimulatorData)bunkerSimulator.Sheet.BunkerSimulatorData.Clone(),
                    (TimeCharterOutBunkerSimulation)bunkerSimulator.Sheet.OutBunkerSimulation.Clone(),
                    (TimeCharterConsumptionSection)bunkerSimulator.Sheet.ConsumptionSection.Clone());
            }
        }

        internal sealed class RemarkContext
        {
            public Jaldevo.Tramper.ViewModel.ISheetVM sheet;

            public Jaldevo.Tramper.Dialogs.RemarkDialog dialog;

            internal void AddRemark()
            {
                // Overwrites the sheet's note directly on the model; the text is not merged with
                // the previous note.
                sheet.Sheet.Note = dialog.Remark;
            }
        }

        internal sealed class LaytimeCargoReletHandler
        {
            public Jaldevo.Tramper.ViewModel.Estimation.CargoReletVM cargoReletVM;

            public Jaldevo.Tramper.Windows.LaytimeWindow laytimeWindow;

            /// <summary>
            /// The four cargo relet handlers below follow the same pattern: each replaces the whole
            /// port section with a clone of its window's edited section.
            /// </summary>
            internal void ApplyLaytime()
            {
                cargoReletVM.UpdatePortSection((CargoReletPortSection)laytimeWindow.CargoReletPortSection.Clone());
            }
        }

        internal sealed class SeaMarginCargoReletHandler
        {
            public Jaldevo.Tramper.ViewModel.Estimation.CargoReletVM cargoReletVM;

            public Jaldevo.Tramper.Windows.Margin.SeaMarginWindow window;

            internal void ApplySeaMargin()
            {
                // Sea margin result; the entire cargo relet port section is replaced, not only the
                // margin values.
                cargoReletVM.UpdatePortSection((CargoReletPortSection)window.CargoReletPortSection.Clone());
            }
        }

        internal sealed class IdleMarginCargoReletHandler
        {
            public Jaldevo.Tramper.ViewModel.Estimation.CargoReletVM cargoReletVM;

            public Jaldevo.Tramper.Windows.Margin.IdleMarginWindow window;

            internal void ApplyIdleMargin()
            {
                // Idle margin result; it replaces the port section the same way as the sea margin
                // handler.
                cargoReletVM.UpdatePortSection((CargoReletPortSection)window.CargoReletPortSection.Clone());
            }
        }

        internal sealed class WorkMarginCargoReletHandler
        {
            public Jaldevo.Tramper.ViewModel.Estimation.CargoReletVM cargoReletVM;

            public Jaldevo.Tramper.Windows.Margin.WorkMarginWindow window;

            internal void ApplyWorkMargin()
            {
                // Work margin result; it replaces the port section the same way as the other
                // margin handlers.
                cargoReletVM.UpdatePortSection((CargoReletPortSection)window.CargoReletPortSection.Clone());
            }
        }

        internal sealed class SeaMarginContext
        {
            public Jaldevo.Tramper.ViewModel.Estimation.TimeCharterVM timeCharterVM;

            public Jaldevo.Tramper.Windows.Margin.SeaMarginWindow window;

            internal void ApplyTcSeaMargin()
            {
                // Time charter version: it takes the window's TimeCharterPortSection and replaces
                // the sheet's port section with a clone.
                timeCharterVM.UpdatePortSection((TimeCharterPortSection)window.TimeCharterPortSection.Clone());
            }
        }

        internal sealed class IdleMarginContext
        {
            public Jaldevo.Tramper.ViewModel.Estimation.TimeCharterVM timeCharterVM;

            public Jaldevo.Tramper.Windows.Margin.IdleMarginWindow window;

            internal void ApplyTcIdleMargin()
            {
                // It reads the same TimeCharterPortSection property as the sea margin context,
                // from an idle margin window.
                timeCharterVM.UpdatePortSection((TimeCharterPortSection)window.TimeCharterPortSection.Clone());
            }
        }

        internal sealed class EditOutSummaryContext
        {
            public Jaldevo.Tramper.ViewModel.Estimation.TimeCharterVM timeCharterVM;

            public Jaldevo.Tramper.Windows.TcOut.TimeCharterOutPortLumpsumWindow window;

            internal void ApplyTcOutPortLumpsum()
            {
                // The out port section and out bunker simulation are cloned from the window's
                // sheet and updated together.
                timeCharterVM.UpdateOutPort((TimeCharterOutPortSection)window.Sheet.OutPortSection.Clone(), (TimeCharterOutBunkerSimulation)window.Sheet.OutBunkerSimulation.Clone());
            }
        }

        internal sealed class SheetStatusRestorer
        {
            public Jaldevo.Tramper.Windows.Estimation.WorkbookWindow Workbook;

            public Jaldevo.Tramper.Types.SheetStatus originSheetStatus;

            internal void RestoreSheetStatus()
            {
                // Reapplies the status captured in originSheetStatus, so the caller must set that
                // field before the status changes.
                Workbook.SetSheetStatus(originSheetStatus);
            }
        }

        internal sealed class TimeCharterAnalysisHandler
        {
            public Jaldevo.Tramper.ViewModel.Estimation.TimeCharterVM timeCharterVM;

            public Jaldevo.Tramper.Windows.Estimation.TimeCharterAnalysisWindow analyzer;

            internal void ApplyTimeCharterAnalysis()
            {
                // Replaces the whole time charter sheet with a clone of the analysis window's
                // ApplyData.
                timeCharterVM.UpdateSheet((TimeCharterSheet)analyzer.ApplyData.Clone());
            }
        }

        internal sealed class BypassEcaContext
        {
            public Jaldevo.Tramper.Dialogs.BypassEcaOptionDialog dialog;

            public Jaldevo.Tramper.ViewModel.ISheetVM sheetVM;

            public Jaldevo.Tramper.Windows.Estimation.WorkbookWindow Workbook;

            internal void ApplyBypassEca()
            {
                // The custom distance is applied to the sheet only when Custom is chosen; other
                // options leave the sheet's routes as they are.
                if(dialog.Options == BypassEcaOptions.Custom)
                {
                    sheetVM.ApplyBypassEca(dialog.BypassEcaDistance);
                }

                // The chosen option and the IsDefault flag are saved to the workbook's user
                // settings for every option, including Custom.
                BypassEcaSetting.Save(Workbook.UserSettings, dialog.Options, dialog.IsDefault);
            }
        }

        internal sealed class SpeedConsumptionContext
        {
            public Jaldevo.Tramper.ViewModel.Estimation.TimeCharterVM timeCharter;

            public Jaldevo.Tramper.Windows.SpeedConsumptionOptionWindow dialog;

            internal void ApplySpeedConsumption()
            {
                // The port item is looked up from SelectedPortIndex at apply time, so the speed
                // option goes to whichever port is selected when this runs.
                timeCharter.UpdateSpeedConsumption(timeCharter.TimeCharterSheet.GetCurrentPortItem(timeCharter.SelectedPortIndex), dialog.SpeedConsumptionOption);
            }
        }

        internal sealed class PortConsumptionHandler
        {
            public Jaldevo.Tramper.ViewModel.Estimation.CargoReletVM cargoRelet;

            public Jaldevo.App.Dialogs.PortConsumptionOptionDialog dialog;

            internal void ApplyPortConsumption()
            {
                // Applies the dialog's consumption to the port at SelectedPortIndex as read at
                // apply time.
                cargoRelet.UpdatePortConsumption(cargoRelet.SelectedPortIndex, dialog.PortConsumption);
            }
        }

        internal sealed class PortConsumptionContext
        {
            public Jaldevo.Tramper.ViewModel.Estimation.TimeCharterVM timeCharterVM;

            public Jaldevo.App.Dialogs.PortConsumptionOptionDialog dialog;

            internal void ApplyTcPortConsumption()
            {
                // Time charter counterpart; it also uses the port index selected at the moment of
                // applying.
                timeCharterVM.UpdatePortConsumption(timeCharterVM.SelectedPortIndex, dialog.PortConsumption);
            }
        }

        internal sealed class OthersContext
        {
            public Jaldevo.Tramper.ViewModel.Estimation.TimeCharterVM timeCharterVM;

            public Jaldevo.Tramper.Dialogs.OthersDialog dialog;

            internal void ApplyOthers()
            {
                // The other data is cloned before the update, so later edits in the dialog object
                // do not reach the sheet.
                timeCharterVM.UpdateOtherData((Jaldevo.Tramper.Types.OtherData)dialog.OtherData.Clone());
            }
        }

        [Serializable]
        internal sealed class PortFilterCache
        {
            public static Func<CargoReletPortItem, bool> FilterCargoReletPort;

            public static Func<TimeCharterPortItem, bool> FilterTimeCharterPort;

            public static Func<VoyagePortItem, bool> FilterVoyagePort;

            public static Func<VoyagePortItem, bool> FilterVoyagePortAlt;

            public static Func<VoyageCargoItem, bool> FilterVoyageCargo;

            public static readonly PortFilterCache Instance = new PortFilterCache();

            /// <summary>
            /// A cargo relet port is included only when it is both checked and has a port; for
            /// example, a checked row with no port gives false.
            /// </summary>
            internal bool IsCargoReletPortIncluded(CargoReletPortItem portItem)
            {
                return portItem.IsChecked && portItem.HasPort;
            }

            internal bool IsVoyagePortIncluded(VoyagePortItem portItem)
            {
                // Same rule for voyage ports: IsChecked and HasPort must both be true.
                return portItem.IsChecked && portItem.HasPort;
            }
        }

        internal sealed partial class InvalidInfoDialogState
        {
            /// <summary>
            /// State holder pairing the workbook window with its invalid sheet info dialog; no
            /// behaviour is defined here.
            /// </summary>
            public Jaldevo.Tramper.Windows.Estimation.WorkbookWindow Window;

            public Jaldevo.Tramper.Dialogs.InvalidSheetInfoDialog dialog;
        }

        internal sealed class RoutingPointContext
        {
            public Jaldevo.Tramper.ViewModel.Estimation.TimeCharterVM timeCharterVM;

            public Jaldevo.Tramper.Types.TimeCharter.TimeCharterPortItem portItem;

            public Jaldevo.Tramper.Dialogs.RoutingPointListDialog dialog;

            internal void ApplyRoutingPoints()
            {
                // Applies the dialog's routing points to the specific portItem captured in this
                // context, not to the currently selected port.
                timeCharterVM.UpdateRoutingPoints(portItem, dialog.RoutingPoints);
            }
        }

        internal sealed class CreateWorkbookContext
        {
            public Jaldevo.Tramper.Windows.Estimation.WorkbookWindow estimation;

            /// <summary>
            /// Forwards the integer event value and this workbook window to WorkbookManager.Notify.
            /// </summary>
            internal void OnWorkbookEvent(object s, int e)
            {
                WorkbookManager.Notify(e, estimation);
            }

            internal void OnSheetEvent(object s, SheetContext e)
            {
                // Passes sheet change events on to the workbook window's own handler.
                estimation.OnSheetChanged(e);
            }

            internal void OnOpenWorkbookRequested(object s, EventArgs e)
            {
                // Opens a new workbook, passing null for the first two arguments, this window as
                // the third, and WorkbookOpenType.New.
                WorkbookWindow.ShowWorkbook(null, null, estimation, WorkbookOpenType.New);
            }
        }

        internal sealed class SaveNewWorkbookHandler
        {
            public Jaldevo.Tramper.Windows.Estimation.SaveNewWindow saveNew;

            public Jaldevo.Tramper.Windows.Estimation.WorkbookWindow Workbook;

            internal void SaveNewWorkbook()
            {
                // FolderId.Value throws InvalidOperationException if no folder was chosen, so this
                // should run only after the window returns with a folder set.
                Workbook.viewModel.SaveNew(saveNew.WorkbookName, saveNew.FolderId.Value);
            }
        }

        internal sealed class SaveNewAsFileHandler
        {
            public Jaldevo.Tramper.Windows.Estimation.SaveNewAsFileWindow saveNew;

            public Jaldevo.Tramper.Windows.Estimation.WorkbookWindow Workbook;

            internal void SaveNewAsFile()
            {
                // Same save call as SaveNewWorkbookHandler, reading name and folder from the file
                // variant of the window; FolderId must have a value.
                Workbook.viewModel.SaveNew(saveNew.WorkbookName, saveNew.FolderId.Value);
            }
        }

        internal sealed class AddCommState
        {
            public Jaldevo.Tramper.ViewModel.Estimation.CargoReletVM cargoReletVM;

            public Jaldevo.Tramper.Windows.CommissionWindow window;

            internal void ApplyCommission()
            {
                // Commission edits replace both the cargo and port sections with clones from the
                // window, in a single update call.
                cargoReletVM.UpdateCargoAndPort((CargoReletCargoSection)window.CargoReletCargoSection.Clone(), (CargoReletPortSection)window.CargoReletPortSection.Clone());
            }
        }
    }
}
