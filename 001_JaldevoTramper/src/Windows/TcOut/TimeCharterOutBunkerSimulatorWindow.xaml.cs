/*
 * Runs a window where the user edits a time-charter-out bunker simulation held in a view model,
 * which is also the window's DataContext. The constructor merges one of two style dictionaries
 * before InitializeComponent, then restores size, state and tab from the current-user registry and
 * applies the caller's position. On Loaded the view model is initialized and every section control
 * is refreshed. Edits raised by the section controls go to view-model change methods, and option
 * clicks open dialogs placed at the click point whose callbacks push the chosen option back.
 * Ctrl+wheel and the track bar change ScaleValue, and the window's size, state and tab are written
 * back to the registry on close.
 */
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.LayoutControl;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Jaldevo.App.Dialogs;
using Jaldevo.App.Extensions;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Controls.Bunker;
using Jaldevo.Tramper.Controls.Ets;
using Jaldevo.Tramper.Controls.TcOut;
using Jaldevo.Tramper.Dialogs;
using Jaldevo.Tramper.Dialogs.Balancing;
using Jaldevo.Tramper.Dialogs.Vessel;
using Jaldevo.Tramper.Controls.Portal;
using Jaldevo.Tramper.Services;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.TimeCharter;
using Jaldevo.Tramper.ViewModel.Bunker;
using Jaldevo.Tramper.ViewModel.Ets;
using Jaldevo.Tramper.ViewModel.TcOut;
using Jaldevo.Types;

namespace Jaldevo.Tramper.Windows.TcOut
{
    public partial class TimeCharterOutBunkerSimulatorWindow : BaseWindow
    {
        /// <summary>
        /// Shared by every handler; it is the only path from the UI events to the simulation state.
        /// </summary>
        private readonly TimeCharterOutBunkerSimulatorVM viewModel;
        /// <summary>
        /// Filled after InitializeComponent, because the checkbox fields are null before then. Each
        /// checkbox's Tag must hold a BunkerType, and each listed type must match exactly one box.
        /// </summary>
        private readonly List<CheckBox> showBunkerCheckBoxList;

        /// <summary>
        /// Exposes the view model's sheet to code outside the window.
        /// </summary>
        public TimeCharterSheet Data => viewModel.Data;

        /// <summary>
        /// Private, so only code inside this class can create the window.
        /// </summary>
        private TimeCharterOutBunkerSimulatorWindow(TimeCharterOutBunkerSimulatorVM vm, WindowPosition windowPosition)
        {
            viewModel = vm;
            DataContext = vm;

            // Runs before InitializeComponent so that resource lookups made while the XAML loads
            // can find the merged styles.
            LoadResources();

            InitializeComponent();
            SetSectionDataContexts(vm);

            // Registry values are read first and the caller's position is applied afterwards, so
            // anything Apply sets wins over the stored values.
            LoadWindowPosition();
            windowPosition.Apply(this);

            showBunkerCheckBoxList = new List<CheckBox>
            {
                cbHsfo,
                cbVlsfo,
                cbUlsfo,
                cbMgo,
                cbLng
            };

            // A local function that captures vm; it may be called above its declaration.
            void LoadResources()
            {
                var source = vm.IsCompactLayout
                    ? "/Tramper;component/Resources/BunkerSimulatorStyleA.xaml"
                    : "/Tramper;component/Resources/BunkerSimulatorStyleB.xaml";
                var dictionary = new ResourceDictionary();
                dictionary.Source = new Uri(source, UriKind.RelativeOrAbsolute);
                Resources.MergedDictionaries.Add(dictionary);
            }
        }

        /// <summary>
        /// Called after load and after a fuel checkbox toggles, so all sections and the checkbox
        /// row reflect the current scenario.
        /// </summary>
        private void Refresh()
        {
            ucPortSection.Refresh();
            ucPriceSection.Refresh();
            ucConsumptionSection.Refresh();
            ucEmissionSection.Refresh();
            ucEuEtsSection.Refresh();
            RefreshShowBunkerCheckBox();
        }

