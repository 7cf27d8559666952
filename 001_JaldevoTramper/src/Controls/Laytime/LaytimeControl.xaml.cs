/*
 * Hosts a two-tab laytime editor, estimation and operation, where each tab pairs a port tree with
 * a single-laytime editor and a group editor. Everything reads a LaytimeListVM taken from
 * DataContext, and Initialize must be called once that DataContext is set; it picks the starting
 * tab, hides controls by mode, then refreshes the view model. Tree selection changes hand the
 * selected laytime to exactly one of each tab's two editors. Records dropped onto a group are
 * copied in through the view model, and copy and lumpsum clicks from child editors are re-raised
 * as this control's own events.
 */
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Editors;
using System;
using System.Drawing.Text;
using System.Runtime.CompilerServices;
using System.Security.Policy;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;
using Jaldevo;
using Jaldevo.App;
using Jaldevo.App.Dialogs;
using Jaldevo.App.Utility;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Context;
using Jaldevo.Tramper.Dialogs;
using Jaldevo.Tramper.Dialogs.Balancing;
using Jaldevo.Tramper.ViewModel;
using Jaldevo.Tramper.ViewModel.Laytime;
using Jaldevo.Tramper.Types;
using Jaldevo.Types;
using System.Windows.Threading;
using Jaldevo.Tramper.Controls.Balancing;
using Jaldevo.Tramper.Types.Voyage;
using System.Windows.Forms.VisualStyles;
using Jaldevo.Tramper.Controls.Portal.Balancing;
using System.IO.Packaging;
using Jaldevo.Tramper.Controls.Portal;

namespace Jaldevo.Tramper.Controls.Laytime
{
    /// <summary>
    /// LaytimeControl.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class LaytimeControl : UserControl
    {
        /// <summary>
        /// Casts DataContext on every access, so members reached through it fail until the
        /// DataContext holds a LaytimeListVM.
        /// </summary>
        public LaytimeListVM ViewModel => (LaytimeListVM)DataContext;
        /// <summary>
        /// Goes through SelectedTab, so it is usable only while the view model has a selected tab.
        /// </summary>
        public VoyagePortSection PortSection => ViewModel.SelectedTab.PortSection;

        /// <summary>
        /// LastEditFocusChange is forwarded with the child editor as sender; the other three events
        /// are raised with this control as sender.
        /// </summary>
        public event EventHandler LastEditFocusChange;
        public event EventHandler CopyButtonClick;
        public event EventHandler IsEstimationLumpsumQuantityClick;
        public event EventHandler IsOperationLumpsumQuantityClick;

        /// <summary>
        /// Registered without metadata, so it defaults to false and has no change callback here.
        /// </summary>
        public static readonly DependencyProperty IsReadOnlyProperty = DependencyProperty.Register("IsReadOnly", typeof(bool), typeof(LaytimeControl));
        public bool IsReadOnly
        {
            get { return (bool)GetValue(IsReadOnlyProperty); }
            set { SetValue(IsReadOnlyProperty, value); }
        }

        public LaytimeControl()
        {
            InitializeComponent();
        }

        public void Initialize(OperationWorkbook operationWorkbook, int pageIndex, bool isFreightSoaMode)
        {
            // The tab is selected before TcMain_SelectionChanged is attached, so setting the
            // starting page does not raise that handler.
            tcMain.SelectedIndex = pageIndex;
            tcMain.SelectionChanged += TcMain_SelectionChanged;

            sbCopy.ToolTip = ViewModel.CharterPartyType == CharterPartyType.AfraMaxSpotChange ? "ToolTip_CopyTo_Statement_Of_Facts_Div" : "ToolTip_CopyTo_Statement_Of_Facts";

            // Three cases: with a workbook or in freight SOA mode the calculator message is
            // hidden, and freight SOA mode also renames the tab headers and hides the port
            // idle/work apply and N/A boxes; with neither (workbook null, mode false) the
            // operation apply boxes and N/A are hidden instead.
            if ((operationWorkbook != null) || (isFreightSoaMode == true))
            {
                tbCalculatorMessage.Visibility = Visibility.Collapsed;
                imgCalculatorMessage.Visibility = Visibility.Collapsed;

                if (isFreightSoaMode == true)
                {
                    tiEstimation.Header = "Estimated";
                    ucEstimation.ceIsApplyPortIdle.Visibility = Visibility.Collapsed;
                    ucEstimation.ceIsApplyPortWork.Visibility = Visibility.Collapsed;
                    tiOperation.Header = "Operation";
                    ucOperation.ceNa.Visibility = Visibility.Collapsed;
                }
            }
            else
            {
                ceIsApplyOperation.Visibility = Visibility.Collapsed;
                ceIsApplyOperationGroup.Visibility = Visibility.Collapsed;
                ucOperation.ceNa.Visibility = Visibility.Collapsed;
            }

            // In calculator mode this passes null to the operation editor.
            ucOperation.OperationWorkbook = operationWorkbook;
            ViewModel.Refresh();
        }

        #region Events
        private void UcEstimation_HyperLinkClick(object sender, EventArgs e)
        {
            // The port is looked up by the list view model's SelectedPortKey; if the entry or its
            // Port is not a Port, no dialog opens.
            var port = Voyage.PortItems[ViewModel.SelectedPortKey];

            Port _port = port?.Port as Port;

            if (_port == null)
                return;

            // The dialog is owned by this control's window and opened modelessly with Show, so
            // several can be open at once.
            WindowPosition position = WindowPosition.GetDefault(Window.GetWindow(this), WindowStartupLocation.CenterOwner);
            var popup = new PortInfoDialog();
            popup.Owner = position.Owner;
            popup.Port = _port;
            popup.Show();
        }

        private void ValidatePreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Only keys coming from the operation tab item or an in-place editor are validated;
            // when validation fails, marking the event handled stops the key from reaching its
            // target.
            if (e.OriginalSource != tiOperation && !(e.OriginalSource is InplaceBaseEdit))
                return;

            if (!LaytimeListVM.Validate(this, false))
                e.Handled = true;
        }
        
