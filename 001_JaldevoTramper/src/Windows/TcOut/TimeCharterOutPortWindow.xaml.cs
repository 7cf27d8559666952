/*
 * Hosts the editor window for a time-charter-out port sheet and turns its buttons, tabs, keys and
 * mouse wheel into calls on a TimeCharterOutPortVM that the constructor creates as the
 * DataContext. Sub-editors for bunkering, margins, routing points, speed and consumption, arrival
 * and departure are opened on cloned data, and their results are copied back into the view model
 * by the callback given to ShowDialog. A distance request stores the selected rotation item and
 * sends a message; FromDistance later loads the returned route file into that same item. The
 * selected tab index is written to the current user's registry whenever the window is shown or the
 * tab changes.
 */
using DevExpress.Mvvm;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Editors;
using Microsoft.Win32;
using Jaldevo.App.Data;
using Jaldevo.App.Dialogs;
using Jaldevo.App.Models;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Dialogs;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.TimeCharter;
using Jaldevo.Tramper.ViewModel;
using Jaldevo.Tramper.ViewModel.TcOut;
using Jaldevo.Tramper.Reports.TcOut;
using Jaldevo.Tramper.Resources;
using Jaldevo.Tramper.Windows.Margin;
using Jaldevo.Types;
using System;
using System.ComponentModel;
using System.IO;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Threading;
using WindowPosition = Jaldevo.App.Windows.WindowPosition;
using WindowPositionType = Jaldevo.App.Windows.WindowPositionType;

namespace Jaldevo.Tramper.Windows.TcOut
{
    public partial class TimeCharterOutPortWindow : BaseWindow
    {
        /// <summary>
        /// Holds the rotation item that made the last distance request, so FromDistance applies the
        /// returned route to that item even if the selection has moved; it is cleared once the
        /// route is applied.
        /// </summary>
        TimeCharterOutPortRotationItemVM toDistanceItem;

        TimeCharterOutPortVM ViewModel => (TimeCharterOutPortVM)DataContext;
        public OperationWorkbook Workbook => ViewModel.Workbook;
        public TimeCharterSheet Sheet => ViewModel.Sheet;

        public TimeCharterOutPortWindow(TimeCharterSheet sheet, OperationWorkbook workbook, bool isReadOnly, WindowPosition windowPosition)
        {
            InitializeComponent();
            // The DataContext is set before anything reads ViewModel, because that property only
            // casts DataContext and the event subscriptions below depend on it.
            DataContext = new TimeCharterOutPortVM(sheet, workbook, isReadOnly);
            InitializeWindowPosition(windowPosition);
            ViewModel.GetBypassEcaDistance += TimeCharterOutPortVM_GetBypassEcaDistance;
            ViewModel.GetDistanceEnd += TimeCharterOutPortVM_GetDistanceEnd;
            ViewModel.Updated += TimeCharterOutPortVM_Updated;
        }

        private void TimeCharterOutPortVM_Updated(object sender, EventArgs e)
        {
            // Each Updated event from the view model refreshes the totals control so it shows the
            // recalculated figures.
            ucTotal.Refresh();
        }

        #region View Controls

        private void BtnOk_Click(object sender, RoutedEventArgs e)
        {
            // Runs before Submit so that, if the user agrees, the recalculated working time
            // becomes part of what is submitted.
            TryApplyPortRotation();

            ViewModel.Submit();
            DialogResult = true;
        }

        private void BtnSave_Click(object sender, RoutedEventArgs e)
        {
            // Unlike OK, Save leaves the window open; it submits the same way and then runs
            // finalizeDialog when one is set.
            TryApplyPortRotation();

            ViewModel.Submit();

            finalizeDialog?.Invoke();
        }

        private void TryApplyPortRotation()
        {
            // The confirmation is asked only when the working port validates; declining it still
            // lets the caller go on to Submit without recalculating.
            if (ViewModel.ValidateWorkingPort())
            {
                if (this.ConfirmYesNo(Strings.TC_ADD_PORT_CONFIRM))
                {
                    ViewModel.RecalculateWorkingTime();
                }
            }
        }

