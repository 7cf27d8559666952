/*
 * Code-behind for a WPF monitor window that shows one vessel's detail through a MonitorDetailVM, a
 * vessel section control and a port section grid. The static Load method builds and loads the view
 * model first. The constructor then binds it, builds the XAML tree, links the view model's refresh
 * request to the port section, and positions the window. Port-grid handlers read the selected row
 * and open child windows, either next to that row or centred on this window. The trackbar, the
 * reset button and Ctrl plus the mouse wheel all change the zoom through viewModel.WindowScale,
 * and window size and state are saved to the current user's registry.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Media;
using System.ComponentModel.DataAnnotations;
using Microsoft.Win32;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Common;
using Jaldevo.Tramper.Constants;
using Jaldevo.Tramper.Constants.DataManupulation;
using Jaldevo.Tramper.Converters;
using Jaldevo.Tramper.DataModels;
using Jaldevo.Tramper.Dialogs;
using Jaldevo.Tramper.Dialogs.Forecast;
using Jaldevo.Tramper.Localization;
using Jaldevo.Tramper.Localization.Properties;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Monitor;
using Jaldevo.Tramper.ViewModel;
using Jaldevo.Tramper.ViewModel.Monitor;
using Jaldevo.Tramper.Controls;
using Jaldevo.Tramper.Controls.Monitor;
using System.Windows.Controls;
using DevExpress.Xpf.Charts;
using DevExpress.Xpf.Editors;
using System.Windows.Input;

namespace Jaldevo.Tramper.Windows.Monitor
{
    /// <summary>
    /// Interaction logic for MonitorDetailWindow.xaml
    /// </summary>
    public partial class MonitorDetailWindow : BaseWindow
    {
        /// <summary>
        /// Same instance as DataContext. Every handler reads and writes view state through it
        /// rather than through the controls' bindings.
        /// </summary>
        private readonly MonitorDetailVM viewModel;

        /// <summary>
        /// Raised with viewModel.Model.VesselId after the view model has handled a colour change,
        /// so code outside this window can react for that vessel.
        /// </summary>
        public event EventHandler<int> VesselColorChanged;

        /// <summary>
        /// Vessel Monitor
        /// </summary>
        /// <param name="vm"></param>
        /// <param name="windowPosition"></param>
        public MonitorDetailWindow(MonitorDetailVM vm, WindowPosition windowPosition)
        {
            // Set before InitializeComponent so the bindings it creates find the view model at
            // once.
            this.DataContext = vm;

            this.viewModel = vm;

            InitializeComponent();

            // Must follow InitializeComponent, because mpcPortSection is a named element that is
            // only assigned there.
            SetEventHandlers(true);

            windowPosition.SetWindow(this);

            dpMonitor.IsEnabled = true;
        }

        /// <summary>
        /// LoadWindowPosition
        /// </summary>
        private void LoadWindowPosition()
        {
            using (var registry = Registry.CurrentUser.CreateSubKey(RegistryUtility.GetRegistryPathOfCeApp()))
            {
                this.Width = registry.GetDoubleContent("MapMonitorWindow_Width", 1100);
                this.Height = registry.GetDoubleContent("MapMonitorWindow_Height", 800);

                // A stored Minimized state comes back as Normal, and a missing value defaults to
                // Normal.
                this.WindowState = ReadWindowStateFromRegistry(registry, "MapMonitorWindow_WindowState");
            }
        }

        /// <summary>
        /// SetEventHandlers
        /// </summary>
        /// <param name="attach"></param>
        private void SetEventHandlers(bool attach)
        {
            // Called with true from the constructor and with false from the Closed handler. The
            // pair keeps the view model from holding the port section's Refresh after the window
            // closes.
            if (attach)
            {                
                viewModel.OnRequestRefresh += mpcPortSection.Refresh;
            }
            else
            {                
                viewModel.OnRequestRefresh -= mpcPortSection.Refresh;
            }
        }

        /// <summary>
        /// Load 함수
        /// : 원본
        /// </summary>
        /// <param name="windowPosition"></param>
        /// <param name="monitorId"></param>
        public static MonitorDetailWindow Load(WindowPosition windowPosition, int monitorId)
        {
            // Data is loaded synchronously, before the window exists, so the constructor receives
            // a populated view model.
            var vm = new MonitorDetailVM(monitorId);

            vm.Load();

            return new MonitorDetailWindow(vm, windowPosition);            
        }

        #region Monitor Scale Event

        /// <summary>
        /// Btn_ResetScaleClick
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Btn_ResetScaleClick(object sender, RoutedEventArgs e)
        {
            viewModel.WindowScale = Constants.WindowScale.DEFAULT_WINDOW_SCALE;
        }

        private void TbeWindowScale_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {                       
            // Ignores edits raised by any control other than a TrackBarEdit.
            if (!(sender is TrackBarEdit trackBar)) return;

            // Only edits made while the trackbar holds keyboard focus are applied. Value changes
            // pushed to it from elsewhere, such as the wheel or reset, are not written back.
            if (trackBar.IsKeyboardFocusWithin  && e.NewValue is double newScale)
            {                 
                // The trackbar works in percent and the view model in a factor, so 150 becomes 1.5
                // before MathUtility.Round is applied.
                var windowScale = MathUtility.Round(newScale / 100);

                // Assigns only on a real change, so repeated events with the same rounded value do
                // not reset the scale.
                if (windowScale != viewModel.WindowScale)
                {
                    viewModel.WindowScale = windowScale;
                }
            }
        }

        #endregion Monitor Scale Event

        /// <summary>
        /// Ribbon Event
        /// </summary>
        private void RibbonControl_RibbonPopupMenuShowing(object sender, DevExpress.Xpf.Ribbon.RibbonPopupMenuShowingEventArgs e)
        {
            HideWholeGroupFromUIHelper.RemoveHideWholeGroupMenuInRibbonPopup(e, true);
        }

        #region MonitorVesselSection Event

        /// <summary>
        /// 선박 정보 영역 RobViewOption 변경 시
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MvscVesselSection_RobViewOptionChanged(object sender, EventArgs e)
        {
            // Both option changes in the vessel section use the same Refresh path.
            Refresh();
        }

        private void MvscVesselSection_ConsumptionViewOptionChanged(object sender, EventArgs e)
        {
            Refresh();
        }

        /// <summary>
        /// Redraws the port grid first, then relabels the vessel section's ROB combo box. Detail
        /// shows the nominal header, ECA the ECA header and Normal the net header. Any other option
        /// leaves the text as it was.
        /// </summary>
        private void Refresh()
        {
            mpcPortSection.Refresh();

            switch (viewModel.PortSection.RobViewOption)
            {
                case MonitorBunkerGridViewOption.Detail:
                    mvscVesselSection.cbBunkerRobOption.Text = LocalizationManager.GetString("ucBunkerRob_Nominal_Header");
                    break;
                case MonitorBunkerGridViewOption.ECA:
                    mvscVesselSection.cbBunkerRobOption.Text = LocalizationManager.GetString("ucBunkerRob_ECA_Header");
                    break;
                case MonitorBunkerGridViewOption.Normal:
                    mvscVesselSection.cbBunkerRobOption.Text = LocalizationManager.GetString("ucBunkerRob_Net_Header");
                    break;
            }
        }

        #endregion MonitorVesselSection Event

        #region MonitorPortSection Event

        private void MpcPortSection_PortRoutingPointClick(object sender, EventArgs e)
        {
            // The result is null when no row is selected or the row is not a MonitorPortItem, and
            // the handler then does nothing.
            var monitorPortItem = mpcPortSection.gPortSection.SelectedItem as MonitorPortItem;
            if (monitorPortItem == null)
            {
                return;
            }

            // Places the window 50 px in from the grid and 50 px lower per row. For global row
            // index 2 the offset is 50 + 50 × 3 = 200. checkWindowScale is false, so it stays
            // anchored to the grid even when zoomed.
            var windowPosition = GetWindowPosition(mpcPortSection.gPortSection, 50, 50 + 50 * (mpcPortSection.GetCurrentMonitorRowGlobalIndex() + 1), checkWindowScale: false);
            // The preceding port in the list is passed along with the selected one.
            var previousPortItem = viewModel.PortSection.PortItems.GetPreviousItem(monitorPortItem);

            new RoutingPointWindow(monitorPortItem, previousPortItem, windowPosition, true).Show();
        }

        private void MpcPortSection_PortConsumptionOptionClick(object sender, EventArgs e)
        {
            var monitorPortItem = mpcPortSection.gPortSection.SelectedItem as MonitorPortItem;
            if (monitorPortItem == null)
            {
                return;
            }

            var windowPosition =
                GetWindowPosition(mpcPortSection.gPortSection, 50, 50 + 50 * (mpcPortSection.GetCurrentMonitorRowGlobalIndex() + 1), checkWindowScale: false);

            // VesselCode is converted with Convert.ToInt32 before being passed with the line, port
            // order and port.
            new PortConsumptionOptionWindow(Convert.ToInt32(monitorPortItem.VesselCode), monitorPortItem.LineId, monitorPortItem.PortOrder, monitorPortItem.Port, windowPosition, true).Show();
        }

        private void MpcPortSection_ReportListClick(object sender, EventArgs e)
        {
            var monitorPortItem = mpcPortSection.gPortSection.SelectedItem as MonitorPortItem;
            if (monitorPortItem == null)
            {
                return;
            }

            // Report lists for a single port open centred on this window rather than next to the
            // row.
            var windowPosition = WindowUtility.GetWindowPositionAtCenter(this);

            new PortReportListWindow(viewModel.Model, viewModel.LocalDateProforma, monitorPortItem, windowPosition).Show();
        }

        private void MpcPortSection_ArrivalCalendarClick(object sender, EventArgs e)
        {
        }

        private void MpcPortSection_DepartureCalendarClick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// When checkWindowScale is true and the zoom is above default, the window is centred.
        /// Otherwise the point (relativePointX, relativePointY) inside the visual is mapped to
        /// window coordinates, and the window is placed from it using positionType.
        /// </summary>
        private WindowPosition GetWindowPosition(Visual visual, double relativePointX, double relativePointY, WindowPositionType positionType = default, bool checkWindowScale = true)
        {
            if (checkWindowScale == true && viewModel.WindowScale > WindowScale.DEFAULT_WINDOW_SCALE)
                return WindowUtility.GetWindowPositionAtCenter(this);

            return WindowUtility.GetWindowPositionBasedOn(this, WindowUtility.GetPointOfWindow(this, visual, relativePointX, relativePointY), positionType);
        }

        private void MvscVesselSection_VesselColorChanged(object sender, EventArgs e)
        {
            // The view model is updated before outside listeners are notified.
            viewModel.OnVesselColorChanged();
            
            VesselColorChanged?.Invoke(this, viewModel.Model.VesselId);

        }

        private void WMonitorDetail_Closed(object sender, EventArgs e)
        {
            // Detaches the refresh link before clearing the view model's data.
            SetEventHandlers(false);
            viewModel.ClearData();
        }

        private void BbiReports_ItemClick(object sender, DevExpress.Xpf.Bars.ItemClickEventArgs e)
        {
            var windowPosition = WindowUtility.GetWindowPositionAtCenter(this);

            // Opens the same report list as the captain-report button but passes false as the last
            // argument, covering the whole monitor rather than one port.
            new PortReportListWindow(viewModel.Model, viewModel.LocalDateProforma, viewModel.CurrentTimeZone, windowPosition, false).Show();
        }

        private void WMonitorDetail_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            // Every size change rewrites width, height and state, so the last state before closing
            // is what gets stored.
            SaveWindowPosition();
        }

        #endregion MonitorPortSection Event

        /// <summary>
        /// SaveWindowPosition
        /// </summary>
        private void SaveWindowPosition()
        {
            using (var registry = Registry.CurrentUser.CreateSubKey(RegistryUtility.GetRegistryPathOfCeApp()))
            {
                registry.SetDoubleSetting("MapMonitorWindow_Width", GetWindowWidth());
                registry.SetDoubleSetting("MapMonitorWindow_Height", GetWindowHeight());
                // The state is saved as an int, matching the GetIntContent read in
                // ReadWindowStateFromRegistry.
                registry.SetSetting("MapMonitorWindow_WindowState", (int)GetWindowState());
            }
        }               

        private void WMonitorDetail_ContentRendered(object sender, EventArgs e)
        {
            // The keyword is derived from the sheet type's enum name and logged with the vessel
            // name once the content has first rendered.
            var pageKeyword = PageKeywordUtility.GetPageKeyword(viewModel.Model.SheetType.ToString());

            WriteInfoLog(string.Concat("page opened / ", viewModel.Model.VesselName, " / ", pageKeyword));
        }

        private void BbiOperation_ItemClick(object sender, DevExpress.Xpf.Bars.ItemClickEventArgs e)
        {
            DialogFactory.ShowVesselReport(viewModel.Model.VesselCode, this, null, false);
        }

        private void bbiVoyageReport_ItemClick(object sender, DevExpress.Xpf.Bars.ItemClickEventArgs e)
        {
            // Assumes the model's Monitor is an OperationMonitor. The direct cast throws
            // InvalidCastException for any other type.
            var monitor = (OperationMonitor)viewModel.Model.Monitor;

            DialogFactory.ShowWMBtmHistoryList(this, monitor.LineId, (int)WMBtmHistoryListViewerType.LoadingMonitor);
        }

        private void BbiCaptainReports_ItemClick(object sender, DevExpress.Xpf.Bars.ItemClickEventArgs e)
        {
            var windowPosition = WindowUtility.GetWindowPositionAtCenter(this);

            // The same constructor as the Reports button, with true as the last argument.
            new PortReportListWindow(viewModel.Model, viewModel.LocalDateProforma, viewModel.CurrentTimeZone, windowPosition, true).Show();
        }

        #region Ribbon Type

        #region Time

        /// <summary>
        /// Gmt, Prog, Site 타입 변경 시 발생
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MpcPortSection_ChangeTimeType(object sender, BaseTimeType e)
        {
            // The port section's BaseTimeType is converted into the view model's own type before
            // being assigned.
            viewModel.BaseTimeType = Jaldevo.Tramper.Common.BaseTimeTypeConverter.ConvertToType(e);
        }

        /// <summary>
        /// Local 타입 변경 시 발생
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MpcPortSection_ChangeTimeZone(object sender, TimeZoneType e)
        {
            // The view model's CurrentTimeZone is what later child windows such as report lists
            // and TC out detail receive.
            viewModel.CurrentTimeZone = TimeZoneTypeConverter.ConvertToType(e);
        }

        #endregion Time        

        #endregion Ribbon Type

        private void MpcPortSection_TcOutDetailClick(object sender, EventArgs e)
        {
            // The TC out detail exists only for TcOut sheets. Clicks on other sheet types are
            // ignored.
            if(viewModel.Model.SheetType != SheetType.TcOut)
            {
                return;
            }

            var windowPosition = WindowUtility.GetWindowPositionAtCenter(this);

            // Passes the current consumption, ROB and ECA options so the detail window opens with
            // the same display settings as the grid.
            new TcOutDetailWindow(windowPosition, viewModel.Model, viewModel.LocalDateProforma, viewModel.CurrentTimeZone, viewModel.PortSection.ConsumptionViewOption, viewModel.PortSection.RobViewOption, viewModel.PortSection.EcaOption).Show();

        }

        private void WMonitorDetail_PreviewMouseWheel(object sender, MouseWheelEventArgs e)
        {
            // The equality check requires Control alone. Ctrl+Shift or Ctrl+Alt with the wheel
            // scrolls normally.
            if (Keyboard.Modifiers == ModifierKeys.Control)
            {
                // Each notch step adds or subtracts the constant base step and rounds the result.
                // A Delta of zero changes nothing but is still marked handled.
                if (e.Delta > 0)
                {
                    viewModel.WindowScale = MathUtility.Round(viewModel.WindowScale + WindowScale.WINDOW_SCALE_WHEEL_SCROLL_MUTIPLE_BASE);
                }
                else if (e.Delta < 0)
                {
                    viewModel.WindowScale = MathUtility.Round(viewModel.WindowScale - WindowScale.WINDOW_SCALE_WHEEL_SCROLL_MUTIPLE_BASE);
                }                

                // 마우스 허웰이 스크롤이 발생하지 않도록 차단한다
                e.Handled = true;
            }
        }        

        /// <summary>
        /// Restores the saved state, defaulting to Normal. Minimized is turned into Normal so the
        /// window never reopens minimized.
        /// </summary>
        internal static WindowState ReadWindowStateFromRegistry(RegistryKey registry, string registryValue)
        {
            var windowState = (WindowState)registry.GetIntContent(registryValue, (int)WindowState.Normal);

            if (windowState == WindowState.Minimized)
                return WindowState.Normal;

            return windowState;
        }
    }
}