        /// <summary>
        /// Hides every box, then shows one per bunker type in the current scenario. An empty list
        /// leaves all boxes hidden, and a repeated type just shows the same box again. Single
        /// throws if a type has no matching box or has more than one.
        /// </summary>
        private void RefreshShowBunkerCheckBox()
        {
            foreach (var cb in showBunkerCheckBoxList)
                cb.Visibility = Visibility.Collapsed;

            var itemList = viewModel.CurrentScenario.BunkerSection.BunkerList;
            foreach (var bunkerType in itemList.Select(item => item.BunkerType))
            {
                showBunkerCheckBoxList.Single(cb => (BunkerType)cb.Tag == bunkerType).Visibility = Visibility.Visible;
            }
        }

        private void WTimeCharterOutBunkerSimulator_Loaded(object sender, RoutedEventArgs e)
        {
            // Must come before Refresh, because the sections read the state it prepares.
            viewModel.Initialize();

            Refresh();

            if (CommonSetting.Current.IsCiiEnabled)
                ucCiiSection.RefreshCiiRequired();

            // Reads then writes back the user sequence, raising it by one each time the window
            // loads.
            var log = UserSession.Current.UserLog;
            var sequence = log.UserSequence;
            log.UserSequence = sequence + 1;
        }

        private void WTimeCharterOutBunkerSimulator_Closed(object sender, EventArgs e)
        {
            SaveWindowPosition();
        }

        private void LoadWindowPosition()
        {
            // The same subkey is used by SaveWindowPosition, so the values written on close are
            // the ones read here.
            using var registry = Registry.CurrentUser.GetSubKey(BasePolicy.UserRegistrySubKey);

            // GetDouble gets 1400 with 600 and 3840 for Width; Height uses 900 with the same pair.
            Width = registry.GetDouble(nameof(Width), 1400d, 600d, 3840d);
            Height = registry.GetDouble(nameof(Height), 900d, 600d, 3840d);
            WindowState = ReadWindowState(registry, nameof(WindowState));
            tcTab.SelectedIndex = registry.GetInt32(nameof(tcTab), 0);
        }

        /// <summary>
        /// Runs from Closed. WindowState is stored as its integer value, and the tab index is
        /// stored under the name "tcTab".
        /// </summary>
        private void SaveWindowPosition()
        {
            using var registry = Registry.CurrentUser.GetSubKey(BasePolicy.UserRegistrySubKey);
            registry.SetDouble(nameof(Width), Width);
            registry.SetDouble(nameof(Height), Height);
            registry.SetInt32(nameof(WindowState), (int)WindowState);
            registry.SetInt32(nameof(tcTab), tcTab.SelectedIndex);
        }

        /// <summary>
        /// A stored Minimized state comes back as Normal, so the window never reopens minimized. A
        /// missing value gives 0, which is WindowState.Normal.
        /// </summary>
        internal static WindowState ReadWindowState(RegistryKey registry, string registryValue)
        {
            var windowState = (WindowState)registry.GetInt32(registryValue, 0);
            if (windowState == WindowState.Minimized)
                return WindowState.Normal;

            return windowState;
        }

        private void CbShowBunker_CheckedChanged(object sender, RoutedEventArgs e)
        {
            if (sender is not CheckBox cb)
                return;

            // Only user clicks act: a change raised while the box is not focused, such as one from
            // a binding, is ignored.
            if (cb.IsFocused == false)
                return;

            // Moving focus away first means that any checkbox change raised by the Refresh below
            // hits the IsFocused guard and does not re-enter.
            ucPortSection.Focus();

            var isChecked = cb.IsChecked == true;
            var bunkerType = (BunkerType)cb.Tag;
            viewModel.AddBunkerSupplySimulator(bunkerType, isChecked);

            Refresh();
        }

