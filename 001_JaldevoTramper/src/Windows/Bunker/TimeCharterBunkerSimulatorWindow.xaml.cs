/*
 * Hosts the bunker simulator window for a time charter sheet, or for a TC-out sheet when the view
 * model's IsTimeCharter is false, and relays user actions from its section controls to
 * TimeCharterBunkerSimulatorVM. The constructor wires up the view model, the section data
 * contexts, a resource dictionary chosen by sheet type and the starting position; Loaded then
 * updates the view model and refreshes the sections. Vessel-section edits run between
 * BeginSectionUpdate and EndSectionUpdate so the port, price, consumption and emission sections
 * change as one batch. Option dialogs open at the clicked point and return results through view
 * model Update calls. On close, position, state and selected tab are written to the registry under
 * a name prefix chosen by sheet type.
 */
using Jaldevo.App;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.ViewModel;
using Jaldevo.Tramper.ViewModel.Bunker;
using Jaldevo.Types;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using Jaldevo.App.Dialogs;
using DevExpress.Xpf.Grid;
using Jaldevo.Tramper.Dialogs;
using Jaldevo.Tramper.Dialogs.Vessel;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Controls.Vessel;
using Jaldevo.Tramper.Types.TimeCharter;
using Jaldevo.Tramper.Controls.Balancing;
using Jaldevo.Tramper.Dialogs.Balancing;
using Jaldevo.Tramper.Windows.TcOut;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Editors;
using Jaldevo.Tramper.Controls.Bunker;
using Jaldevo.Tramper.Extensions;
using Jaldevo.Tramper.Controls.Ets;
using Jaldevo.Tramper.ViewModel.Ets;
using System.IO;
using Jaldevo.Tramper.Controls.Portal;
using Microsoft.Win32;

