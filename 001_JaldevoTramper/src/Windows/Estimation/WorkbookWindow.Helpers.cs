/*
 * Supplies helpers for the workbook window. The static predicates check a contract against its
 * sheet: one compares vessel identity and one counts ports against a limit, and the port check
 * relies on CountOptionalPorts. Other helpers read a saved window state from the registry and
 * choose the text shown on close. The instance helpers pass the window's viewModel,
 * allowCloseCancel flag and toolbar controls to outside helper classes, and they also build the
 * save-new and workbook-control dialogs.
 */
using Microsoft.Win32;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Dialogs.Estimation;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Contract;
using Jaldevo.Tramper.Types.Voyage;
using Jaldevo.Types;
using System;
using System.Linq;
using System.Windows;

namespace Jaldevo.Tramper.Windows.Estimation
{
    /// <summary>
    /// WorkbookWindow.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class WorkbookWindow : BaseWindow, IWorkbookWindow, IPortalListItemWindow
    {
        /// <summary>
        /// Static, so every WorkbookWindow instance in the process shares this one counter, which
        /// starts from the provider's value for 1.
        /// </summary>
        private static int newWorkbookCount = ConstantProvider.IntConstantProvider(1);

        void IPortalListItemWindow.ForceClose()
        {
            ForceCloseHelper.ForceClose(this);
        }

        internal static bool IsSameSheetAndContract(ref ConfirmContractState a)
        {
            // The vessel id from the sheet is checked first. Names are compared only when neither
            // the sheet nor the contract has an id.
            int? sheetVesselId = NullableSheetIdResolver.Resolve(SheetIdExtractor.Extract(a.sheet));
            if (!sheetVesselId.HasValue)
            {
                int? contractVesselId = ContractAccountKeyGetter.GetKey(a.contract)?.VesselId;
                if (!contractVesselId.HasValue)
                {
                    string sheetVesselName = SheetNameFormatter.Format(SheetNameExtractor.Extract(SheetIdExtractor.Extract(a.sheet)));
                    VesselData vesselData = ContractAccountKeyGetter.GetKey(a.contract)?.Vessel;
                    string contractVesselName = vesselData == null ? null : VesselDataFormatter.Format(vesselData);
                    // When both ids are missing, the result comes from comparing the formatted
                    // sheet name with the formatted contract vessel name. A contract with no key
                    // or no Vessel gives a null name.
                    return StringEqualityChecker.AreEqual(sheetVesselName, contractVesselName, (StringComparison)ConstantProvider.IntConstantProvider(6));
                }
            }

            // This point is reached when at least one side has an id. With lifted int? equality,
            // an id on one side and null on the other gives false.
            int? sheetId = NullableSheetIdResolver.Resolve(SheetIdExtractor.Extract(a.sheet));
            int? contractId = ContractAccountKeyGetter.GetKey(a.contract)?.VesselId;
            return sheetId == contractId;
        }

        internal static bool HasTooManyPorts(ref LoadContractState a)
        {
            // A sheet that is not a VoyageSheet, or a contract that is not a TimeCharterContract,
            // skips the count and returns the provider's value for 0 compared against zero.
            VoyageSheet voyageSheet = (a.sheetVM?.Sheet) as VoyageSheet;
            if (voyageSheet == null)
            {
                return ConstantProvider.IntConstantProvider(0) != 0;
            }

            TimeCharterContract timeCharterContract = a.contract as TimeCharterContract;
            if (timeCharterContract == null)
            {
                return ConstantProvider.IntConstantProvider(0) != 0;
            }

            // The total is the sheet's ports, plus a fixed addition, plus the contract's delivery
            // and redelivery ports. It is tested against the provider's value for 50 with a strict
            // greater-than.
            return voyageSheet.PortSection.Ports.Count()
                + ConstantProvider.IntConstantProvider(2)
                + WorkbookWindow.CountOptionalPorts(timeCharterContract) > ConstantProvider.IntConstantProvider(50);
        }

        internal static int CountOptionalPorts(TimeCharterContract timeCharterContract)
        {
            // The count stays at its starting value when the contract or its delivery port is
            // null.
            int count = ConstantProvider.IntConstantProvider(0);

            IPort firstPort = timeCharterContract?.DeliveryPort;
            if (firstPort == null)
            {
                return count;
            }

            count += ConstantProvider.IntConstantProvider(1);

            // A redelivery port is counted only after a delivery port has been found. A redelivery
            // port on its own adds nothing.
            if (timeCharterContract?.RedeliveryPort != null)
            {
                count += ConstantProvider.IntConstantProvider(1);
            }

            return count;
        }

        internal static WindowState ReadWindowState(RegistryKey registry, string registryValue)
        {
            // If the registry value is absent, the reader is given the provider's value for 0 as
            // the default.
            WindowState state = (WindowState)RegistryIntReader.ReadInt(registry, registryValue, ConstantProvider.IntConstantProvider(0));
            // A stored state equal to the provider's value for 1 is not restored. It is replaced
            // by the state cast from the provider's value for 0.
            if ((int)state != ConstantProvider.IntConstantProvider(1))
            {
                return state;
            }

            return (WindowState)ConstantProvider.IntConstantProvider(0);
        }

        private void ApplyStartupState()
        {
            StartupLayoutApplier.Apply(this, ConstantProvider.IntConstantProvider(0) != 0, ConstantProvider.IntConstantProvider(1) != 0);
        }

        private string GetDisplayName()
        {
            string name = this.Title;

            // The resolver runs only when the title matches the resource string. Any other title
            // is returned unchanged.
            if (StringEquality.StringEqualityChecker(name, StringTable2.StringResolver(64690)))
            {
                try
                {
                    bool? result = NullableBoolResolver.Resolve(this, ConstantProvider.IntConstantProvider(0) != 0);
                    bool expected = ConstantProvider.IntConstantProvider(1) != 0;
                    // Expected is a plain bool, so a null result also counts as different here and
                    // returns the close result.
                    if (result != expected)
                    {
                        return CloseResultProvider.GetResult(this);
                    }
                }
                catch (Exception e)
                {
                    ErrorLogger.Log(e, StringTable2.StringResolver(64684), StringTable2.StringResolver(65330));
                    ErrorReporter.Report(this, e);
                    // After logging and reporting the failure, the close result is returned when
                    // cancelling is not allowed. Otherwise a fixed resource string is returned.
                    return !allowCloseCancel ? CloseResultProvider.GetResult(this) : StringTable2.StringResolver(65398);
                }
            }

            return name;
        }

        private string GetCloseWarning()
        {
            // The same resource string is returned when either check fails, so the lookups below
            // run only for a read-only, dirty model.
            if (!ReadOnlyChecker.IsReadOnly(viewModel))
            {
                return StringTable2.StringResolver(57794);
            }

            if (!DirtyChecker.IsDirty(viewModel))
            {
                return StringTable2.StringResolver(57794);
            }

            if (allowCloseCancel)
            {
                // Each lookup has its own fallback string for when FindText yields null. The
                // allowCloseCancel flag decides which key and which fallback are used.
                return ResourceTextFinder.FindText(this, StringTable2.StringResolver(60468), StringTable2.StringResolver(60562)) ?? StringTable2.StringResolver(60555);
            }

            return ResourceTextFinder.FindText(this, StringTable2.StringResolver(60468), StringTable2.StringResolver(57814)) ?? StringTable2.StringResolver(57794);
        }

        private void ShowSaveStatus()
        {
            ReloadNotifier.Notify(this, StringTable2.StringResolver(57435));
        }

        private SaveNewWindow CreateSaveNewWindow()
        {
            string name = SaveNewNameProvider.GetName(ExportContextBuilder.Build(viewModel));
            int? sheetIndex = SheetIndexProvider.GetIndex(viewModel);
            // The window's default sheet index is used only when the view model gives no index.
            return SaveNewWindow.Load(name, sheetIndex.HasValue ? sheetIndex : DefaultSheetIndexProvider.GetIndex(this), StartupLocationProvider.GetLocation(this, (WindowStartupLocation)ConstantProvider.IntConstantProvider(2)));
        }

        private void OnSheetSelectionChanged(object s, EventArgs eventArgs)
        {
            // On every selection change the bunker index item is set visible and both child
            // controls' buttons are enabled. The event arguments are not read.
            bbiBunkerIndex.IsVisible = ConstantProvider.IntConstantProvider(1) != 0;
            ButtonEnabler.SetEnabled(VoyageControlProvider.GetButton(ucVoyage), ConstantProvider.IntConstantProvider(1) != 0);
            ButtonEnabler.SetEnabled(TimeCharterControlProvider.GetButton(ucTimeCharter), ConstantProvider.IntConstantProvider(1) != 0);
        }

        private void UpdateWeatherItemVisibility(object s, EventArgs eventArgs)
        {
            bbiWeather.IsVisible = ConstantProvider.IntConstantProvider(1) != 0;
        }

        private WorkbookControlDialog CreateWorkbookControlDialog()
        {
            return new WorkbookControlDialog(viewModel, StartupLocationProvider.GetLocation(this, (WindowStartupLocation)ConstantProvider.IntConstantProvider(2)));
        }

        private void ApplyVesselData(int? id, VesselData data)
        {
            VesselDataApplier.Apply(this, id, data);
        }
    }

}