        private void WTimeCharterOutBunkerSimulator_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Escape)
                this.CloseEx();
        }

        /// <summary>
        /// Each notch changes the scale by 0.2, rounded to two places to stop drift. For example,
        /// 1.6 + 0.2 gives 1.8000000000000003, which rounds to 1.8. No bounds are applied here.
        /// Setting Handled stops the wheel from also scrolling.
        /// </summary>
        private void WTimeCharterOutBunkerSimulator_PreviewMouseWheel(object sender, MouseWheelEventArgs e)
        {
            if (Keyboard.Modifiers == ModifierKeys.Control)
            {
                if (e.Delta > 0)
                    viewModel.ScaleValue = Math.Round(viewModel.ScaleValue + 0.2, 2);
                else if (e.Delta < 0)
                    viewModel.ScaleValue = Math.Round(viewModel.ScaleValue - 0.2, 2);
                e.Handled = true;
            }
        }

        private void BtnPrint_Click(object sender, RoutedEventArgs e)
        {
            ReportProcedure.ShowTimeCharterBunkerSimulator(this, viewModel.PrintData, 100);
        }

        /// <summary>
        /// The browser opens non-modally. The button stays disabled until the browser closes, so
        /// only one instance is open at a time. The Closed handler is attached before Show.
        /// </summary>
        private void BtnIndex_Click(object sender, RoutedEventArgs e)
        {
            var browser = new BrowserDialog(AboutForm.HelpPage.GetUrl(Array.Empty<string>()), null, false);
            browser.Owner = this;
            browser.Width = 1000d;
            browser.Height = 700d;
            browser.Closed += (s, eventArgs) => btnIndex.IsEnabled = true;
            browser.Show();
            btnIndex.IsEnabled = false;
        }

        private void BtnResetScale_Click(object sender, RoutedEventArgs e)
        {
            // Resets the scale to 1.6, the value that a track-bar position of 4.8 maps to.
            viewModel.ScaleValue = 1.6;
        }

        /// <summary>
        /// Maps the track-bar value to a scale by dividing by 3 and rounding to two places. For
        /// example, 4.8 gives 1.6.
        /// </summary>
        private void TbeWindowScale_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if (sender is not TrackBarEdit tbe)
                return;

            // Only keyboard-driven changes are applied, so a track-bar update caused by setting
            // ScaleValue elsewhere does not write back.
            if (tbe.IsKeyboardFocusWithin == false)
                return;

            if (e.NewValue is not double newValue)
                return;

            var newScaleValue = Math.Round(newValue / 3, 2);

            // Skips the assignment when the rounded value is unchanged.
            if (newScaleValue == viewModel.ScaleValue)
                return;

            viewModel.ScaleValue = newScaleValue;
        }

        #region PortalSection
        /// <summary>
        /// Opens the port consumption dialog at the clicked cell, converted into window
        /// coordinates. The callback handed to Show passes the selected option to the view model.
        /// </summary>
        private void UcPortSection_PortConsumptionOptionClick(object sender, TimeCharterItemEventArgs e)
        {
            var portItem = e.Item.Port;

            var point = this.GetRelativePoint(ucPortSection, e.VisiblePoint.X, e.VisiblePoint.Y);
            var windowPosition = this.GetWindowPosition(point, WindowPositionType.Default);

            // The last argument is true when the vessel is not idle.
            var dialog = new PortConsumptionOptionDialog(portItem.PortEvent.ToPortConsumptionType(),
                portItem.IsFirstMidPort, portItem.IsLastMidPort, windowPosition, viewModel.IsVesselIdle == false);
            dialog.Show(() =>
            {
                viewModel.ChangePortConsumptionOption(portItem, dialog.SelectedOptionType);
            });
        }

        /// <summary>
        /// Shared by the EU ETS grid's allowance click. The dialog is prefilled with the port's
        /// current option and asterisk state, plus the section's EUA totals before and after
        /// pooling.
        /// </summary>
        private void ShowPortEuAllowanceOption(WindowPosition windowPosition, TimeCharterOutPortItem portItem,
            bool isFirstPort, bool isLastPort, bool isEuEtsPassingPort)
        {
            var dialog = new PortEuAllowanceOptionDialog(windowPosition, portItem.PortEvent.ToPortConsumptionType())
            {
                EuAllowanceConsumptionOption = portItem.EuAllowanceConsumptionOption,
                IsEuEtsPassingPort = isEuEtsPassingPort,
                IsAsterisked = portItem.IsAsterisked,
                TotalCalculatedEuaConsumed = viewModel.Data.TcOut.PortSection.TotalCalculatedEuaConsumed,
                TotalCalculatedEuaConsumedAfterPooling = viewModel.Data.TcOut.PortSection.TotalCalculatedEuaConsumedAfterPooling,
                IsFirstPort = isFirstPort,
                IsLastPort = isLastPort,
                IsLaden = viewModel.IsVesselIdle == false
            };
            dialog.Show(() =>
            {
                viewModel.ChangePortEuaConsumptionOption(portItem, dialog.SelectedOptionType,
                    dialog.IsAsterisked, dialog.AsteriskedRemark);
            });
        }

        private void UcPortSection_SpeedConsumptionOptionClick(object sender, TimeCharterItemEventArgs e)
        {
            var portItem = e.Item.Port;

            var point = this.GetRelativePoint(ucPortSection, e.VisiblePoint.X, e.VisiblePoint.Y);
            var windowPosition = this.GetWindowPosition(point, WindowPositionType.Default);

            // Null when no segment follows the port; in that case the dialog receives a null
            // segment type.
            TimeCharterOutPortItem segment = Data.TcOut.PortSection.GetFirstSegmentAfterPort(portItem);

            // Unlike the other dialogs, IsVesselIdle is passed here without negation.
            var dialog = new SpeedConsumptionOptionWindow(portItem.Option,
                (VesselSection)viewModel.Data.VesselSection, windowPosition,
                segment == null ? null : segment.Segment.ToPortConsumptionType(),
                portItem.PortEvent.ToPortConsumptionType(), viewModel.IsVesselIdle);

            dialog.Show(() =>
            {
                viewModel.ChangePortSpeedConsumptionOption(portItem, dialog.SpeedOptionType);
            });
        }
        #endregion

        #region TabSection
        /// <summary>
        /// Arrival and departure edits share one view-model method and differ only in which
        /// quantity collection they pass.
        /// </summary>
        private void UcPortSection_ArrivalSupplyQuantityChanged(object sender, TimeCharterValueEventArgs e)
        {
            viewModel.ChangePortTabValueAndRefresh(e.Item.Port,
                e.Item.ArrivalSupplyQuantities, e.Value);
        }

        private void UcPortSection_DepartureSupplyQuantityChanged(object sender, TimeCharterValueEventArgs e)
        {
            viewModel.ChangePortTabValueAndRefresh(e.Item.Port,
                e.Item.DepartureSupplyQuantities, e.Value);
        }
        #endregion

        #region GridKeyDown
        /// <summary>
        /// Moves keyboard focus between the upper and lower grids of the selected tab. Down, Tab or
        /// Enter without Shift goes down. Up or Shift+Tab goes back up only if the upper grid has
        /// visible rows; for the port grid it must also not be editable.
        /// </summary>
        private void Section_FocusChanged(object sender, KeyEventArgs e)
        {
            if (tcTab.SelectedItem == tiBunkerPrice)
            {
                if (ReferenceEquals(sender, ucPortSection))
                {
                    if ((e.Key == Key.Down || e.Key == Key.Tab || e.Key == Key.Enter) &&
                        e.KeyboardDevice.Modifiers != ModifierKeys.Shift)
                    {
                        ucPriceSection.FocusByKey(e);
                    }
                }
                else if (ReferenceEquals(sender, ucPriceSection))
                {
                    if ((e.Key == Key.Up || (e.Key == Key.Tab && e.KeyboardDevice.Modifiers == ModifierKeys.Shift)) &&
                        ucPortSection.VisibleRowCount > 0 && ucPortSection.IsGridEditable == false)
                    {
                        ucPortSection.FocusByKey(e);
                    }
                }
            }
            else if (tcTab.SelectedItem == tiEmission)
            {
                if (ReferenceEquals(sender, ucEmissionSection))
                {
                    if ((e.Key == Key.Down || e.Key == Key.Tab || e.Key == Key.Enter) &&
                        e.KeyboardDevice.Modifiers != ModifierKeys.Shift)
                    {
                        ucEuEtsSection.FocusByKey(e);
                    }
                }
                else if (ReferenceEquals(sender, ucEuEtsSection))
                {
                    if (e.Key == Key.Up ||
                        (e.Key == Key.Tab && e.KeyboardDevice.Modifiers == ModifierKeys.Shift))
                    {
                        if (ucEmissionSection.VisibleRowCount > 0)
                        {
                            ucEmissionSection.FocusByKey(e);
                        }
                    }
                }
            }

            // Set on every call, whether or not focus moved and whichever tab is selected.
            e.Handled = true;
        }
        #endregion

        private void UcPriceSection_PriceQuantityChanged(object sender, PriceQuantityChangedEventArgs e)
        {
            // NewValue is cast to double?, so null clears the value and any other non-double type
            // throws.
            viewModel.ChangePortTabValueAndRefresh(e.Item.PriceItem,
                (double?)e.NewValue);
        }

        /// <summary>
        /// Opens the vessel dialog in the portal window for this voyage's linked vessel.
        /// </summary>
        private void UcCiiSection_OpenVesselManagerDetailClick(object sender, EventArgs e)
        {
            var portal = PortalWindow.Current;
            portal.Activate();
            var dialog = portal.OpenVesselDialog(viewModel.VesselData.LinkVesselId);
            dialog.IsManualMode = true;
            dialog.VesselSaved += (_, savedVesselData) =>
            {
                // The save event can arrive after this window has closed; in that case the saved
                // data is ignored.
                if (IsLoaded == false)
                    return;

                viewModel.UpdateVesselData(savedVesselData);
                Topmost = false;
            };
        }

        private void BtnOk_Click(object sender, RoutedEventArgs e)
        {
            // Setting DialogResult closes a window opened with ShowDialog and throws on one opened
            // with Show.
            DialogResult = true;
        }

        private void BtnCancel_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }

        #region EU ETS
        private void UcEuEts_EuroAllowancePriceChanged(object sender, EditValueChangedEventArgs e)
        {
            // A null value is passed through to the view model as-is.
            var newValue = (double?)e.NewValue;
            viewModel.ChangeEuroAllowancePrice(newValue);
        }

        private void UcEuEts_ExchangeRateChanged(object sender, EditValueChangedEventArgs e)
        {
            var newValue = (double?)e.NewValue;
            viewModel.ChangeExchangeRate(newValue);
        }

        private void UcEuEts_ActualAllowancePriceChanged(object sender,
            EditValueChangedEventArgs e)
        {
            var newValue = (double?)e.NewValue;
            viewModel.ChangeActualAllowancePrice(newValue);
        }

        private void UcEuEtsSection_ExtraDiscountChanged(object sender, CellValueChangedEventArgs e)
        {
            var newValue = (double?)e.Value;
            viewModel.ChangeExtraDiscount(newValue);
        }

        private void UcEuEts_UnitPriceRecentClick(object sender, EventArgs e)
        {
            viewModel.RefreshEuAllowancePriceForSelectRecent();
        }

        /// <summary>
        /// Ignores items of any other type and items without a port; for the rest it opens the port
        /// allowance dialog with the row's first, last and EU ETS passing-port flags.
        /// </summary>
        private void UcEuEts_AllowanceOptionClick(object sender, EtsItemEventArgs e)
        {
            if (e.Item is not TimeCharterOutEuEtsViewItem tabItem)
                return;

            var portItem = tabItem.PortItem;
            if (portItem == null)
                return;

            var point = this.GetRelativePoint(ucEuEtsSection, e.VisiblePoint.X, e.VisiblePoint.Y);
            var windowPosition = this.GetWindowPosition(point, WindowPositionType.Default);

            ShowPortEuAllowanceOption(windowPosition, portItem,
                tabItem.IsFirstPort, tabItem.IsLastPort,
                tabItem.PortZoneItem.IsEuEtsPassingPort);
        }
        #endregion
    }
}
