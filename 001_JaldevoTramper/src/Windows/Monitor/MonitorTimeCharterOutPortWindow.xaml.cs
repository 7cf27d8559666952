/*
 * Shows a time-charter-out port monitor in a WPF dialog whose static Load builds and loads the
 * view model, then binds it as the DataContext. Handlers on the embedded port rotation control
 * read the current port item from the port section's DataContext and open child windows anchored
 * below that section. Zoom lives in the view model's WindowScale and is changed by Ctrl+wheel, the
 * track bar and the reset button. Time-type and time-zone toggles are forwarded to the view model,
 * Escape closes the dialog, and OK sets DialogResult to true.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;

using Jaldevo.App.Windows;
using Jaldevo.Tramper.Controls.Monitor;
using Jaldevo.Tramper.Converters.Monitor;
using Jaldevo.Tramper.ViewModel.Monitor;
using Jaldevo.Tramper.Types.Monitor;

#endregion
namespace Jaldevo.Tramper.Windows.Monitor
{
    /// <summary>
    /// MonitorTimeCharterOutPortWindow.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class MonitorTimeCharterOutPortWindow
    {
        #region Privates

        /// <summary>
        /// Assigned once in the constructor; the Monitor property and every handler read through
        /// it.
        /// </summary>
        private MonitorTimeCharterOutPortVM ViewModel;

        #endregion

        #region Properties

        /// <summary>
        /// 모니터.
        /// </summary>
        public OperationMonitor Monitor
        {
            get
            {
                return ViewModel.Monitor;
            }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Expects a view model whose Load has already run, as the static Load guarantees; the
        /// DataContext is assigned last, after the position is applied.
        /// </summary>
        public MonitorTimeCharterOutPortWindow(MonitorTimeCharterOutPortVM vm, WindowPosition windowPosition)
        {
            InitializeComponent();

            ViewModel = vm;
            windowPosition.Apply(this);
            DataContext = vm;
        }

        #endregion

        #region Static Methods

        public static MonitorTimeCharterOutPortWindow Load(WindowPosition windowPosition,
            OperationMonitor monitor, IList<PositionReport> positionReports, IList<CaptainReport> captainReports,
            MonitorGridViewOption monitorGridViewOption, MonitorBunkerGridViewOption robGridViewOption, MonitorBunkerGridViewOption consumptionGridViewOption)
        {
            MonitorTimeCharterOutPortVM vm = new MonitorTimeCharterOutPortVM(monitor, positionReports, captainReports, monitorGridViewOption, robGridViewOption, consumptionGridViewOption);
            // Loading happens before the window exists, so the first DataContext assignment binds
            // to populated data.
            vm.Load();

            return new MonitorTimeCharterOutPortWindow(vm, windowPosition);
        }

        #endregion

        #region Helpers

        /// <summary>
        /// Converts a point given relative to the visual into screen coordinates, then back into
        /// this window's coordinates. That point and positionType go to the window-level
        /// GetWindowPosition overload.
        /// </summary>
        private WindowPosition GetWindowPosition(Visual visual, double relativePointX, double relativePointY, WindowPositionType positionType = WindowPositionType.BottomCenter, bool checkWindowScale = true)
        {
            return this.GetWindowPosition(this.PointFromScreen(visual.PointToScreen(new Point(relativePointX, relativePointY))), positionType);
        }

        #endregion

        #region Events

        private void BtnOk_Click(object sender, RoutedEventArgs e)
        { 
            this.DialogResult = true;
        }

        private void BaseWindow_KeyDown(object sender, KeyEventArgs e)
        {
            // While Alt is held WPF reports Key.System and puts the real key in SystemKey, so
            // unwrapping it lets Escape close the window in that case too.
            Key key = e.Key == Key.System ? e.SystemKey : e.Key;

            if (key == Key.Escape)
            {
                this.Close();
            }
        }

        private void UcTcOutPortRotation_PortRoutingPointClick(object sender, EventArgs e)
        {
            MonitorPortItem monitorPortItem = ucTcOutPortRotation.ucMonitorPort.gPortSection.DataContext as MonitorPortItem;

            if (monitorPortItem == null)
                return;

            // The port before this one in the monitor's port list is passed along with it to the
            // routing point window.
            MonitorPortItem previousPortItem = ViewModel.MonitorVM.Monitor.PortItems.GetPreviousPortItem(monitorPortItem);
            // The anchor is PortRowMinHeight across and PortRowMinHeight times (AdditionalRowCount
            // + 2) down. For example, with one additional row the Y offset is three minimum row
            // heights, just below the section's rows, and the window is placed BottomCenter.
            WindowPosition windowPosition = GetWindowPosition(ucTcOutPortRotation.ucMonitorPort.gPortSection as FrameworkElement, (double)MonitorOutPortRotationControl.PortRowMinHeight, (double)(MonitorOutPortRotationControl.PortRowMinHeight + MonitorOutPortRotationControl.PortRowMinHeight * (ucTcOutPortRotation.ucMonitorPort.AdditionalRowCount + 1)), checkWindowScale: false);

            MonitorForecastRoutingPointWindow.Load(monitorPortItem, previousPortItem, windowPosition, true).Show();
        }

        private void UcTcOutPortRotation_ReportListClick(object sender, EventArgs e)
        {
            MonitorPortItem monitorPortItem = ucTcOutPortRotation.ucMonitorPort.gPortSection.DataContext as MonitorPortItem;

            if (monitorPortItem == null)
                return;

            MonitorReportListWindow.Load(ViewModel.MonitorVM.PositionReports, ViewModel.MonitorVM.CaptainReports, monitorPortItem, new WindowPosition(this, WindowStartupLocation.CenterOwner)).Show();
        }

        private void UcTcOutPortRotation_PortConsumptionOptionClick(object sender, EventArgs e)
        {
            MonitorPortItem monitorPortItem = ucTcOutPortRotation.ucMonitorPort.gPortSection.DataContext as MonitorPortItem;

            if (monitorPortItem == null)
                return;

            // Uses the same anchor point as the routing point window and hands over the port's
            // main engine, aux engine, other engine and boiler option view models.
            MonitorPortConsumptionOptionWindow.Load(monitorPortItem.MonitorMainEngineOptionVM, monitorPortItem.MonitorAuxEngineOptionVM, monitorPortItem.MonitorOtherEngineOptionVM, monitorPortItem.MonitorBoilerOptionVM, GetWindowPosition(ucTcOutPortRotation.ucMonitorPort.gPortSection as FrameworkElement, (double)MonitorOutPortRotationControl.PortRowMinHeight, (double)(MonitorOutPortRotationControl.PortRowMinHeight + MonitorOutPortRotationControl.PortRowMinHeight * (ucTcOutPortRotation.ucMonitorPort.AdditionalRowCount + 1)), checkWindowScale: false), true).Show();
        }

        private void UcTcOutPortRotation_ChangeTimeType(object sender, ChangeTimeTypeRoutedEventArgs e)
        {
            ViewModel.IsSetPortStayTimeDiff = e.IsSetPortStayTimeDiff;
        }

        private void UcTcOutPortRotation_ChangeTimeZone(object sender, ChangeTimeZoneEventArgs e)
        {
            ViewModel.IsPortLocalTime = e.isPortLocalTime;
        }

        private void BaseWindow_PreviewMouseWheel(object sender, MouseWheelEventArgs e)
        {
            if (Keyboard.Modifiers == ModifierKeys.Control)
            {
                if (e.Delta > 0)
                {
                    // Rounding to two decimals keeps repeated 0.1 steps from accumulating
                    // floating-point error, e.g. 1.0 + 0.1 + 0.1 stays 1.2.
                    ViewModel.WindowScale = Math.Round(ViewModel.WindowScale + 0.1, 2);
                }
                else if (e.Delta < 0)
                {
                    ViewModel.WindowScale = Math.Round(ViewModel.WindowScale - 0.1, 2);
                }

                // Marking the event handled only when Ctrl is down stops the zoom gesture from
                // also scrolling content, while plain wheel scrolling still passes through.
                e.Handled = true;
            }
        }

        private void TbeWindowScale_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            if (!(sender is DevExpress.Xpf.Editors.TrackBarEdit tbeWindowScale))
                return;

            // Changes raised before the track bar is loaded, such as its initial binding, are
            // ignored.
            if (!tbeWindowScale.IsLoaded)
                return;

            if (!(e.NewValue is Double))
                return;

            double value = (double)e.NewValue;
            // The track bar value is the scale times ScaleMultiple, so dividing restores the
            // scale. The equality check skips the write when the track bar is only following a
            // scale the view model already holds.
            double scale = Math.Round(value / MonitorScaleConverter.ScaleMultiple, 2);

            if (scale == ViewModel.WindowScale)
                return;

            ViewModel.WindowScale = scale;
        }

        private void BtnResetScale_Click(object sender, RoutedEventArgs e)
        {
            ViewModel.WindowScale = MonitorScaleConverter.ScaleDefault;
        }

        private void BaseWindow_Shown(object sender, EventArgs e)
        {
            // Background priority defers this until after layout. The window sizes once to its
            // content, then switches back to Manual so later content or scale changes don't keep
            // resizing it.
            this.Dispatcher.BeginInvoke(new Action(() =>
            {
                SizeToContent = SizeToContent.WidthAndHeight;
                SizeToContent = SizeToContent.Manual;
            }), System.Windows.Threading.DispatcherPriority.Background);
        }

        #endregion
    }
}
