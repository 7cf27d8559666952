/*
 * Code-behind for a WPF window that edits one voyage's bunker sheet. It works in either a
 * bunker-simulation mode or a balancing mode, chosen by the view model's IsBunkerSimulation flag.
 * Section controls raise events that this window forwards to VoyageBunkerSimulatorVM; after
 * structural changes it redraws every section through Refresh, inside BeginUpdate/EndUpdate pairs.
 * The window also moves keyboard focus between sections on each tab, opens per-port option dialogs
 * placed at the clicked point, and stores its size, state and tab in the current user's registry.
 * Its scale factor can be set from a track bar, Ctrl+wheel or a reset button.
 */
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using Microsoft.Win32;
using Jaldevo.App.Data;
using Jaldevo.App.Dialogs;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Controls.Bunker;
using Jaldevo.Tramper.Controls.Vessel;
using Jaldevo.Tramper.Dialogs;
using Jaldevo.Tramper.Dialogs.Vessel;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.ViewModel.Bunker;
using Jaldevo.Tramper.ViewModel.Ets;
using Jaldevo.Types;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Voyage = Jaldevo.Tramper.Types.Voyage;

namespace Jaldevo.Tramper.Windows.Bunker
{
    public partial class VoyageBunkerSimulatorWindow : BaseWindow
    {
        /// <summary>
        /// Single source of data for every section; all event handlers write their changes through
        /// it rather than into the controls.
        /// </summary>
        private readonly VoyageBunkerSimulatorVM viewModel;
        /// <summary>
        /// Checkboxes that toggle each bunker type, in a fixed order; each one is matched to a
        /// BunkerType through its Tag.
        /// </summary>
        private readonly List<CheckBox> showBunkerCheckBoxList;

        /// <summary>
        /// Price-sheet flags as they stood when the window was built, before any edits made in it.
        /// </summary>
        private readonly bool initialIsApply;
        private readonly bool initialIsApplyEuEts;
        private UserControl lastFocusedPriceSection;
        private UserControl lastFocusedEmissionSection;

        public Voyage::VoyageSheet Sheet => this.viewModel.Sheet;

        private OptionSettings OptionManager => TramperClientConfig.Instance.OptionManager;

        /// <summary>
        /// The order matters: the named controls exist only after InitializeComponent, so the
        /// checkbox list is built after that call. The initial flags are read once DataContext and
        /// the section contexts are set.
        /// </summary>
        private VoyageBunkerSimulatorWindow(VoyageBunkerSimulatorVM vm, WindowPosition windowPosition)
        {
            this.viewModel = vm;

            this.InitializeComponent();
            AddResourceDictionary();

            this.showBunkerCheckBoxList = new List<CheckBox> { this.cbHsfo, this.cbVlsfo, this.cbUlsfo, this.cbMgo, this.cbLng };

            this.DataContext = vm;
            this.SetSectionDataContexts(vm);
            this.initialIsApply = this.Sheet.PriceSheet.IsApply;
            this.initialIsApplyEuEts = this.Sheet.PriceSheet.IsApplyEuEts;

            this.LoadWindowPosition();
            WindowLocationHelper.Set(windowPosition, this);

            // Merges a resource file chosen by mode, so both modes share this class but show
            // different texts.
            void AddResourceDictionary()
            {
                ResourceDictionary resourceDictionary = new ResourceDictionary();
                resourceDictionary.Source = new Uri(vm.IsBunkerSimulation ? "Resources/bunker_simulator_window_en.xaml" : "Resources/balancing_bunker_simulator_window_en.xaml", UriKind.RelativeOrAbsolute);
                this.Resources.MergedDictionaries.Add(resourceDictionary);
            }
        }

        /// <summary>
        /// The view model loads first, then every section redraws, and only then is the vessel
        /// section marked load-complete. The CII section gets manager mode when the user is a CII
        /// manager, viewer mode only when the user is a viewer and not a manager, and no mode call
        /// otherwise. Every load adds one to the user's bunker simulator usage count.
        /// </summary>
        private void WVoyageBunkerSimulator_Loaded(object sender, RoutedEventArgs e)
        {
            this.viewModel.Load();

            this.Refresh();
            this.ucVesselSection.IsLoadCompleted = true;

            if (TramperData.Service.IsCiiAvailable)
            {
                if (TramperData.Service.IsCiiManager)
                    this.ucCiiSection.ShowManagerMode();
                else if (TramperData.Service.IsCiiViewer)
                    this.ucCiiSection.ShowViewerMode();
            }

            UserLog log = TramperData.CurrentUser.UserLog;
            int logCount = log.BunkerSimulatorCount;
            log.BunkerSimulatorCount = logCount + 1;
        }