        private void BtnCancel_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }

        private void TcTcOut_SelectionChanging(object sender, TabControlSelectionChangingEventArgs args)
        {
            // Reacts to the tab about to be shown, so the lump-sum total or the rotation drawing
            // is up to date before it appears.
            if (args.NewSelectedItem == tiLumpsum)
                ucLumpsum.CalculateConsumptionTotal();
            else if (args.NewSelectedItem == tiRotation)
                ucRotation.Redraw();
        }

        private void TcTcOut_SelectionChanged(object sender, TabControlSelectionChangedEventArgs e)
        {
            // The registry write is skipped in the designer, where no real user session exists.
            if (!DesignerProperties.GetIsInDesignMode(this))
                SaveTabIndex();
        }

        private void WTimeCharterOutPort_KeyDown(object sender, KeyEventArgs e)
        {
            // With Alt held, WPF reports Key.System and puts the real key in SystemKey, so Alt+F5
            // and Alt+F6 act like F5 and F6.
            Key key = e.Key == Key.System ? e.SystemKey : e.Key;

            // F5 and F6 only work on the rotation tab; the return after F5 keeps one key press
            // from running both actions.
            if (tcTcOut.SelectedItem == tiRotation && key == Key.F5)
            {
                GetDistance();
                return;
            }

            if (tcTcOut.SelectedItem == tiRotation && key == Key.F6)
                ToDistance();
        }

        private WindowPosition GetWindowPosition(Visual visual, double relativePointX, double relativePointY, WindowPositionType positionType)
        {
            // Converts a point given in the visual's own coordinates into this window's
            // coordinates; for example, passing the element's ActualWidth and ActualHeight yields
            // its bottom-right corner.
            Point windowPoint = visual.TransformToAncestor(this).Transform(new Point(relativePointX, relativePointY));
            return GetWindowPosition(windowPoint, positionType);
        }

        #endregion

        #region Bunkering Simulation

        private void BtnBunker_Click(object sender, RoutedEventArgs e)
        {
            // Tab index 0 opens the lump-sum simulator, which returns only a bunker simulation;
            // any other tab opens the port simulator, which returns both the port section and the
            // simulation.
            if (tcTcOut.SelectedIndex == 0)
            {
                // The simulator works on a clone of the sheet, so edits made there reach the view
                // model only through the ShowDialog callback, which clones the result again before
                // handing it over.
                var window = new TimeCharterOutLumpsumBunkerSimulatorWindow((TimeCharterSheet)Sheet.Clone(), Workbook.GetPortSection(), Workbook, !ViewModel.IsReadOnly, this.GetWindowPosition(WindowStartupLocation.CenterOwner));
                window.ShowDialog(() => ViewModel.SetBunkerSimulation((TimeCharterOutBunkerSimulation)window.Sheet.BunkerSimulation.Clone()));
            }
            else
            {
                TimeCharterOutBunkerSimulatorWindow window = new TimeCharterOutBunkerSimulatorWindow((TimeCharterSheet)Sheet.Clone(), Workbook.GetPortSection(), Workbook, !ViewModel.IsReadOnly, this.GetWindowPosition(WindowStartupLocation.CenterOwner));
                window.ShowDialog(() => ViewModel.SetCurrentPortSection((TimeCharterOutPortSection)window.Sheet.PortSection.Clone(), (TimeCharterOutBunkerSimulation)window.Sheet.BunkerSimulation.Clone()));
            }
        }

        private void WTimeCharterOutPort_Closed(object sender, EventArgs e)
        {
            this.ReleaseResources();
        }

        #endregion

        #region SaveTabIndex

        private void LoadTabIndex()
        {
            RegistryKey registryKey = Registry.CurrentUser.CreateSubKey(RegistryHelper.RegistryPath);
            try
            {
                // Reads the saved tab index, defaulting to 0 (the lump-sum tab) when no value is
                // stored.
                tcTcOut.SelectedIndex = (int)registryKey.ReadValue("tcmTimeCharterOutPortWindowTabIndex", 0);
            }
            finally
            {
                if (registryKey != null)
                    registryKey.Close();
            }
        }