namespace Jaldevo.Tramper.Windows.Bunker
{
    /// <summary>
    /// TimeCharterBunkerSimulatorWindow.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class TimeCharterBunkerSimulatorWindow : BaseWindow
    {
        /// <summary>
        /// Exposes the sheet held by the view model, so callers read the edited data after the
        /// dialog closes without going through viewModel.
        /// </summary>
        public TimeCharterSheet Data => viewModel.Data;

        private readonly TimeCharterBunkerSimulatorVM viewModel;
        /// <summary>
        /// The five bunker-type check boxes, each identified by its Tag holding a BunkerType;
        /// RefreshShowBunkerCheckBox matches BunkerItems against these tags.
        /// </summary>
        private readonly List<CheckBox> showBunkerCheckBoxList;

        /// <summary>
        /// Snapshot of the sheet's IsApply flag taken when the window opens, before any edit made
        /// in this window.
        /// </summary>
        private readonly bool initialIsApply;
        private readonly bool initialIsApplyEuEts;

        /// <summary>
        /// Remembers which of the port or price sections last had focus on the price tab; while
        /// null, pressing Down from the vessel section falls back to FocusPortOrPriceSection.
        /// </summary>
        private UserControl? lastFocusedPriceSection;
        /// <summary>
        /// Same idea for the emission tab: null or the emission section sends Down from the vessel
        /// section through FocusEmissionOrEuEtsSection, otherwise focus goes to the EU ETS section.
        /// </summary>
        private UserControl? lastFocusedEmissionSection;

        private TimeCharterBunkerSimulatorWindow(TimeCharterBunkerSimulatorVM vm, WindowPosition windowPosition)
        {
            viewModel = vm;
            // DataContext is set before InitializeComponent so bindings created while the XAML
            // loads resolve against the view model straight away.
            DataContext = vm;

            InitializeComponent();
            // Runs after InitializeComponent because the named section controls only exist once
            // the XAML has been loaded.
            SetSectionDataContexts(vm);

            ApplyMaxSizeWithRegistry(this);
            // Calls the local function declared below; its merged dictionary has to be in place
            // before the window is shown so the resources it holds resolve.
            LoadResources();
            windowPosition.ApplyTo(this);

            // 체크박스를 리스트로 담아놓음.
            showBunkerCheckBoxList = new List<CheckBox>()
            {
                cbHsfo,
                cbVlsfo,
                cbUlsfo,
                cbMgo,
                cbLng
            };

            // Both flags are read from the detail history before any edit in this window can
            // change them.
            initialIsApply = viewModel.Data.TimeCharterSheetDetailHistory.IsApply;
            initialIsApplyEuEts = viewModel.Data.TimeCharterSheetDetailHistory.IsApplyEuEts;

            void LoadResources()
            {
                // The view model's IsTimeCharter picks one of two resource dictionaries, so the
                // same window can be styled for time charter or TC-out sheets.
                var source = vm.IsTimeCharter
                    ? "Resources/TimeCharterBunkerSimulatorResource.xaml"
                    : "Resources/TcOutBunkerSimulatorResource.xaml";

                var resourceDictionary = new ResourceDictionary();
                resourceDictionary.Source = new Uri(source, UriKind.RelativeOrAbsolute);
                Resources.MergedDictionaries.Add(resourceDictionary);
            }
        }

        private void WTimeCharterBunkerSimulator_Loaded(object sender, RoutedEventArgs e)
        {
            // The view model is updated first so that the section refreshes below read the
            // computed values.
            viewModel.Update();

            Refresh();

            // vessel
            ucVesselSection.SetIsCarbonIntensityRatingVisible(true);

            // CII
            if (UserFeature.HasViewCiiPosition)
            {
                // A trial CII user sees a notice and cannot toggle the exclude-TC-out option for
                // CII; a full user with vessel management gets a link to the vessel manager
                // instead.
                if (UserFeature.IsCiiTrial)
                {
                    ucCiiSection.ShowTrialNotice();
                    cbIsCiiExcludingTcOutData.IsEnabled = false;
                }
                else if (UserFeature.HasVesselManagement)
                {
                    ucCiiSection.ShowVesselManagerLink();
                }
            }

            // Bumps the Open counter of the user log collector by one each time the window loads.
            var userLog = UserLogService.DataCollector(DataCollectorContractRepository.UserLogTable);
            var num = userLog.Open;
            userLog.Open = num + 1;
        }

        private void WTimeCharterBunkerSimulator_Closed(object sender, EventArgs e)
        {
            // Persists position, state and selected tab; see SaveWindowPosition for the value
            // names.
            SaveWindowPosition();
        }

        private void Refresh()
        {
            // 포트
            ucPortSection.Refresh();
            ucPriceSection.Refresh();
            ucConsumptionSection.Refresh();
            ucEmissionSection.Refresh();
            ucEuEtsSection.Refresh();
            // Runs last so check box visibility follows the bunker items as they stand after the
            // section refreshes.
            RefreshShowBunkerCheckBox();
        }

        private void RefreshShowBunkerCheckBox()
        {
            foreach (var cb in showBunkerCheckBoxList)
            {
                // Every check box is hidden first, then only those whose bunker type appears in
                // BunkerItems are shown again.
                cb.Visibility = Visibility.Collapsed;
            }

            var bunkerItems = viewModel.Simulation.BunkerSection.BunkerItems.Select(item => item.BunkerType);
                
            foreach (var bunkerType in bunkerItems)
            {
                // Single needs exactly one check box whose Tag equals the bunker type; a type with
                // no matching box, or two boxes with the same tag, throws
                // InvalidOperationException.
                showBunkerCheckBoxList.Single(cb => (BunkerType)cb.Tag == bunkerType).Visibility = Visibility.Visible;
            }
        }


        private void LoadWindowPosition()
        {
            using var registry = Registry.CurrentUser.CreateSubKey(RegistryPath);
            // Both sheet types share one registry key but use different name prefixes, so their
            // positions are stored apart, e.g. "TimeCharterBunkerSimulatorWindowLeft" against
            // "TcOutLumpsumBunkerSimulatorWindowLeft".
            var section = viewModel.IsTimeCharter ? "TimeCharterBunkerSimulatorWindow" : "TcOutLumpsumBunkerSimulatorWindow";
            // Passes 10 as the fallback and -10000 to 10000 as the bounds for the stored
            // coordinate.
            Left = RegistryUtil.ReadDouble(registry, string.Format("{0}{1}", section, "Left"), 10, -10000, 10000);
            Top = RegistryUtil.ReadDouble(registry, string.Format("{0}{1}", section, "Top"), 10, -10000, 10000);
            WindowState = ReadWindowState(registry, string.Format("{0}{1}", section, "State"));
            // Restores the selected tab, falling back to the first tab (index 0).
            tcTab.SelectedIndex = RegistryUtil.ReadInt32(registry, string.Format("{0}{1}", section, "SelectedTabIndex"), 0);
        }

        private void SaveWindowPosition()
        {
            using var registry = Registry.CurrentUser.CreateSubKey(RegistryPath);
            var section = viewModel.IsTimeCharter ? "TimeCharterBunkerSimulatorWindow" : "TcOutLumpsumBunkerSimulatorWindow";
            RegistryUtil.StoreValue(registry, string.Format("{0}{1}", section, "Left"), (double?)Left);
            RegistryUtil.StoreValue(registry, string.Format("{0}{1}", section, "Top"), (double?)Top);
            // WindowState is stored as its integer value and cast back in ReadWindowState.
            RegistryUtil.StoreValue(registry, string.Format("{0}{1}", section, "State"), (int?)WindowState);
            RegistryUtil.StoreValue(registry, string.Format("{0}{1}", section, "SelectedTabIndex"), (int?)tcTab.SelectedIndex);
        }

        private static WindowState ReadWindowState(RegistryKey registry, string registryValue)
        {
            // A missing value reads as 0, which is WindowState.Normal.
            var state = (WindowState)RegistryUtil.ReadInt32(registry, registryValue, 0);
            // A window saved while minimized is reopened as Normal rather than minimized.
            if (state != WindowState.Minimized)
                return state;

            return WindowState.Normal;
        }

        public void ShowEmissionTab()
        {
            // Relies on the emission tab sitting at index 2 in tcTab's item order; reordering the
            // tabs in XAML changes what this selects.
            tcTab.SelectedIndex = 2;
        }

        #region 이벤트
        private void CbShowBunker_CheckedChanged(object sender, RoutedEventArgs e)
        {
            if (sender is not CheckBox checkBox)
                return;

            // Ignores Checked/Unchecked raised before the check box has loaded, such as while the
            // initial binding sets IsChecked.
            if (!checkBox.IsLoaded)
                return;

            // Moves keyboard focus to the port section before the row visibility changes.
            ucPortSection.Focus();

            // A null IsChecked counts as false, so an indeterminate box hides the rows.
            var showAllSectionRow = checkBox.IsChecked.GetValueOrDefault();
            var bunkerType = (BunkerType)checkBox.Tag;

            viewModel.SetBunkerVisibility(bunkerType, showAllSectionRow);

            Refresh();
        }
        #endregion

        #region WindowPosition

        //시뮬레이션창의 비율 조정 이벤트
        private void WTimeCharterBunkerSimulator_PreviewMouseWheel(object sender, MouseWheelEventArgs e)
        {
            // Only Ctrl+wheel zooms; other wheel events pass through unhandled so normal scrolling
            // still works.
            if (Keyboard.Modifiers != ModifierKeys.Control)
                return;

            if (e.Delta > 0)
            {
                // Each wheel notch moves the scale by 0.2, rounded to two decimals so repeated
                // steps don't build up binary fraction error, e.g. 1.0 becomes 1.2.
                viewModel.ScaleFactor = Math.Round(viewModel.ScaleFactor + 0.2, 2);
            }
            else if (e.Delta < 0)
            {
                viewModel.ScaleFactor = Math.Round(viewModel.ScaleFactor - 0.2, 2);
            }

            // Marked handled so the Ctrl+wheel zoom does not also scroll the content under the
            // pointer.
            e.Handled = true;
        }

        //esc로 닫기
        private void WTimeCharterBunkerSimulator_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.Key == Key.Escape)
                Close();
        }

        //BtnResetScale 버튼을 통해 창의 비율을 default로 되돌림
        private void BtnResetScale_Click(object sender, RoutedEventArgs e)
        {
            viewModel.ScaleFactor = 1;
        }

        //창의 비율 조정하는 슬라이드 바
        private void TbeWindowScale_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if (sender is not TrackBarEdit slider)
                return;

            // Skips edits raised before the slider has loaded, such as while its initial value is
            // bound.
            if (!slider.IsLoaded)
                return;

            if (e.NewValue is not double value) 
                return;

            // The slider works in percent: 150 becomes a scale factor of 1.5, rounded to two
            // decimals.
            var newScaleFactor = Math.Round(value / 100, 2);

            // Skips assigning a value the view model already holds.
            if (newScaleFactor == viewModel.ScaleFactor)
                return;

            viewModel.ScaleFactor = newScaleFactor;
        }

        #endregion

        #region 버튼 공통

        private void BtnOk_Click(object sender, RoutedEventArgs e)
        {
            // The view model validates and commits first; on failure its result is shown and the
            // window stays open.
            var result = viewModel.Ok();
            if (result.IsFail)
            {
                UIMessage.Show(this, result);
                return;
            }

            // The user can still back out at the confirmation step, which leaves the window open.
            if (!ConfirmApplyChange())
                return;

            // A non-null result here is only shown as a message; the dialog still closes with true
            // afterwards.
            var validatedResult = ValidateTankSoundingAndDirectScave();
            if (validatedResult is not null)
            {
                UIMessage.Show(this, validatedResult);
            }

            SetDialogResult(true);
        }

        private void BtnCancel_Click(object sender, RoutedEventArgs e)
        {
            SetDialogResult(false);
        }

        private void BtnPrint_Click(object sender, RoutedEventArgs e)
        {
            PrintService.Print(this, viewModel.CreatePrintReport(), 100);
        }

        private void BtnIndex_Click(object sender, RoutedEventArgs e)
        {
            // Opens the bunker index page in a modeless browser dialog owned by this window.
            var browserDialog = new BrowserDialog(WebUrl.Format(WebUrl.BunkerIndex, Array.Empty<string>()), null, false, null);
            browserDialog.Owner = this;
            browserDialog.Width = 1200;
            browserDialog.Height = 800;
            // Re-enables the index button when the browser closes, so at most one index browser is
            // open from this window at a time.
            browserDialog.Closed += (s, eventArgs) => btnIndex.IsEnabled = true;
            browserDialog.Show();

            btnIndex.IsEnabled = false;
        }

        private void BtnTcOutBunker_Click(object sender, RoutedEventArgs e)
        {
            // Lumpsum hire opens the lumpsum TC-out simulator; any other hire opens the regular
            // TC-out simulator further down.
            if (viewModel.Data.OutPortSection.Hire.IsLumpsum)
            {
                // The child window gets a clone of the sheet, so edits made there do not touch
                // this view model's data unless they are copied back.
                var tcOutLumpsumBunkerSimulator = new TimeCharterOutLumpsumBunkerSimulatorWindow(
                    (TimeCharterSheet)viewModel.Data.Clone(),
                    viewModel.VesselKey,
                    viewModel.SheetKey,
                    viewModel.VesselData,
                    viewModel.IsEditable,
                    new WindowPosition(this, WindowStartupLocation.CenterOwner));

                if (viewModel.IsTimeCharter)
                {
                    // For a time charter sheet, the result is handed to OpenWindow as a callback
                    // that copies a clone of the child's bunker simulation back.
                    WindowUtil.OpenWindow(tcOutLumpsumBunkerSimulator, () =>
                        viewModel.UpdateTcOutLumpsumBunkerSimulation((TimeCharterOutBunkerSimulation)tcOutLumpsumBunkerSimulator.Data.BunkerSimulation.Clone()));
                    return;
                }

                WindowUtil.OpenWindow(tcOutLumpsumBunkerSimulator);

                // For a TC-out sheet, the child's bunker simulation is copied back after
                // OpenWindow returns, and only when the sheet is editable.
                if (viewModel.IsEditable)
                {
                    viewModel.UpdateTcOutLumpsumBunkerSimulation((TimeCharterOutBunkerSimulation)tcOutLumpsumBunkerSimulator.Data.BunkerSimulation.Clone());
                }
                return;
            }

            var tcOutbunkerSimulator = new TimeCharterOutBunkerSimulatorWindow(
                (TimeCharterSheet)viewModel.Data.Clone(),
                viewModel.VesselKey,
                viewModel.SheetKey,
                viewModel.VesselData,
                viewModel.IsEditable,
                new WindowPosition(this, WindowStartupLocation.CenterOwner));

            if (viewModel.IsTimeCharter)
            {
                // The regular TC-out window can change both the out-port section and the bunker
                // simulation, so clones of both are copied back.
                WindowUtil.OpenWindow(tcOutbunkerSimulator, () =>
                    viewModel.UpdateTcOutBunkerSimulation(
                        (TimeCharterOutPortSection)tcOutbunkerSimulator.Data.OutPortSection.Clone(),
                        (TimeCharterOutBunkerSimulation)tcOutbunkerSimulator.Data.BunkerSimulation.Clone()));
                return;
            }

            WindowUtil.OpenWindow(tcOutbunkerSimulator);

            if (viewModel.IsEditable)
            {
                // Same copy-back as the time charter branch, done after OpenWindow returns and
                // only for editable sheets.
                viewModel.UpdateTcOutBunkerSimulation(
                    (TimeCharterOutPortSection)tcOutbunkerSimulator.Data.OutPortSection.Clone(),
                    (TimeCharterOutBunkerSimulation)tcOutbunkerSimulator.Data.BunkerSimulation.Clone());
            }
        }

        #endregion

        #region VesselSection

        private void UcVesselSection_VesselDetailButtonClick(object sender, EventArgs e)
        {
            // Time charter sheets open the vessel detail window under this window's owner; TC-out
            // sheets open the vessel view window owned by this window.
            if (viewModel.IsTimeCharter)
            {
                WindowUtil.OpenWindow(VesselDetailSilverlightWindow.CreateWindow(Owner, viewModel.VesselKey));
                return;
            }

            WindowUtil.OpenWindow(WindowUtil.CreateVesselViewWindow(this, viewModel.VesselKey));
        }

        private VesselDialog CreateVesselDialog(VesselData vessel)
        {
            ReadVesselResponse? response = null;

            var vesselKey = vessel?.Key;
            // A null vessel or a key of 0 opens the dialog on the vessel object as given, without
            // reading anything.
            if (vesselKey.GetValueOrDefault() == 0)
                return VesselDialogFactory.Create(Owner, vessel, true);

            // A vessel with a key is read again by its code, and the passed vessel object is then
            // attached to the response before the dialog is built.
            response = viewModel.ReadVessel(vessel!.VesselCode);
            response.Vessel = vessel;

            return VesselDialogFactory.Create(Owner, response, null, true);
        }

        private void UcVesselSection_SpeedTypeChanged(object sender, EventArgs e)
        {
            // 공식코드상으로 해당 이벤트가 Tab Changing시에 호출되는 경우가 감지됨, 따라서 방어
            if (e is not TabControlSelectionChangingEventArgs args || args.OldSelectedIndex < 0)
                return;

            // All section rows are shown before the update, so rows hidden by the bunker check
            // boxes become visible again.
            ShowSectionAllRow();

            try
            {
                // Begin/End update wraps the view model change, and the finally block ends the
                // update on the four sections even if the change throws.
                BeginSectionUpdate();
                // The new tab index is cast straight to SpeedType, so the tab order in the vessel
                // section must match the enum's order.
                viewModel.UpdateVesselSpeedType((SpeedType)args.NewSelectedIndex);
            }
            finally
            {
                EndSectionUpdate();
            }
        }

        private void UcVesselSection_ConsumptionChanged(object sender, VesselConsumptionChangeEventArgs e)
        {
            // Same show-all and batched update as a speed type change, here recomputing
            // consumption from the vessel section.
            ShowSectionAllRow();

            try
            {
                BeginSectionUpdate();
                viewModel.UpdateVesselConsumption();
            }
            finally
            {
                EndSectionUpdate();
            }
        }

        private void UcVesselSection_MainSyncClick(object sender, EventArgs e)
        {
            // Same batched update, running the view model's main DWT update.
            ShowSectionAllRow();

            try
            {
                BeginSectionUpdate();
                viewModel.UpdateMainDwt();
            }
            finally
            {
                EndSectionUpdate();
            }
        }

        private void UcVesselSection_SubSyncClick(object sender, EventArgs e)
        {
            // Same batched update, running the view model's sub DWT update.
            ShowSectionAllRow();

            try
            {
                BeginSectionUpdate();
                viewModel.UpdateSubDwt();
            }
            finally
            {
                EndSectionUpdate();
            }
        }

        #endregion

        #region Section Update

        /// <summary>
        /// Suspends updates on the port, price, consumption and emission sections; the EU ETS
        /// section is not included. Each call must be paired with EndSectionUpdate.
        /// </summary>
        private void BeginSectionUpdate()
        {
            ucPortSection.BeginUpdate();
            ucPriceSection.BeginUpdate();
            ucConsumptionSection.BeginUpdate();
            ucEmissionSection.BeginUpdate();
        }

        /// <summary>
        /// Clears row hiding on the same four sections, ahead of changes that recompute every row.
        /// </summary>
        private void ShowSectionAllRow()
        {
            ucPortSection.ShowAllPort();
            ucPriceSection.ShowAllPrice();
            ucConsumptionSection.ShowAllConsumption();
            ucEmissionSection.ShowAllEmission();
        }

        /// <summary>
        /// Resumes the four sections in the same order they were suspended.
        /// </summary>
        private void EndSectionUpdate()
        {
            ucPortSection.EndUpdate();
            ucPriceSection.EndUpdate();
            ucConsumptionSection.EndUpdate();
            ucEmissionSection.EndUpdate();
        }

        #endregion

        #region Keyboard Focus

        //각 시트별 키보드 이벤트처리
        private void Section_FocusChanged(object sender, KeyEventArgs e)
        {
            // Shift+Tab is detected separately because with Tab alone it would be handled as
            // forward navigation.
            var isShiftTab = e.Key == Key.Tab && e.KeyboardDevice.Modifiers == ModifierKeys.Shift;

            // Navigation depends on the selected tab: the price tab moves among vessel, port and
            // price sections; the simulation tab between vessel and comparison; the emission tab
            // among vessel, emission and EU ETS.
            if (tcTab.SelectedItem == tiBunkerPrice)
            {
                if (sender == ucVesselSection)
                {
                    // With no visible port rows, keys pressed in the vessel section do not move
                    // focus on this tab.
                    if (ucPortSection.VisibleRowCount > 0)
                    {
                        if (e.Key == Key.Right || e.Key == Key.Tab || e.Key == Key.Enter)
                        {
                            FocusPortOrPriceSection();
                        }
                        else if (e.Key == Key.Down)
                        {
                            if (lastFocusedPriceSection == null)
                            {
                                FocusPortOrPriceSection();
                            }
                            else if (lastFocusedPriceSection == ucPortSection && ucPortSection.IsGridEditable)
                            {
                                ucPortSection.SetFocus(e);
                            }
                            else
                            {
                                ucPriceSection.SetFocus(e);
                            }
                        }
                    }
                }
                else if (sender == ucPortSection)
                {
                    if (e.Key == Key.Up || isShiftTab)
                    {
                        ucVesselSection.SetFocus(e);
                    }
                    else if (e.Key == Key.Right || e.Key == Key.Tab || e.Key == Key.Enter)
                    {
                        ucPriceSection.SetFocus(e);
                    }
                }
                else if (sender == ucPriceSection)
                {
                    if (e.Key == Key.Up)
                    {
                        ucVesselSection.SetFocus(e);
                    }
                    else if (e.Key == Key.Left)
                    {
                        // Left and Shift+Tab go back to the port section only when it has rows and
                        // an editable grid; Shift+Tab otherwise goes to the vessel section.
                        if (ucPortSection.VisibleRowCount > 0 && ucPortSection.IsGridEditable)
                        {
                            ucPortSection.SetFocus(e);
                        }
                    }
                    else if (isShiftTab)
                    {
                        if (ucPortSection.VisibleRowCount > 0 && ucPortSection.IsGridEditable)
                        {
                            ucPortSection.SetFocus(e);
                        }
                        else
                        {
                            ucVesselSection.SetFocus(e);
                        }
                    }
                }
            }
            else if (tcTab.SelectedItem == tiBunkerSimulation)
            {
                if (sender == ucVesselSection)
                {
                    if (e.Key == Key.Down || e.Key == Key.Right || e.Key == Key.Tab || e.Key == Key.Enter)
                    {
                        ucComparisonSection.SetFocus(e);
                    }
                }
                else if (sender == ucComparisonSection && (e.Key == Key.Up || isShiftTab))
                {
                    ucVesselSection.SetFocus(e);
                }
            }
            else if (tcTab.SelectedItem == tiEmission)
            {
                if (sender == ucVesselSection)
                {
                    if (e.Key == Key.Right || e.Key == Key.Tab || e.Key == Key.Enter)
                    {
                        FocusEmissionOrEuEtsSection();
                    }
                    else if (e.Key == Key.Down)
                    {
                        if (lastFocusedEmissionSection == null || lastFocusedEmissionSection == ucEmissionSection)
                        {
                            FocusEmissionOrEuEtsSection();
                        }
                        else
                        {
                            ucEuEtsSection.SetFocus(e);
                        }
                    }
                }
                else if (sender == ucEmissionSection)
                {
                    if (e.Key == Key.Up || isShiftTab)
                    {
                        ucVesselSection.SetFocus(e);
                    }
                    else if (e.Key == Key.Right || e.Key == Key.Tab || e.Key == Key.Enter)
                    {
                        ucEuEtsSection.SetFocus(e);
                    }
                }
                else if (sender == ucEuEtsSection)
                {
                    if (e.Key == Key.Up)
                    {
                        ucVesselSection.SetFocus(e);
                    }
                    else if (e.Key == Key.Left)
                    {
                        // As on the price tab, moving back into the emission section needs at
                        // least one visible row.
                        if (ucEmissionSection.VisibleRowCount > 0)
                        {
                            ucEmissionSection.SetFocus(e);
                        }
                    }
                    else if (isShiftTab)
                    {
                        if (ucEmissionSection.VisibleRowCount > 0)
                        {
                            ucEmissionSection.SetFocus(e);
                        }
                        else
                        {
                            ucVesselSection.SetFocus(e);
                        }
                    }
                }
            }

            // Every key that reaches this handler is marked handled, including ones no branch
            // above acted on, so default keyboard navigation never runs for them.
            e.Handled = true;

            void FocusPortOrPriceSection()
            {
                // An editable port grid takes focus first; otherwise focus skips to the price
                // section.
                if (ucPortSection.IsGridEditable)
                {
                    ucPortSection.SetFocus(e);
                    return;
                }

                ucPriceSection.SetFocus(e);
            }

            void FocusEmissionOrEuEtsSection()
            {
                // The emission section takes focus only when it has visible rows; otherwise focus
                // skips to the EU ETS section.
                if (ucEmissionSection.VisibleRowCount > 0)
                {
                    ucEmissionSection.SetFocus(e);
                    return;
                }

                ucEuEtsSection.SetFocus(e);
            }
        }
        #endregion

        #region PortSection

        /// <summary>
        /// The four supply handlers differ only in the field (quantity or unit price) and the
        /// supply (arrival or departure) they pass on.
        /// </summary>
        private void UcPortSection_ArrivalSupplyQuantityChanged(object sender, TimeCharterPortValueEventArgs e)
        {
            viewModel.UpdateSupplyQuantity(e.Item.PortItem, e.Item.ArrivalSupply, e.Value);
        }

        private void UcPortSection_ArrivalSupplyUnitPriceChanged(object sender, TimeCharterPortValueEventArgs e)
        {
            viewModel.UpdateSupplyUnitPrice(e.Item.PortItem, e.Item.ArrivalSupply, e.Value);
        }

        private void UcPortSection_DepartureSupplyQuantityChanged(object sender, TimeCharterPortValueEventArgs e)
        {
            viewModel.UpdateSupplyQuantity(e.Item.PortItem, e.Item.DepartureSupply, e.Value);
        }

        private void UcPortSection_DepartureSupplyUnitPriceChanged(object sender, TimeCharterPortValueEventArgs e)
        {
            viewModel.UpdateSupplyUnitPrice(e.Item.PortItem, e.Item.DepartureSupply, e.Value);
        }

        private void UcPortSection_PortConsumptionOptionClick(object sender, TimeCharterPortPointEventArgs e)
        {
            // Turns the click point inside the port section into screen coordinates so the option
            // dialog opens next to the clicked cell.
            var point = WindowUtil.GetScreenPoint(this, ucPortSection, e.VisiblePoint.X, e.VisiblePoint.Y);
            var windowPosition = new WindowPosition(this, point, WindowPositionType.Default);

            ShowPortConsumptionOption(windowPosition, e.Item.PortItem);
        }

        private void ShowPortConsumptionOption(WindowPosition windowPosition, TimeCharterPortItem portItem)
        {
            // The dialog receives the current idle and working consumption and is read-only when
            // the sheet is not editable.
            var dialog = new PortConsumptionOptionDialog(
                portItem.Port.Name,
                portItem.IdleConsumption,
                portItem.WorkingConsumption,
                windowPosition,
                !viewModel.IsEditable);

            // The callback passed to OpenWindow writes the dialog's PortConsumption back into the
            // port item.
            WindowUtil.OpenWindow(dialog, () => viewModel.UpdatePortConsumption(portItem, dialog.PortConsumption));
        }

        private void ShowPortEuAllowanceOption(WindowPosition windowPosition, TimeCharterPortItem portItem, bool isFirstPort, bool IsLastPort, bool isEuEtsPassingPort)
        {
            var dialog = new PortEuAllowanceOptionDialog(windowPosition, portItem.Port.Name);
            dialog.EuEtsRate = portItem.EuEtsRate;
            dialog.IsEuEtsPassingPort = isEuEtsPassingPort;
            dialog.EuEtsOption = portItem.EuEtsOption;
            dialog.IsEuEtsEntryPort = IsEuEtsEntryPort();
            dialog.IsEuEtsExitPort = IsEuEtsExitPort();
            dialog.IsFirstPort = isFirstPort;
            dialog.IsLastPort = IsLastPort;
            // Unlike the other option dialogs, this one is set up through properties after
            // construction rather than through constructor arguments.
            dialog.IsReadOnly = !viewModel.IsEditable;

            // The rate, option and passing-port flag chosen in the dialog are written back through
            // the callback passed to OpenWindow.
            WindowUtil.OpenWindow(dialog, () => viewModel.UpdatePortEuAllowance(portItem, dialog.EuEtsRate, dialog.EuEtsOption, dialog.IsEuEtsPassingPort));

            bool IsEuEtsEntryPort()
            {
                var portSection = viewModel.Data.PortSection;
                // For a port that is not one of the entry ports, the flag says whether the section
                // has any entry port; for an entry port, whether entry has been applied.
                if (!portSection.EuEtsEntryPortItems.Contains(portItem))
                    return portSection.HasEuEtsEntryPort;

                return portSection.IsEuEtsEntryApplied;
            }

            bool IsEuEtsExitPort()
            {
                var portSection = viewModel.Data.PortSection;
                // Same rule for exit ports: a non-exit port reports whether any exit port exists,
                // an exit port whether exit has been applied.
                if (!portSection.EuEtsExitPortItems.Contains(portItem))
                    return portSection.HasEuEtsExitPort;

                return portSection.IsEuEtsExitApplied;
            }
        }

        private void UcPortSection_SpeedConsumptionOptionClick(object sender, TimeCharterPortPointEventArgs e)
        {
            var point = WindowUtil.GetScreenPoint(this, ucPortSection, e.VisiblePoint.X, e.VisiblePoint.Y);
            var windowPosition = new WindowPosition(this, point, WindowPositionType.Default);

            // The previous port item is looked up so the dialog can show the leg from that port's
            // departure port to this port.
            ShowSpeedConsumptionOption(windowPosition, e.Item.PortItem, viewModel.Data.PortSection.PortItems.GetPreviousItem(e.Item.PortItem, false));
        }

        private void ShowSpeedConsumptionOption(WindowPosition windowPosition, TimeCharterPortItem portItem, TimeCharterPortItem prePortItem)
        {
            // The dialog gets a clone of the vessel section, so changes it makes there stay out of
            // the sheet; only SpeedConsumptionOption is written back.
            var dialog = new SpeedConsumptionOptionWindow(
                portItem.SpeedConsumption,
                (VesselSection)viewModel.Data.VesselSection.Clone(),
                windowPosition,
                prePortItem != null ? prePortItem.DeparturePort.Name : null,
                portItem.Port.Name,
                viewModel.IsEditable);

            WindowUtil.OpenWindow(dialog, () => viewModel.UpdateSpeedConsumption(portItem, dialog.SpeedConsumptionOption));
        }

        #endregion

        #region PriceSection

        private void UcPriceSection_PriceQuantityChanged(object sender, PriceQuantityChangedEventArgs e)
        {
            // The grid value is cast to double?, so a non-numeric NewValue throws
            // InvalidCastException here.
            viewModel.UpdatePriceQuantity(e.Item.BunkerType, (double?)e.NewValue);
        }

        private void CeApply_MouseEnter(object sender, MouseEventArgs e)
        {
            // Hovering the apply control highlights the matching border in the price section;
            // leaving removes it.
            ucPriceSection.ShowApplyBorder();
        }

        private void CeApply_MouseLeave(object sender, MouseEventArgs e)
        {
            ucPriceSection.HideApplyBorder();
        }

        #endregion

        #region TC Out Data

        private void CbIsEmissionExcludingTcOutData_Click(object sender, RoutedEventArgs e)
        {
            // Each exclude flag is toggled from the stored value, not from the check box. The
            // OneWay binding then shows the new state, and the matching section is refreshed
            // afterwards (the CII section is worked out again).
            viewModel.IsEmissionExcludingTcOutData = !viewModel.Data.BunkerSimulation.IsEmissionExcludingTcOutData;
            ucEmissionSection.Refresh();
        }

        private void CbIsCiiExcludingTcOutData_Click(object sender, RoutedEventArgs e)
        {
            // The CII toggle recomputes CII through the view model rather than refreshing a
            // section control.
            viewModel.IsCiiExcludingTcOutData = !viewModel.Data.BunkerSimulation.IsCiiExcludingTcOutData;
            viewModel.CalculateCii();
        }

        private void CbIsEuEtsExcludingTcOutData_Click(object sender, RoutedEventArgs e)
        {
            viewModel.IsEuEtsExcludingTcOutData = !viewModel.Data.BunkerSimulation.IsEuEtsExcludingTcOutData;
            ucEuEtsSection.Refresh();
        }

        private void CbIsConsumptionReportExcludingTcOutData_Click(object sender, RoutedEventArgs e)
        {
            // The consumption report toggle follows the same pattern as the others, refreshing the
            // consumption section.
            viewModel.IsConsumptionReportExcludingTcOutData = !viewModel.Data.BunkerSimulation.IsConsumptionReportExcludingTcOutData;
            ucConsumptionSection.Refresh();
        }

        #endregion

        #region CII

        private void UcCiiSection_OpenVesselManagerDetailClick(object sender, EventArgs e)
        {
            var portalWindow = PortalWindow.Instance;
            // Brings the portal window forward and opens the vessel dialog for this sheet's vessel
            // there.
            portalWindow.Activate();

            var vesselDialog = portalWindow.OpenVesselDialog(viewModel.VesselData.VesselCode);
            // The vessel dialog is set to close itself once the vessel has been saved.
            vesselDialog.CloseOnSave = true;
            vesselDialog.VesselSaved += (s, savedVesselData) =>
            {
                // The handler stays subscribed after this window closes, so a save made after that
                // is ignored by checking IsLoaded.
                if (!IsLoaded)
                    return;

                viewModel.UpdateVessel(savedVesselData);
                // Clears Topmost so this window does not stay in front after the vessel has been
                // saved and applied.
                Topmost = false;
            };
        }

        #endregion

        #region EU ETS

        private void UcEuEts_EuroAllowancePriceChanged(object sender, EditValueChangedEventArgs e)
        {
            // The EU ETS handlers cast the edit value to double?; an empty editor gives null,
            // which is passed on as it is.
            var value = (double?)e.NewValue;
            viewModel.UpdateEuroAllowancePrice(value);
        }

        private void UcEuEts_ExchangeRateChanged(object sender, EditValueChangedEventArgs e)
        {
            var value = (double?)e.NewValue;
            viewModel.UpdateExchangeRate(value);
        }

        private void UcEuEts_ActualAllowancePriceChanged(object sender, EditValueChangedEventArgs e)
        {
            var value = (double?)e.NewValue;
            viewModel.UpdateActualAllowancePrice(value);
        }

        private void UcEuEtsSection_ExtraDiscountChanged(object sender, CellValueChangedEventArgs e)
        {
            var value = (double?)e.Value;
            viewModel.UpdateExtraDiscount(value);
        }

        private void UcEuEts_YearChanged(object sender, EditValueChangedEventArgs e)
        {
            // The new value is unboxed directly to EuEtsYearViewType, so a null or differently
            // typed value throws.
            viewModel.UpdateEuEtsYear((EuEtsYearViewType)e.NewValue);
        }

        private void UcEuEts_UnitPriceRecentClick(object sender, EventArgs e)
        {
            viewModel.UpdateRecentUnitPrice();
        }

        private void UcEuEts_AllowanceOptionClick(object sender, EtsItemEventArgs e)
        {
            // Only EU ETS rows that carry a port item open the allowance dialog; other rows are
            // ignored.
            if (e.Item is not TimeCharterEuEtsViewItem item)
                return;

            var portItem = item.PortItem;
            if (portItem is null)
                return;

            var point = WindowUtil.GetScreenPoint(this, ucEuEtsSection, e.VisiblePoint.X, e.VisiblePoint.Y);
            var windowPosition = new WindowPosition(this, point, WindowPositionType.Default);

            // First/last-port flags come from the view item and the passing-port flag from its ETS
            // item, which the dialog uses together with the entry/exit rules above.
            ShowPortEuAllowanceOption(windowPosition, portItem, item.IsFirstPort, item.IsLastPort, item.EtsItem.IsPassingPort);
        }

        #endregion

    }
}