        private void WVoyageBunkerSimulator_Closed(object sender, EventArgs e)
        {
            this.SaveWindowPosition();
        }

        /// <summary>
        /// Redraws all sections from the view model; called after each change that can add or
        /// remove rows or bunker types.
        /// </summary>
        private void Refresh()
        {
            this.ucPriceSection.Refresh();
            this.RefreshShowBunkerCheckBox();
            this.ucConsumptionSection.Refresh();
            this.ucEmissionSection.Refresh();
            this.ucEuEtsSection.Refresh();
            this.ucPortSection.Refresh();
        }

        /// <summary>
        /// Hides every checkbox, then shows only the types present in the quantity items. Single
        /// throws unless exactly one checkbox carries a matching Tag, so each bunker type in the
        /// items needs exactly one checkbox. A type that repeats in the items just sets the same
        /// checkbox visible again.
        /// </summary>
        private void RefreshShowBunkerCheckBox()
        {
            foreach (CheckBox cb in this.showBunkerCheckBoxList)
                cb.Visibility = Visibility.Collapsed;

            var showDataList = this.viewModel.VoyageBunkerViewItem.BunkerQuantity.Items.Select(item => item.BunkerType);

            foreach (BunkerType showType in showDataList)
            {
                this.showBunkerCheckBoxList.Single(cb => (BunkerType)cb.Tag == showType).Visibility = Visibility.Visible;
            }
        }

        /// <summary>
        /// The base path differs by mode, so the simulation and balancing windows keep their own
        /// sizes. For example, the width key in simulation mode is
        /// "Simulator\BunkerSimulatorWindow\Window\Width" under the application's registry root.
        /// CreateSubKey opens the root or creates it if it is missing.
        /// </summary>
        private void LoadWindowPosition()
        {
            using (RegistryKey registry = Registry.CurrentUser.CreateSubKey(TramperData.GetRegistryRoot()))
            {
                string registryPath = this.viewModel.IsBunkerSimulation ? @"Simulator\BunkerSimulatorWindow" : @"Suggest\BunkerSimulatorWindow";

                this.Width = RegistryExtensions.GetValue(registry, string.Format(@"{0}\{1}", registryPath, @"Window\Width"), 1300d, 100d, 10000d);
                this.Height = RegistryExtensions.GetValue(registry, string.Format(@"{0}\{1}", registryPath, @"Window\Height"), 700d, 100d, 10000d);
                this.WindowState = LoadWindowState(registry, string.Format(@"{0}\{1}", registryPath, @"Window\State"));
                this.tcTab.SelectedIndex = RegistryExtensions.GetValue(registry, string.Format(@"{0}\{1}", registryPath, @"Tab\SelectedIndex"), 0);
            }
        }

        /// <summary>
        /// The state is stored as an int. A stored Minimized value is turned into Normal, so the
        /// window never reopens minimized.
        /// </summary>
        internal static WindowState LoadWindowState(RegistryKey registry, string registryValue)
        {
            WindowState state = (WindowState)RegistryExtensions.GetValue(registry, registryValue, (int)WindowState.Normal);

            if (state != WindowState.Minimized)
                return state;
            else
                return WindowState.Normal;
        }

        /// <summary>
        /// Writes to the same keys LoadWindowPosition reads, and is called from the Closed handler,
        /// so the next opening restores this size, state and tab.
        /// </summary>
        private void SaveWindowPosition()
        {
            using (RegistryKey registry = Registry.CurrentUser.CreateSubKey(TramperData.GetRegistryRoot()))
            {
                string registryPath = this.viewModel.IsBunkerSimulation ? @"Simulator\BunkerSimulatorWindow" : @"Suggest\BunkerSimulatorWindow";

                RegistryExtensions.SetValue(registry, string.Format(@"{0}\{1}", registryPath, @"Window\Width"), (double?)this.Width);
                RegistryExtensions.SetValue(registry, string.Format(@"{0}\{1}", registryPath, @"Window\Height"), (double?)this.Height);
                RegistryExtensions.SetValue(registry, string.Format(@"{0}\{1}", registryPath, @"Window\State"), (int?)this.WindowState);
                RegistryExtensions.SetValue(registry, string.Format(@"{0}\{1}", registryPath, @"Tab\SelectedIndex"), (int?)this.tcTab.SelectedIndex);
            }
        }