        private void SaveTabIndex()
        {
            RegistryKey registryKey = Registry.CurrentUser.CreateSubKey(RegistryHelper.RegistryPath);
            try
            {
                // Stores the current tab under the same value name that LoadTabIndex reads, so
                // both must stay in step.
                registryKey.WriteValue("tcmTimeCharterOutPortWindowTabIndex", tcTcOut.SelectedIndex);
            }
            finally
            {
                if (registryKey != null)
                    registryKey.Close();
            }
        }

        #endregion

        #region WindowScale Change
        private void BtnResetScale_Click(object sender, RoutedEventArgs e)
        {
            // Resets the zoom to 100, which is the value treated as unscaled.
            ViewModel.WindowScale = 100.0;
        }

        private void TbeWindowScale_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if (!(sender is TrackBarEdit trackBarEdit))
                return;

            // Ignores values raised before the track bar has loaded, such as the first value
            // pushed by binding.
            if (!trackBarEdit.IsLoaded)
                return;

            if (!(e.NewValue is double editValue))
                return;
            // Rounds to two decimals, so 104.3367 becomes 104.34; the comparison after it skips
            // setting a value the view model already holds.
            var value = Math.Round(editValue, 2);

            if (value != ViewModel.WindowScale)
                ViewModel.WindowScale = value;
        }
        #endregion

        #region Page Event Handling

        private void WTimeCharterOutPort_PreviewMouseWheel(object sender, MouseWheelEventArgs e)
        {
            // Zoom applies only when Control alone is held; Ctrl+Shift or a plain wheel scrolls
            // normally.
            if (Keyboard.Modifiers != ModifierKeys.Control)
                return;

            // Each wheel notch changes the scale by 5 regardless of its size, so 100 becomes 105
            // on a scroll up and 95 on a scroll down.
            switch (e.Delta)
            {
                case { } x when x > 0:
                    ViewModel.WindowScale = Math.Round(ViewModel.WindowScale + 5, 2);
                    break;
                case { } x when x < 0:
                    ViewModel.WindowScale = Math.Round(ViewModel.WindowScale - 5, 2);
                    break;
            }

            // Marked handled only in the Control case, which stops the page from also scrolling
            // while zooming.
            e.Handled = true;
        }

        private void BtnPrint_Click(object sender, RoutedEventArgs e)
        {
            // The report is built from the live sheet and workbook; 70.0 is passed to the print
            // preview together with it.
            this.ShowPrintPreview(new TimeCharterOutPortReport(Sheet, Workbook), 70.0);
        }

        private void WTimeCharterOutPort_Shown(object sender, EventArgs e)
        {
            SaveTabIndex();
        }

        #endregion

        #region Utilities
        private void ResizeWindow()
        {
            // Deferred through the dispatcher so it runs after pending layout; the window sizes
            // itself to its content once and then goes back to Manual so the user can resize it
            // again.
            Dispatcher.BeginInvoke(new Action(() => {
                SizeToContent = SizeToContent.WidthAndHeight;
                UpdateLayout();
                BringIntoView();
                SizeToContent = SizeToContent.Manual;
            }), DispatcherPriority.Normal);
        }

        #endregion

        private OptionSettings OptionManager => OptionSettings.Instance;

        #region 루팅 포인트

        private void UcRotation_GetDistanceClick(object sender, EventArgs e)
        {
            GetDistance();
        }

        private void UcRotation_ToDistanceClick(object sender, EventArgs e)
        {
            ToDistance();
        }

        private void TimeCharterOutPortVM_GetBypassEcaDistance(object sender, GetBypassEcaDistanceEventArgs e)
        {
            // The dialog's result is written back into the event args, which is how the view model
            // receives the chosen options once the handler returns.
            BypassEcaOptions result = OpenBypassEcaOption(e, this.GetWindowPosition(WindowStartupLocation.CenterOwner));

            e.Options = result;
        }

        private BypassEcaOptions OpenBypassEcaOption(GetBypassEcaDistanceEventArgs e, WindowPosition windowPosition)
        {
            BypassEcaOptionDialog dialog = new BypassEcaOptionDialog();
            dialog.SetWindowPosition(windowPosition);
            dialog.SetOptions(e.Options);
            dialog.SetSessionId(OptionManager.TerminalSessionId);
            dialog.SetEcaDistance(e.EcaDistance);
            dialog.SetOutsideEcaDistance(e.OutBypassEcaDistance);
            dialog.SetBypassEceDistance(e.BypassEcaDistance);
            // The callback saves the chosen options along with the dialog's IsDefault flag.
            dialog.ShowDialog(() => OptionManager.SaveBypassEcaOptions(dialog.Options, dialog.IsDefault));
            // A cancelled or closed dialog gives BypassEcaOptions.None instead of the options it
            // was opened with.
            return dialog.DialogResult == true ? dialog.Options : BypassEcaOptions.None;
        }

        private void TimeCharterOutPortVM_GetDistanceEnd(object sender, GetDistanceEndEventArgs e)
        {
            if (e.IsFailed)
                this.ShowError(Strings.SEA_ROUTE_NOT_FOUND);
        }

        private void GetDistance()
        {
            TimeCharterOutPortRotationItemVM selectedRotation = ViewModel.Rotation.SelectedItem;
            if (selectedRotation != null)
                selectedRotation.GetDistancePointList();
            // The rotation control is refreshed even when nothing is selected.
            ucRotation.Refresh();
        }

        private void ToDistance()
        {
            TimeCharterOutPortRotationItemVM rotationVM = ViewModel.Rotation.SelectedItem;
            var rd = rotationVM?.GetRdml();
            if (rd.IsValid(this))
            {
                // The selected item is stored before the message goes out, because FromDistance
                // finds its target through this field and not through the selection.
                toDistanceItem = ViewModel.Rotation.SelectedItem;
                Messenger.Default.Send(PasteModel.DISTANCE_TO_POINT, this);
            }
        }

        public void FromDistance(string filePath)
        {
            // The file is loaded, and then deleted, before the target is checked, so a request
            // that is no longer valid still uses up the file.
            RdmlData rdmlData = LoadRdmlData(filePath);
            // The stored item may have been removed from the rotation since the request; in that
            // case an error is shown and nothing is imported.
            if (ViewModel.Rotation.Items.IndexOf(toDistanceItem) < 0)
            {
                this.ShowError(Strings.SEA_ROUTE_INVALID_POINT);
                return;
            }

            TimeCharterOutPortRotationItemVM distanceItem = toDistanceItem;
            // Reselects the item and switches to the rotation tab so the user sees where the route
            // is applied before it is imported.
            ViewModel.Rotation.SelectedItem = distanceItem;
            tcTcOut.SelectedItem = tiRotation;
            ucRotation.Refresh();
            ViewModel.Rotation.SelectedItem.ImportRdml(rdmlData);
            this.ShowError(Strings.SEA_ROUTE_APPLIED);
            toDistanceItem = null;
        }

        private void UcRotation_RoutingPointClick(object sender, EventArgs e)
        {
            TimeCharterOutPortRotationItemVM itemVM = ViewModel.Rotation.SelectedItem;
            if (itemVM == null)
                return;
            if (!(e is RoutedEventArgs routedEventArgs))
                return;

            // GetFakeIndex gives the port index within the item's ports; the routing point dialog
            // edits that port's routing points.
            TimeCharterOutPortItem port = itemVM.Item.Ports.GetPort(itemVM.GetFakeIndex());
            FrameworkElement fElement = routedEventArgs.OriginalSource as FrameworkElement;
            // Anchors the dialog at the bottom-right corner of the clicked element, positioned
            // from its left-top.
            var windowPosition = GetWindowPosition(fElement, fElement.ActualWidth, fElement.ActualHeight, WindowPositionType.LeftTop);
            RoutingPointListDialog dialog = new RoutingPointListDialog(itemVM.Item, port.RoutingPoints, windowPosition, itemVM.IsReadOnly);
            dialog.ShowDialog(() => itemVM.SetRoutingPoints(dialog.RoutingPoints));
        }

        private void UcRotation_SpeedConsumptionOptionClick(object sender, EventArgs e)
        {
            TimeCharterOutPortRotationItemVM itemVM = ViewModel.Rotation.SelectedItem;
            if (itemVM == null)
                return;
            if (!(e is RoutedEventArgs routedEventArgs))
                return;

            TimeCharterOutPortItem port = itemVM.Item.Ports.GetPort(itemVM.GetFakeIndex());
            // Sends the current port's master routing and the next port's consumption option as
            // JSON; text2 is null when this is the last port.
            string text = port.MasterRouting.ToJson();
            TimeCharterOutPortItem nextPort = itemVM.Item.GetNextPort(port);
            string json;
            if (nextPort == null)
                json = null;
            else
                json = nextPort.ConsumptionOption.ToJson();
            string text2 = json;
            FrameworkElement fElement = routedEventArgs.OriginalSource as FrameworkElement;
            var windowPosition = GetWindowPosition(fElement, fElement.ActualWidth, fElement.ActualHeight, WindowPositionType.LeftTop);
            // The vessel section is cloned so that changes made in the window reach the item only
            // through SetSpeedConsumption.
            SpeedConsumptionOptionWindow dialog = new SpeedConsumptionOptionWindow(port.Portcode, (VesselSection)itemVM.VesselSection.Clone(), windowPosition, text2, text, !itemVM.IsReadOnly);
            dialog.ShowDialog(() => itemVM.SetSpeedConsumption(dialog.SpeedConsumptionOption));
        }

        private void UcRotation_ArrivalClick(object sender, EventArgs e)
        {
            TimeCharterOutPortRotationItemVM selectedRotation = ViewModel.Rotation.SelectedItem;
            if (selectedRotation != null)
            {
                OpenArrivalRecord(selectedRotation, this.GetWindowPosition(WindowStartupLocation.CenterOwner));
            }
        }

        private void UcRotation_DepartureClick(object sender, EventArgs e)
        {
            TimeCharterOutPortRotationItemVM selectedRotation = ViewModel.Rotation.SelectedItem;
            if (selectedRotation != null)
            {
                OpenDepartureRecord(selectedRotation, this.GetWindowPosition(WindowStartupLocation.CenterOwner));
            }
        }

        private bool OpenDepartureRecord(TimeCharterOutPortRotationItemVM rotationVM, WindowPosition windowPosition)
        {
            int portIndex = rotationVM.GetFakeIndex();
            TimeCharterOutPortItem port = rotationVM.Item.Ports.GetPort(portIndex);
            // Refuses with an error when the rotation is confirmed and the port is not editable;
            // both conditions must hold.
            if (!port.IsEditable && rotationVM.IsConfirmed)
            {
                this.ShowError("이미 확정된 문서의 하역 정보는 보기 및 수정 할수 없습니다.");
                return false;
            }
            // The window is built while a waiting indicator is shown; it gets the whole rotation
            // plus the port index, and the result is cloned back into that port.
            TimeCharterOutDepartureRecordWindow departure = ldDecorator.ShowWaiting(() => new TimeCharterOutDepartureRecordWindow(ViewModel.Rotation, Workbook, portIndex, ViewModel.IsReadOnly, windowPosition));
            departure.ShowDialog(() => rotationVM.UpdatePort(portIndex, (TimeCharterOutPortItem)departure.PortItem.Clone()));
            return departure.DialogResult == true;
        }

        private void UcRotation_SeaMarginClick(object sender, EventArgs e)
        {
            TimeCharterOutPortRotationItemVM vm = ViewModel.Rotation.SelectedItem;
            if (vm != null)
            {
                if (!(e as RoutedEventArgs == null))
                {
                    // The index is found in the original sheet and then used on the clone, so the
                    // margin window edits the clone's copy of the same rotation item; this relies
                    // on Clone keeping the item order.
                    int rotationIndex = vm.Sheet.PortSection.Rotation.Items.IndexOf(vm.Item);
                    TimeCharterSheet vesselWorkbookSheet = (TimeCharterSheet)vm.Sheet.Clone();
                    var windowPosition = this.GetWindowPosition(WindowStartupLocation.CenterOwner);
                    TimeCharterOutPortRotationItem rotationItem = vesselWorkbookSheet.PortSection.Rotation.Items[rotationIndex];
                    SeaMarginWindow window = new SeaMarginWindow(windowPosition, rotationItem, vesselWorkbookSheet, !vm.IsReadOnly);
                    // Only the edited rotation item is copied back, as a clone, through
                    // UpdateRotationItem; other changes to the cloned sheet are dropped.
                    window.ShowDialog(() => vm.UpdateRotationItem((TimeCharterOutPortRotationItem)window.RotationItem.Clone()));
                }
            }
        }

        private void UcRotation_IdleMarginClick(object sender, EventArgs e)
        {
            TimeCharterOutPortRotationItemVM vm = ViewModel.Rotation.SelectedItem;
            if (vm != null)
            {
                if (!(e as RoutedEventArgs == null))
                {
                    // Same clone-and-index pattern as the sea margin, using the idle margin
                    // window.
                    int rotationIndex = vm.Sheet.PortSection.Rotation.Items.IndexOf(vm.Item);
                    TimeCharterSheet vesselWorkbookSheet = (TimeCharterSheet)vm.Sheet.Clone();
                    var windowPosition = this.GetWindowPosition(WindowStartupLocation.CenterOwner);
                    TimeCharterOutPortRotationItem rotationItem = vesselWorkbookSheet.PortSection.Rotation.Items[rotationIndex];
                    var window = new IdleMarginWindow(windowPosition, rotationItem, vesselWorkbookSheet, !vm.IsReadOnly);
                    window.ShowDialog(() => vm.UpdateRotationItem((TimeCharterOutPortRotationItem)window.RotationItem.Clone()));
                }
            }
        }
        private void UcRotation_WorkMarginClick(object sender, EventArgs e)
        {
            TimeCharterOutPortRotationItemVM vm = ViewModel.Rotation.SelectedItem;
            if (vm != null)
            {
                if (!(e as RoutedEventArgs == null))
                {
                    // Same clone-and-index pattern again, for the work margin window.
                    int rotationIndex = vm.Sheet.PortSection.Rotation.Items.IndexOf(vm.Item);
                    TimeCharterSheet vesselWorkbookSheet = (TimeCharterSheet)vm.Sheet.Clone();
                    var windowPosition = this.GetWindowPosition(WindowStartupLocation.CenterOwner);
                    TimeCharterOutPortRotationItem rotationItem = vesselWorkbookSheet.PortSection.Rotation.Items[rotationIndex];
                    WorkMarginWindow window = new WorkMarginWindow(windowPosition, rotationItem, vesselWorkbookSheet, !vm.IsReadOnly);
                    window.ShowDialog(() => vm.UpdateRotationItem((TimeCharterOutPortRotationItem)window.RotationItem.Clone()));
                }
            }
        }

        #endregion

        #region LoadRdmlData
        internal static RdmlData LoadRdmlData(string path)
        {
            // The file is read first, then deleted; a failed delete is logged to WaitCommit.txt
            // and not rethrown, so the data that was loaded is still returned.
            RdmlData result = RdmlHelper.Load(path, true);
            try
            {
                File.Delete(path);
            }
            catch (Exception ex)
            {
                LogUtil.Bugs(ex, "WaitCommit.txt", Strings.ERROR_COULD_NOT_DELETE_REMOVE_FILE);
            }
            return result;
        }
        #endregion
    }
}
