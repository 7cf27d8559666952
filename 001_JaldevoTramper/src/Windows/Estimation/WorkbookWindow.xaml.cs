/*
 * Handles the cargo relet sheet's buttons in the workbook window by opening modal dialogs for
 * vessels, liner terms, laytime, port consumption and sea margin, and writing what they return
 * into the sheet. Each click handler first checks that the workbook's active sheet is a
 * CargoReletVM and otherwise does nothing. Where a dialog's values are applied, this happens in a
 * Closed callback attached before ShowDialog, because ShowDialog blocks until the window closes.
 * Small opener and handler objects carry the sheet and the dialog into those callbacks, and the
 * alarm button is refreshed after a vessel or laycan is set.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using Jaldevo.App.Dialogs;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Controls;
using Jaldevo.Tramper.Dialogs;
using Jaldevo.Tramper.Dialogs.Estimation;
using Jaldevo.Tramper.Dialogs.Vessel;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.CargoRelet;
using Jaldevo.Tramper.Types.TimeCharter;
using Jaldevo.Tramper.ViewModel;
using Jaldevo.Tramper.ViewModel.Estimation;
using Jaldevo.Tramper.Windows.Contract;
using Jaldevo.Tramper.Windows.Estimation;
using Jaldevo.Tramper.Windows.Vessel;
using Constants = Jaldevo.Tramper.Resources.Constants;
using LanguageManager = Jaldevo.Tramper.Windows.Bunker.LanguageManager;

#nullable enable

// ReSharper disable PossibleNullReferenceException
// ReSharper disable PatternAlwaysMatches

namespace Jaldevo.Tramper.Windows.Estimation
{
    /// <summary>
    /// Interaction logic for WorkbookWindow.xaml
    /// </summary>
    public partial class WorkbookWindow : BaseWindow, IWorkbookWindow, IPortalListItemWindow
    {
        /// <summary>
        /// Workbook view model: its ActiveSheet decides which sheet each handler acts on, and its
        /// IsReadOnly decides whether the laytime window can be edited.
        /// </summary>
        private readonly WorkbookVM viewModel;

        private string? closeResult;
        private bool allowCloseCancel;

        private DuplicateSheetClickHandler? duplicateVoyageHandler;
        private EventHandler? newWorkbookClickHandler;
        private EventHandler<int>? openOperationHandler;
        private ISheetVM? toDistanceSheet;
        private VoyageResultPlusDialog? resultPlusDialog;

        private void UcCargoRelet_VesselListClick(object? sender, EventArgs e)
        {
            if (viewModel.ActiveSheet is CargoReletVM cargoReletVM)
            {
                OpenVesselList(cargoReletVM, new WindowPosition(this, WindowStartupLocation.CenterOwner));
            }
        }

        private bool OpenVesselList(CargoReletVM cargoReletVM, WindowPosition windowPosition)
        {
            var opener = new VesselListOpener
            {
                cargoReletVM = cargoReletVM,
                windowPosition = windowPosition
            };
            // The window is built while a waiting indicator shows, and it is stored both on the
            // opener and in the local that the Closed callback tests.
            var window = opener.window = ldDecorator.ShowWaiting(() => opener.CreateVesselListWindow());
            // Subscribed before ShowDialog, which blocks until the window closes; the vessel picked
            // goes into the sheet, whose vessel section the sheet's sections then show; the alarm
            // button only refreshes if a vessel or laycan ended up selected.
            window.Closed += delegate
            {
                if (window.DialogResult == true)
                {
                    opener.ApplyVesselList();
                    ucCargoRelet.Focus(cargoReletVM);
                }
                if (cargoReletVM.VesselInfo?.VesselItem is not null || cargoReletVM.VesselInfo?.LaycanItem is not null)
                {
                    UpdateAlarmButtonLabel();
                    UpdateAlarmButtonGoTo();
                }
            };
            var result = window.ShowDialog();
            // A null dialog result counts as false, so the method returns true only on an explicit
            // true; the other dialog openers below use the same check.
            return (result ?? false) is (true);
        }

        private void UcCargoRelet_AddVesselClick(object? sender, EventArgs e)
        {
            if (viewModel.ActiveSheet is CargoReletVM cargoReletVM)
            {
                OpenAddVessel(cargoReletVM);
            }
        }

        private bool OpenAddVessel(CargoReletVM cargoReletVM)
        {
            // The new vessel is seeded from the sheet's own data, and CargoRelet must already be
            // set here.
            var vessel = new VesselData().NewVesselFromCargoReletSheet(cargoReletVM.CargoRelet!.CargoReletSheet);
            var vesselDialog = this.ShowVesselDialog(vessel);
            vesselDialog.Closed += (_, _) =>
            {
                if (vesselDialog.DialogResult is true)
                {
                    // An existing VesselInformation is reused and only created when absent; both
                    // the vessel and the laycan are overwritten with the dialog's values, even if
                    // the laycan is null.
                    cargoReletVM.VesselInfo ??= new VesselInformation();
                    cargoReletVM.VesselInfo.VesselItem = vesselDialog.VesselItem;
                    cargoReletVM.VesselInfo.LaycanItem = vesselDialog.LaycanItem;

                    UpdateAlarmButtonLabel();
                    UpdateAlarmButtonGoTo();
                }
            };

            var result = vesselDialog.ShowDialog();
            return (result ?? false) is (true);
        }

        private void UcCargoRelet_EditVesselClick(object? sender, EventArgs e)
        {
            if (viewModel.ActiveSheet is CargoReletVM cargoReletVM)
            {
                // With no vessel yet, editing falls through to adding one.
                if (cargoReletVM.VesselInfo?.VesselItem is not null)
                {
                    OpenModifyVessel(cargoReletVM);
                    return;
                }

                OpenAddVessel(cargoReletVM);
            }
        }

        private bool OpenModifyVessel(CargoReletVM cargoReletVM)
        {
            // No Closed callback is attached here, so this method never reassigns the sheet's
            // VesselInfo; callers must ensure VesselInfo and its VesselItem are not null.
            var vesselDialog = this.ShowVesselDialog(
                new VesselData(cargoReletVM.VesselInfo!.VesselItem!, cargoReletVM.VesselInfo.LaycanItem));

            var result = vesselDialog.ShowDialog();
            return (result ?? false) is (true);
        }

        private void UcCargoRelet_VesselDetailClick(object? sender, EventArgs e)
        {
            if (viewModel.ActiveSheet is CargoReletVM cargoReletVM)
            {
                // Order of precedence: a contract vessel is shown read-only, then an existing
                // vessel opens for editing, and only then is a new one added.
                if (cargoReletVM.ContractVessel is not null)
                {
                    OpenContractVessel(cargoReletVM);
                    return;
                }

                if (cargoReletVM.VesselInfo?.VesselItem is not null)
                {
                    OpenModifyVessel(cargoReletVM);
                    return;
                }

                OpenAddVessel(cargoReletVM);
            }
        }

        private bool OpenContractVessel(CargoReletVM cargoReletVM)
        {
            var vesselDialog = this.ShowVesselDialog(
                new VesselData(cargoReletVM.VesselInfo!.VesselItem!, cargoReletVM.VesselInfo.LaycanItem),
                readOnly: true);

            var result = vesselDialog.ShowDialog();
            return (result ?? false) is (true);
        }

        private void UcCargoRelet_CargoHeadCpLinerTermClick(object? sender, EventArgs e)
        {
            if (viewModel.ActiveSheet is CargoReletVM cargoReletVM)
            {
                var cargoRate = cargoReletVM.GetCargoRate();

                // The dialog moves down 45 units per cargoRate step below a 48-unit base, so a
                // cargoRate of 2 places it at 48 + 90 = 138.
                OpenCpLinerTerm(cargoReletVM, CharterPartyType.Head,
                    this.MakeWindowPosition(ucCargoRelet.gStack, 0, 48 + 45 * cargoRate, WindowPositionType.TopCenter, true),
                    cargoRate);
            }
        }

        private void UcCargoRelet_CargoSubCpLinerTermClick(object? sender, EventArgs e)
        {
            if (viewModel.ActiveSheet is CargoReletVM cargoReletVM)
            {
                var cargoRate = cargoReletVM.GetCargoRate();

                // Same placement as the head liner term; only the charter party type differs.
                OpenCpLinerTerm(cargoReletVM, CharterPartyType.Sub,
                    this.MakeWindowPosition(ucCargoRelet.gStack, 0, 48 + 45 * cargoRate, WindowPositionType.TopCenter, true),
                    cargoRate);
            }
        }

        private void UcCargoRelet_HeadCpLdRateClick(object? sender, EventArgs e)
        {
            if (viewModel.ActiveSheet is CargoReletVM cargoReletVM)
            {
                // The sheet's current port index is passed, so the calculator opens on that port
                // rather than searching for one.
                OpenLaytimeCalculator(new WindowPosition(this, WindowStartupLocation.CenterOwner), cargoReletVM,
                    CharterPartyType.Head, cargoReletVM.GetPortIndex());
            }
        }

        private void UcCargoRelet_SubCpLdRateClick(object? sender, EventArgs e)
        {
            if (viewModel.ActiveSheet is CargoReletVM cargoReletVM)
            {
                OpenLaytimeCalculator(new WindowPosition(this, WindowStartupLocation.CenterOwner), cargoReletVM,
                    CharterPartyType.Sub, cargoReletVM.GetPortIndex());
            }
        }

        private void ShowCargoReletLaytimeCalculator(CargoReletVM cargoReletVM)
        {
            // No port index is given, so OpenLaytimeCalculator picks the first port that has a
            // code.
            OpenLaytimeCalculator(new WindowPosition(this, WindowStartupLocation.CenterOwner), cargoReletVM, CharterPartyType.Head);
        }

        private bool OpenLaytimeCalculator(WindowPosition windowPosition, CargoReletVM cargoReletVM,
            CharterPartyType cpType, int? portIndex = null)
        {
            var handler = new LaytimeCargoReletHandler { cargoReletVM = cargoReletVM };

            // Without an index, the first port with a non-empty PortCode is chosen: if the first
            // port has an empty code and the second has one, index 1 is used; if no port has a
            // code, a localized InvalidProgramException is thrown.
            if (portIndex is null)
            {
                var cargoReletPortItem = cargoReletVM.CargoRelet!.CargoReletPorts.FirstOrDefault(c => LongText.IsNotEmpty(c.PortCode));
                if (cargoReletPortItem is not null)
                {
                    portIndex = cargoReletVM.CargoRelet!.CargoReletPorts.IndexOf(cargoReletPortItem);
                }
                else
                {
                    throw new InvalidProgramException(LanguageManager.GetString(Constants.Controls.Estimation.LaytimeCalculatorControl.NoPortFound));
                }
            }

            handler.laytimeWindow = LaytimeWindow.OpenLaytimeCalculator(cargoReletVM.PortInfos, cargoReletVM.CargoRelet!.CargoReletSheet, cpType,
                portIndex.Value,
                windowPosition: windowPosition);
            // A read-only workbook opens the calculator as non-editable.
            handler.laytimeWindow.IsEditable = !viewModel.IsReadOnly;
            // ApplyLaytime runs on every close, whatever the dialog result.
            handler.laytimeWindow.Closed += (_, _) => handler.ApplyLaytime();

            var result = handler.laytimeWindow.ShowDialog();
            // A true result returns true at once; otherwise the window's IsChanged flag decides,
            // so a cancelled window that recorded changes still returns true.
            if ((result ?? false) is (true))
            {
                return true;
            }

            return handler.laytimeWindow.IsChanged;
        }

        private void UcCargoRelet_ToDistanceClick(object? sender, EventArgs e)
        {
            ToDistanceSheetVM();
        }

        private void UcCargoRelet_PortConsumptionOptionClick(object? sender, EventArgs e)
        {
            var handler = new PortConsumptionHandler();
            var sheetVM = viewModel.ActiveSheet;
            // The as cast yields null for any other sheet type, and the handler then returns
            // early.
            handler.cargoRelet = sheetVM as CargoReletVM;

            if (handler.cargoRelet is null)
            {
                return;
            }

            // The dialog is anchored to the port stack, using ucCargoRelet's own GetCargoRate
            // rather than the sheet's; one row is added, so a rate of 0 gives 50 + 45 = 95.
            var windowPosition = this.MakeWindowPosition(ucCargoRelet.gPortStack, float.MaxValue,
                50 + 45 * (ucCargoRelet.GetCargoRate() + 1), WindowPositionType.LeftTop, false);
            // The sheet's current port index must fall within CargoReletPorts.
            var portItem = handler.cargoRelet.CargoRelet!.CargoReletPorts[handler.cargoRelet.GetPortIndex()];

            // Editability follows the sheet's IsReadOnly here, not the workbook's as in the
            // laytime calculator.
            handler.dialog = new PortConsumptionOptionDialog(portItem.PortConsumption.Options, portItem.PortName,
                portItem.Activity, windowPosition, !handler.cargoRelet.IsReadOnly);
            // ApplyPortConsumption runs on every close, whatever the dialog result.
            handler.dialog.Closed += (_, _) => handler.ApplyPortConsumption();
            handler.dialog.ShowDialog();
        }

        private void UcCargoRelet_SeaMarginClick(object? sender, EventArgs e)
        {
            if (viewModel.ActiveSheet is CargoReletVM cargoReletVM)
            {
                OpenSeaMargin(cargoReletVM, new WindowPosition(this, WindowStartupLocation.CenterOwner));
            }
        }
    }
}