        /// <summary>
        /// Selects the third tab by index, so it depends on the tab order in the markup.
        /// </summary>
        public void ShowEmissionTab()
        {
            this.tcTab.SelectedIndex = 2;
        }

        private void WVoyageBunkerSimulator_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Escape)
                this.Close();
        }

        /// <summary>
        /// Validation comes first; a failed CanOk shows its error and keeps the window open. When
        /// IsDefaultFileSave is set, SetSaveFilePath runs and any message it returns is shown as an
        /// error. The dialog still closes with true in that case.
        /// </summary>
        private void BtnOk_Click(object sender, RoutedEventArgs e)
        {
            Result result = this.viewModel.CanOk();

            if (!result.Success)
            {
                this.ShowMessageAsError(result);
                return;
            }

            if (!this.IsDefaultFileSave)
            {
                this.DialogResult = true;
                return;
            }

            string message = this.SetSaveFilePath();

            if (message != null)
                this.MessageAsError(message);

            this.DialogResult = true;
        }

        private void BtnCancel_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        /// <summary>
        /// Simulation mode opens the plain vessel dialog; balancing mode opens the read-only dialog
        /// built by CreateVesselDialog.
        /// </summary>
        private void UcVesselSection_VesselDetailButtonClick(object sender, EventArgs e)
        {
            if (this.viewModel.IsBunkerSimulation)
                new VesselDialog(this.GetWindow(), this.viewModel.VesselData).ShowDialog();
            else
                this.CreateVesselDialog(this.viewModel.VesselData).ShowDialog();
        }

        /// <summary>
        /// A null vessel, or a vessel whose VesselManagerNo is null or 0, gets the simple read-only
        /// dialog. Otherwise manager data is fetched by VesselNo, and the vessel is attached to
        /// that response before the dialog is built from it.
        /// </summary>
        private VesselDialog CreateVesselDialog(VesselData vessel)
        {
            if ((vessel?.VesselManagerNo ?? 0) == 0)
                return VesselDialogFactory.CreateReadOnlyDialog(this.GetWindow(), vessel, true);

            ReadVesselResponse response = this.viewModel.CreateVesselManagerInfoData(vessel.VesselNo);
            response.VesselData = vessel;

            return VesselDialogFactory.CreateReadOnlyDialog(this.GetWindow(), response, null, true);
        }

        /// <summary>
        /// Only selection-changing events from a tab control count, and an index below 0 (no new
        /// selection) is ignored. The new selected item is taken to be the SpeedType itself. The
        /// try/finally makes sure EndUpdate runs even if the change or the refresh throws, so the
        /// sections are not left in update mode.
        /// </summary>
        private void UcVesselSection_SpeedTypeChanged(object sender, EventArgs e)
        {
            if (!(e is TabControlSelectionChangingEventArgs args) || args.NewSelectedIndex < 0)
                return;

            this.BeginUpdate();

            try
            {
                this.viewModel.ChangeSpeedType((Jaldevo.Types.SpeedType)args.NewSelectedItem);
                this.Refresh();
            }
            finally
            {
                this.EndUpdate();
            }
        }

        private void UcVesselSection_ValueChanged(object sender, EventArgs e)
        {
            this.ChangeVesselSectionConsumption();
        }

        private void UcVesselSection_ConsumptionChanged(object sender, VesselConsumptionChangeEventArgs e)
        {
            this.ChangeVesselSectionConsumption();
        }

        /// <summary>
        /// Shared by the value-changed and consumption-changed events. Both recompute consumption
        /// in the view model and redraw, and updates are held between BeginUpdate and EndUpdate.
        /// </summary>
        private void ChangeVesselSectionConsumption()
        {
            this.BeginUpdate();

            try
            {
                this.viewModel.ChangeVesselSectionConsumption();
                this.Refresh();
            }
            finally
            {
                this.EndUpdate();
            }
        }

        /// <summary>
        /// Puts four sections into update mode; each call here must be matched by EndUpdate.
        /// </summary>
        private void BeginUpdate()
        {
            this.ucPortSection.BeginUpdate();
            this.ucEmissionSection.BeginUpdate();
            this.ucConsumptionSection.BeginUpdate();
            this.ucPriceSection.BeginUpdate();
        }

        private void EndUpdate()
        {
            this.ucPortSection.EndUpdate();
            this.ucPriceSection.EndUpdate();
            this.ucConsumptionSection.EndUpdate();
            this.ucEmissionSection.EndUpdate();
        }

        #region Sections

        /// <summary>
        /// The track bar works in percent, and the view model takes a factor rounded to two
        /// decimals, so 125 becomes 1.25 and 87.456 becomes 0.87. Events from a control that is not
        /// yet loaded, or that carry a non-double value, are ignored. An unchanged factor is not
        /// written back.
        /// </summary>
        private void TbeWindowScale_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if (!(sender is TrackBarEdit source) || !source.IsLoaded || !(e.NewValue is double newValue))
                return;

            double adjustedValue = Math.Round(newValue / 100d, 2);

            if (adjustedValue == this.viewModel.WindowScaleFactor)
                return;

            this.viewModel.WindowScaleFactor = adjustedValue;
        }

        /// <summary>
        /// The IsLoaded guard skips changes raised while the window is still binding. Keyboard
        /// focus moves to the port section before the view model resets the chosen type. An
        /// indeterminate (null) check state counts as unchecked.
        /// </summary>
        private void CbShowBunker_CheckedChanged(object sender, RoutedEventArgs e)
        {
            if (!(sender is CheckBox source) || !source.IsLoaded)
                return;

            this.ucPortSection.Focus();
            BunkerType type = (BunkerType)source.Tag;
            bool isVisible = source.IsChecked ?? false;

            this.viewModel.Reset(type, isVisible);

            this.Refresh();
        }

        /// <summary>
        /// Only Ctrl on its own triggers zoom; Ctrl+Shift does not. Each notch moves the factor by
        /// 0.05, rounded to two decimals to avoid drift, so 1.0 goes to 1.05 or 0.95. A zero delta
        /// changes nothing, but the event is still marked handled, so the wheel does not scroll the
        /// content while Ctrl is held.
        /// </summary>
        private void WVoyageBunkerSimulator_PreviewMouseWheel(object sender, MouseWheelEventArgs e)
        {
            if (Keyboard.Modifiers == ModifierKeys.Control)
            {
                if (e.Delta > 0)
                {
                    this.viewModel.WindowScaleFactor = Math.Round(this.viewModel.WindowScaleFactor + 0.05, 2);
                }
                else if (e.Delta < 0)
                {
                    this.viewModel.WindowScaleFactor = Math.Round(this.viewModel.WindowScaleFactor - 0.05, 2);
                }

                e.Handled = true;
            }
        }

        private void Btn_ResetScaleClick(object sender, RoutedEventArgs e)
        {
            this.viewModel.WindowScaleFactor = 1.0;
        }

        /// <summary>
        /// Arrival and departure supply edits both go to ChangeQuantity and differ only in which
        /// supply item of the port row they pass.
        /// </summary>
        private void UcPortSection_ArrivalSupplyQuantityChanged(object sender, VoyagePortValueEventArgs e)
        {
            this.viewModel.ChangeQuantity(e.Item.PortItem, e.Item.ArrivalSupply, e.Value);
        }

        private void UcPortSection_DepartureSupplyQuantityChanged(object sender, VoyagePortValueEventArgs e)
        {
            this.viewModel.ChangeQuantity(e.Item.PortItem, e.Item.DepartureSupply, e.Value);
        }

        /// <summary>
        /// The dialog is placed at the clicked point converted to screen coordinates. The callback
        /// reads dialog.Option after the dialog, which is how the chosen option reaches the view
        /// model.
        /// </summary>
        private void UcPortSection_PortConsumptionOptionClick(object sender, VoyagePortPointEventArgs e)
        {
            Voyage::VoyagePortItem portItem = e.Item.PortItem;
            Point point = this.GetScreenPoint(this.ucPortSection, e.VisiblePoint.X, e.VisiblePoint.Y);
            WindowPosition position = this.GetWindowPosition(point, default(WindowPositionType));

            PortConsumptionOptionDialog dialog = new PortConsumptionOptionDialog(portItem.Port.Key, portItem.PortType, portItem.ConsumptionOption, position, !this.viewModel.IsEtsHidden);

            dialog.ShowDialog(() => this.viewModel.ChangePortConsumptionOption(portItem, dialog.Option));
        }

        /// <summary>
        /// Loads the dialog with the port's current EU allowance option, the sheet's EU ETS apply
        /// flag and rate, and the port's position in the voyage. Three of the dialog's results are
        /// then handed to the view model through the callback.
        /// </summary>
        private void ShowPortEuAllowanceOption(WindowPosition windowPosition,
                                           Voyage::VoyagePortItem portItem,
                                           bool isFirstPort,
                                           bool isLastPort, bool isEuEtsPassingPort)
        {
            PortEuAllowanceOptionDialog dialog = new PortEuAllowanceOptionDialog(windowPosition, portItem.Port.Key)
            {
                Option = portItem.EuAllowanceOption,
                IsEuEtsPassingPort = isEuEtsPassingPort,
                IsCiiPort = portItem.IsCiiPort,
                IsApply = this.Sheet.EuEts.IsApply,
                OwnerPercentageRatio = this.Sheet.EuEts.Rate,
                IsFirstPort = isFirstPort,
                IsLastPort = isLastPort,
                IsEtsVisible = !this.viewModel.IsEtsHidden
            };

            dialog.ShowDialog(() => this.viewModel.ChangePortEuEtsOption(portItem, dialog.Option, dialog.DischargingOption, dialog.EuEtsType));
        }

        /// <summary>
        /// The previous port is searched for in the EU ETS port list. For the first port there is
        /// none, so a null key is passed for the previous local service port.
        /// </summary>
        private void UcPortSection_SpeedConsumptionOptionClick(object sender, VoyagePortPointEventArgs e)
        {
            Voyage::VoyagePortItem portItem = e.Item.PortItem;
            Point point = this.GetScreenPoint(this.ucPortSection, e.VisiblePoint.X, e.VisiblePoint.Y);
            Voyage::VoyagePortItem previousPortItem = this.viewModel.Sheet.EuEts.PortItems.FindPreviousPort(portItem);
            WindowPosition windowPosition = this.GetWindowPosition(point, default(WindowPositionType));

            SpeedConsumptionOptionWindow dialog = new SpeedConsumptionOptionWindow(portItem.SpeedConsumptionOption, (Jaldevo.Tramper.Types.VesselSection)this.viewModel.Sheet.VesselSection, windowPosition, previousPortItem?.LocalServicePort.Key, portItem.Port.Key, this.viewModel.IsEtsHidden);

            dialog.ShowDialog(() => this.viewModel.ChangeSpeedConsumptionOption(portItem, dialog.Option));
        }

        /// <summary>
        /// A null NewValue, as from a cleared editor, passes on as a null purchase quantity.
        /// </summary>
        private void UcPriceSection_PriceQuantityChanged(object sender, PriceQuantityChangedEventArgs e)
        {
            this.viewModel.ChangePurchase(e.Item.PurchaseQuantityNormalType, (double?)e.NewValue);
        }

        /// <summary>
        /// The unit price type is collapsed only while the apply border is visible with a true
        /// value. Any other value, including a non-bool one, restores it.
        /// </summary>
        private void BdApply_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            if (e.NewValue is bool isVisible && isVisible)
                this.ucPriceSection.CollapseUnitPriceType();
            else
                this.ucPriceSection.RestoreUnitPriceType();
        }

        /// <summary>
        /// Moves keyboard focus between sections by hand for each tab. The event is always marked
        /// handled, so keys that match no rule here do not reach the default focus handling.
        /// </summary>
        private void Section_FocusChanged(object sender, KeyEventArgs e)
        {
            // The port grid comes first when it is editable; otherwise focus goes to the price
            // section.
            void FocusFirstPriceSection()
            {
                if (this.ucPortSection.IsGridEditable)
                    this.ucPortSection.SetFocus(e);
                else
                    this.ucPriceSection.SetFocus(e);
            }

            // The emission grid comes first when it has visible rows; otherwise focus goes to the
            // EU ETS section.
            void FocusFirstEmissionSection()
            {
                if (this.ucEmissionSection.VisibleRowCount > 0)
                    this.ucEmissionSection.SetFocus(e);
                else
                    this.ucEuEtsSection.SetFocus(e);
            }

            // Down, Tab and Enter all count as forward. Shift+Tab also counts as Tab here, so on
            // branches that test isForwardKey before isShiftTab it is treated as a forward move.
            bool isForwardKey = e.Key == Key.Down || e.Key == Key.Tab || e.Key == Key.Enter;
            bool isShiftTab = e.Key == Key.Tab && e.KeyboardDevice.Modifiers == ModifierKeys.Shift;

            if (this.tcTab.SelectedItem == this.tiBunkerPrice)
            {
                if (sender == this.ucVesselSection)
                {
                    // With no visible port rows, no key moves focus out of the vessel section on
                    // this tab.
                    if (this.ucPortSection.VisibleRowCount > 0)
                    {
                        if (isForwardKey)
                        {
                            FocusFirstPriceSection();
                        }
                        else if (e.Key == Key.Right)
                        {
                            // Right returns to the section remembered in lastFocusedPriceSection.
                            // With none remembered, it uses the same first-section rule as the
                            // forward keys.
                            if (this.lastFocusedPriceSection == null)
                                FocusFirstPriceSection();
                            else if (this.lastFocusedPriceSection == this.ucPortSection && this.ucPortSection.IsGridEditable)
                                this.ucPortSection.SetFocus(e);
                            else
                                this.ucPriceSection.SetFocus(e);
                        }
                    }
                }
                else if (sender == this.ucPortSection)
                {
                    if (e.Key == Key.Left || isShiftTab)
                        this.ucVesselSection.SetFocus(e);
                    else if (isForwardKey)
                        this.ucPriceSection.SetFocus(e);
                }
                else if (sender == this.ucPriceSection)
                {
                    if (e.Key == Key.Left)
                    {
                        this.ucVesselSection.SetFocus(e);
                    }
                    else if (e.Key == Key.Up)
                    {
                        // Up and Shift+Tab go back to the port grid only when it has rows and is
                        // editable. Shift+Tab then falls back to the vessel section, while Up
                        // leaves focus where it is.
                        if (this.ucPortSection.VisibleRowCount > 0 && this.ucPortSection.IsGridEditable)
                            this.ucPortSection.SetFocus(e);
                    }
                    else if (isShiftTab)
                    {
                        if (this.ucPortSection.VisibleRowCount > 0 && this.ucPortSection.IsGridEditable)
                            this.ucPortSection.SetFocus(e);
                        else
                            this.ucVesselSection.SetFocus(e);
                    }
                }
            }
            else if (this.tcTab.SelectedItem == this.tiBunkerSimulation)
            {
                if (sender == this.ucVesselSection)
                {
                    if (e.Key == Key.Right || isForwardKey)
                        this.ucComparisonSection.SetFocus(e);
                }
                else if (sender == this.ucComparisonSection && (e.Key == Key.Left || isShiftTab))
                {
                    this.ucVesselSection.SetFocus(e);
                }
            }
            else if (this.tcTab.SelectedItem == this.tiEmission)
            {
                if (sender == this.ucVesselSection)
                {
                    if (isForwardKey)
                    {
                        FocusFirstEmissionSection();
                    }
                    else if (e.Key == Key.Right)
                    {
                        // A remembered emission section, or none at all, leads to the
                        // first-section rule; any other remembered section sends focus to the EU
                        // ETS section.
                        if (this.lastFocusedEmissionSection == null || this.lastFocusedEmissionSection == this.ucEmissionSection)
                            FocusFirstEmissionSection();
                        else
                            this.ucEuEtsSection.SetFocus(e);
                    }
                }
                else if (sender == this.ucEmissionSection)
                {
                    if (e.Key == Key.Left || isShiftTab)
                        this.ucVesselSection.SetFocus(e);
                    else if (isForwardKey)
                        this.ucEuEtsSection.SetFocus(e);
                }
                else if (sender == this.ucEuEtsSection)
                {
                    if (e.Key == Key.Left)
                    {
                        this.ucVesselSection.SetFocus(e);
                    }
                    else if (e.Key == Key.Up)
                    {
                        // Like the price tab: Up reaches the emission grid only if it has rows,
                        // and Shift+Tab otherwise falls back to the vessel section.
                        if (this.ucEmissionSection.VisibleRowCount > 0)
                            this.ucEmissionSection.SetFocus(e);
                    }
                    else if (isShiftTab)
                    {
                        if (this.ucEmissionSection.VisibleRowCount > 0)
                            this.ucEmissionSection.SetFocus(e);
                        else
                            this.ucVesselSection.SetFocus(e);
                    }
                }
            }

            e.Handled = true;
        }

        #endregion Sections

        #region Button Event

        private void BtnPrint_Click(object sender, RoutedEventArgs e)
        {
            this.ShowPreview(this.viewModel.CreateReportView(true, false, true, false, false), 775);
        }

        /// <summary>
        /// The help button stays disabled while the browser is open. The Closed handler is attached
        /// before Show, so closing the browser re-enables the button.
        /// </summary>
        private void BtnIndex_Click(object sender, RoutedEventArgs e)
        {
            BrowserDialog browserDialog = new BrowserDialog(HelpFileData.BunkerSimulator.GetUrl(), null, false, null);
            browserDialog.Owner = this;
            browserDialog.Width = 1024;
            browserDialog.Height = 768;
            browserDialog.Closed += (s, eventArgs) => this.btnIndex.IsEnabled = true;

            browserDialog.Show();
            this.btnIndex.IsEnabled = false;
        }

        /// <summary>
        /// Activates the portal window and creates the vessel dialog owned by it, in manage mode.
        /// It subscribes to the saved event so that saved manager data flows back into this
        /// window's view model.
        /// </summary>
        private void UcCiiSection_OpenVesselManagerDetailClick(object sender, EventArgs e)
        {
            PortalWindow window = PortalWindow.Current;
            window.Activate();

            VesselDialog dialog = new VesselDialog(window, this.viewModel.Vessel.VesselNo);
            dialog.IsStartManage = true;
            dialog.VesselManagerSaved += this.VesselDialog_VesselManagerSaved;
        }

        /// <summary>
        /// The event can arrive after this window has closed, so nothing is updated unless it is
        /// still loaded. A saved vessel replaces the view model's data and clears the busy flag.
        /// </summary>
        private void VesselDialog_VesselManagerSaved(object sender, VesselData savedVesselData)
        {
            if (!this.IsLoaded)
                return;

            this.viewModel.UpdateVesselData(savedVesselData);
            this.IsBusy = false;
        }

        #endregion Button Event

        #region EUETS

        /// <summary>
        /// The EU ETS editors pass their new values as nullable doubles, so a cleared field reaches
        /// the view model as null.
        /// </summary>
        private void UcEuEts_EuroAllowancePriceChanged(object sender, EditValueChangedEventArgs e)
        {
            this.viewModel.ChangeEuroAllowancePriceInputValue((double?)e.NewValue);
        }

        private void UcEuEts_ExchangeRateChanged(object sender, EditValueChangedEventArgs e)
        {
            this.viewModel.ChangeActualExchangeRateInputValue((double?)e.NewValue);
        }

        private void UcEuEts_ActualAllowancePriceChanged(object sender, EditValueChangedEventArgs e)
        {
            this.viewModel.ChangeActualAllowancePriceInputValue((double?)e.NewValue);
        }

        private void UcEuEtsSection_ExtraDiscountChanged(object sender, CellValueChangedEventArgs e)
        {
            this.viewModel.ChangeSharedOwnerInputValue((double?)e.Value);
        }

        private void UcEuEts_YearChanged(object sender, EditValueChangedEventArgs e)
        {
            this.viewModel.ChaneEuEtsPriceType((EuEtsYearViewType)e.NewValue);
        }

        private void UcEuEts_UnitPriceRecentClick(object sender, EventArgs e)
        {
            this.viewModel.ChangeRecentPortTypeEuAllowanceOption();
        }

        /// <summary>
        /// Only rows that are VoyageEuEtsViewItem and map to a port item open the dialog; other
        /// rows are ignored. The row's first-port, last-port and passing-port flags decide how the
        /// dialog is set up.
        /// </summary>
        private void UcEuEts_AllowanceOptionClick(object sender, EtsItemEventArgs e)
        {
            if (!(e.Item is VoyageEuEtsViewItem viewItem))
                return;

            Voyage::VoyagePortItem portItem = viewItem.GetPortItem();

            if (portItem == null)
                return;

            Point point = this.GetScreenPoint(this.ucEuEtsSection, e.VisiblePoint.X, e.VisiblePoint.Y);
            WindowPosition windowPosition = this.GetWindowPosition(point, default(WindowPositionType));

            this.ShowPortEuAllowanceOption(windowPosition, portItem, viewItem.IsFirstPort, viewItem.IsLastPort, viewItem.Key.IsEuEtsPassingPort);
        }

        #endregion
    }
}