        private void ValidatePreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            // Focus moves to this control before validating; a failed validation cancels the mouse
            // press.
            Focus();

            if (!LaytimeListVM.Validate(this, false))
                e.Handled = true;
        }

        private void UcEstimation_LastEditFocusChange(object sender, EventArgs e)
        {
            LastEditFocusChange?.Invoke(sender, e);
        }

        private void UcEstimationPortList_TreeItemChanging(object sender, EventArgs e)
        {
            // One editor gets the selected laytime and the other gets null, so a group selection
            // shows only the group editor and vice versa.
            ucEstimation.DataContext = ViewModel.SelectedLaytime.IsGroup ? null : ViewModel.SelectedLaytime;
            ucEstimationGroup.DataContext = ViewModel.SelectedLaytime.IsGroup ? ViewModel.SelectedLaytime : null;
        }

        private void UcOperationPortList_TreeItemChanging(object sender, EventArgs e)
        {
            ucOperation.DataContext = ViewModel.SelectedLaytime.IsGroup ? null : ViewModel.SelectedLaytime;
            ucOperationGroup.DataContext = ViewModel.SelectedLaytime.IsGroup ? ViewModel.SelectedLaytime : null;
        }

        private void PortList_Loaded(object sender, RoutedEventArgs e)
        {
            // Only the tree of the tab shown at load gets its ItemsSource here, and that tab's
            // single editor is bound to CurrentLaytime while both group editors are cleared.
            if (tcMain.SelectedIndex == 0)
            {
                ucEstimation.DataContext = ViewModel.CurrentLaytime;
                ucOperation.DataContext = null;

                ucEstimationPortList.tlcPorts.ItemsSource = ViewModel.Laytimes;
            }
            else
            {
                ucEstimation.DataContext = null;
                ucOperation.DataContext = ViewModel.CurrentLaytime;
                
                ucOperationPortList.tlcPorts.ItemsSource = ViewModel.Laytimes;
            }
            ucEstimationGroup.DataContext = null;
            ucOperationGroup.DataContext = null;          
        }
        #endregion

        #region Event (Drag & Drop)
        private void GMain_DragEnter(object sender, DragEventArgs e)
        {
            // Drags are accepted only for RecordDragDropData over a group laytime; otherwise the
            // event stays unhandled and no adorner is shown.
            if (e.Data.GetDataPresent(typeof(RecordDragDropData)) != true) return;

            if (!ViewModel.CurrentLaytime.IsGroup) return;

            var parentGrid = (Grid)sender;
            DragAdorner.SetAdorner(parentGrid, new DragAdorner());

            e.Handled = true;
        }

        private void GMain_DragLeave(object sender, DragEventArgs e)
        {
            var parentGrid = (Grid)sender;
            // The adorner is removed on every leave, whether or not one was set.
            DragAdorner.SetAdorner(parentGrid, null);

            e.Handled = true;
        }

        private void GMain_Drop(object sender, DragEventArgs e)
        {
            var parentGrid = (Grid)sender;

            if (e.Data.GetDataPresent(typeof(RecordDragDropData)) && ViewModel.CurrentLaytime.IsGroup)
            {
                var p = e.GetPosition(parentGrid);

                // The drop point must fall inside the grid, leaving a 2-pixel margin at the left
                // and top; a drop at X = 1 is ignored.
                if (p.X >= 2 && p.X <= parentGrid.ActualWidth && p.Y >= 2 && p.Y <= parentGrid.ActualHeight)
                {
                    try
                    {
                        // The selected tab decides which tree's Model is copied into the group at
                        // CurrentLaytime.SelectedPortKey, and that tree is redrawn afterwards.
                        if (tcMain.SelectedIndex == 0)
                        {
                            ViewModel.CopyListItem(ucEstimationPortList.Model, ViewModel.CurrentLaytime.SelectedPortKey);
                            ucEstimationPortList.RefreshTree();
                        }
                        else
                        {
                            ViewModel.CopyListItem(ucOperationPortList.Model, ViewModel.CurrentLaytime.SelectedPortKey);
                            ucOperationPortList.RefreshTree();
                        }
                    }
                    catch (Exception ex)
                    {
                        // A failed copy is reported through MessageBoxUtil with the Log category
                        // rather than escaping the drop handler.
                        MessageBoxUtil.FindLogCategoryAndShow(Log, ex);
                    }
                }
            }

            // The adorner is cleared and the effect reset whether or not a copy happened.
            DragAdorner.SetAdorner(parentGrid, null);

            // 효과 제거
            e.Effects = DragDropEffects.None;
            e.Handled = true;
        }        
        /// <summary>
        /// Returns null unless isApply is true and the current port's laytime group is a no-data
        /// group; only then does it choose a message by freight SOA mode.
        /// </summary>
        private string GetFeedbackMessage(bool isApply)
        {
            var port = Voyage.PortItems[ViewModel.CurrentLaytime.SelectedPortKey];

            var group = Voyage.GetLaytimeGroup(port.Laytime.Group.Name);

            if (!isApply)
                return null;

            if (group?.IsNoDataGroup != true)
                return null;

            return ViewModel.IsFreightSoaMode ? "IsCopyLaytimeGroup_is_No_Data_Group_1" : "IsCopyLaytimeGroup_is_No_Data_Group_2";
        }
        #endregion

        #region Event (Suble)
        private void BtnPrint_Click(object sender, RoutedEventArgs e)
        {
            ILaytimeVM vm = ViewModel.CurrentLaytime;
            // Group laytimes print through CustomSettingsReport and single ones through
            // LaytimeOperationReport; each cast relies on the concrete view model type.
            if (vm.IsGroup)
            {
                var groupReport = new CustomSettingsReport((LaytimeOperationGroupVM)vm);
                DrGridPrint.Drpf_BtnPrint_Click(Window.GetWindow(this), groupReport, 38);

                // Print settings are written back to the view model only when the report says they
                // changed.
                if (groupReport.IsSettingsChanged)
                {
                    ViewModel.ApplyPrintSettings(vm, groupReport.Settings);
                }
            }
            else
            {
                var operationReport = new LaytimeOperationReport((LaytimeOperationVM)vm);
                DrGridPrint.Drpf_BtnPrint_Click(Window.GetWindow(this), operationReport, 38);

                if (operationReport.IsSettingsChanged)
                {
                    ViewModel.ApplyPrintSettings(vm, operationReport.Settings);
                }
            }
        }

        private void SbCopy_Click(object sender, RoutedEventArgs e)
        {
            CopyButtonClick?.Invoke(this, e);
        }

        private void UcEstimation_IsLumpsumQuantityClick(object sender, EventArgs e)
        {
            IsEstimationLumpsumQuantityClick?.Invoke(this, e);
        }

        private void UcOperation_IsLumpsumQuantityClick(object sender, EventArgs e)
        {
            IsOperationLumpsumQuantityClick?.Invoke(this, e);
        }

        private void TcMain_Loaded(object sender, RoutedEventArgs e)
        {
            // Bumps the menu usage count the first time the operation tab is selected and then
            // detaches itself, so each subscription made by Loaded counts at most once.
            void SelectionChanged(object s, SelectionChangedEventArgs a)
            {
                if (tcMain.SelectedItem == tiOperation)
                {
                    UserLog.GetLog(MainContext.Current).MenuUsageCount++;
                    tcMain.SelectionChanged -= SelectionChanged;
                }
            };

            tcMain.SelectionChanged += SelectionChanged;
        }
        #endregion
    }
}
