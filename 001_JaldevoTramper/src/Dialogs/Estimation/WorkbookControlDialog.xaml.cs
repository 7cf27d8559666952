/*
 * Shows an estimation workbook's sheets with a computed profit column and lets the user edit one
 * hire row and a list of bunker unit prices, then send them back. Load refreshes the view model
 * and builds the dialog; the constructor sets the DataContext, reads the current sheet's hire and
 * bunker prices into the two editable grids, and selects the result tab that matches the sheet
 * type. Any cell edit enables Apply, and Apply asks for confirmation if the option is on, sends
 * the values, and refreshes. The isChanging flag keeps outside refresh calls from reloading the
 * grids while a send is running. Key handlers move focus from the hire grid to the bunker grid and
 * then to the Apply button.
 */
using DevExpress.Xpf.Bars;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.Ribbon;
using Jaldevo.App.Controls;
using Jaldevo.App.Dialogs;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Controls;
using Jaldevo.Tramper.Controls.Balancing.HireSoa;
using Jaldevo.Tramper.Controls.Portal.Balancing;
using Jaldevo.Tramper.Helpers;
using Jaldevo.Tramper.Dialogs.Balancing;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Bunker;
using Jaldevo.Tramper.ViewModel;
using Jaldevo.Tramper.ViewModel.Estimation;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace Jaldevo.Tramper.Dialogs.Estimation
{
    /// <summary>
    /// WorkbookControlDialog.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class WorkbookControlDialog : BaseWindow, System.Windows.Markup.IComponentConnector, System.Windows.Markup.IStyleConnector
    {
        /// <summary>
        /// The cast assumes the DataContext is still the WorkbookVM that the constructor set.
        /// </summary>
        private WorkbookVM ViewModel
        {
            get { return (WorkbookVM)this.DataContext; }
        }

        /// <summary>
        /// Refreshes the view model before construction, so that InitailizeWorkbookVariable reads
        /// current sheet data. The window is returned but not shown, so the caller decides how to
        /// show it.
        /// </summary>
        public static WorkbookControlDialog Load(WorkbookVM vm, WindowPosition windowPosition)
        {
            vm.Refresh();

            var win = new WorkbookControlDialog(vm, windowPosition);
            return win;
        }

        /// <summary>
        /// Each brush is created once per dialog and reused by
        /// GeneralTableView_CustomCellAppearance for every cell it paints.
        /// </summary>
        private readonly System.Windows.Media.Brush headerBrush = (System.Windows.Media.Brush)new BrushConverter().ConvertFrom("#fbf5e2");
        private readonly System.Windows.Media.Brush calculatedBrush = (System.Windows.Media.Brush)new BrushConverter().ConvertFrom("#f3fce3");

        /// <summary>
        /// These objects are the grids' own item sources, so edits change them in place, and Apply
        /// sends these same instances.
        /// </summary>
        private Hire hire;
        private BunkerParcel<BunkerParcelItem<double?>> bunkerUnitPrice;
        /// <summary>
        /// True only while BtnApply_Click is sending values; Refresh returns early while it is set.
        /// </summary>
        private bool isChanging;

        public WorkbookControlDialog(WorkbookVM vm, WindowPosition windowPosition)
        {
            InitializeComponent();

            // This must come first, because InitailizeWorkbookVariable and SelectTabItem both read
            // ViewModel.
            this.DataContext = vm;
            this.InitailizeWorkbookVariable();
            this.SelectTabItem();
            this.WindowPosition = windowPosition;
        }

        private void SelectTabItem()
        {
            // Sheet types that are not listed here leave the tab selection as it is.
            switch (this.ViewModel.Sheet.SheetType)
            {
                case SheetType.Voyage:
                    this.tcResult.SelectedItem = this.tiVoyageResult;
                    break;
                case SheetType.CargoRelet:
                    this.tcResult.SelectedItem = this.tiCargoReletResult;
                    break;
                case SheetType.TimeCharter:
                    this.tcResult.SelectedItem = this.tiTimeCharterResult;
                    break;
                default:
                    break;
            }
        }

        private void WWorkbookControl_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Escape)
                this.Close();
        }

        private void BtnPrint_Click(object sender, RoutedEventArgs e)
        {
            // Previews the XML profit report of the selected tab at a fixed 0.3 value; if no known
            // tab is selected, nothing happens.
            if (this.tcResult.SelectedItem == this.tiVoyageResult)
            {
                ReportHelper.Preview(this, this.ViewModel.XmlProfit_Voyage, 0.3);
            }
            else if (this.tcResult.SelectedItem == this.tiCargoReletResult)
            {
                ReportHelper.Preview(this, this.ViewModel.XmlProfit_CargoRelet, 0.3);
            }
            else if (this.tcResult.SelectedItem == this.tiTimeCharterResult)
            {
                ReportHelper.Preview(this, this.ViewModel.XmlProfit_TimeCharter, 0.3);
            }
        }

        private void BtnClose_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 화면 표시에 필요한 변수를 초기화 한다.
        /// </summary>
        public void InitailizeWorkbookVariable()
        {
            // GetResultParam returns the hire, bunker unit prices and profit for the given sheet;
            // only the first two are kept here.
            var hireUnitPriceAndLumpsum = this.GetResultParam(this.ViewModel.Sheet.Sheet);

            this.hire = hireUnitPriceAndLumpsum.hire;
            this.bunkerUnitPrice = hireUnitPriceAndLumpsum.bunkerUnitPrice;
            // The hire is wrapped in a one-element collection, so the hire grid always shows a
            // single row.
            this.gHire.ItemsSource = new ObservableCollection<Hire>() { this.hire };
            this.gBunker.ItemsSource = this.bunkerUnitPrice.Items;
        }

        private void TvHire_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            var columnName = this.gHire.CurrentColumn as GridColumn;

            // The hire row has two editable columns in the order DailyHire, then HireAddCommRate.
            // Right from HireAddCommRate moves into the bunker grid, and Left from DailyHire calls
            // MoveNextCellTop_Net. Each arrow case marks the key handled, even when the column
            // matches neither branch.
            if (e.Key == Key.Right)
            {
                if (columnName == this.gcDailyHire)
                {
                    this.gHire.CurrentColumn = this.gcHireAddCommRate;
                }
                else if (columnName == this.gcHireAddCommRate)
                {
                    this.tvHire.MoveNextView(this.tvBunker, null);
                }

                e.Handled = true;
            }
            else if (e.Key == Key.Left)
            {
                if (columnName == this.gcDailyHire)
                {
                    this.tvHire.MoveNextCellTop_Net();
                }
                else if (columnName == this.gcHireAddCommRate)
                {
                    this.gHire.CurrentColumn = this.gcDailyHire;
                }

                e.Handled = true;
            }
            else if (e.Key == Key.Down && this.tvHire.IsFocused)
            {
                if (columnName == this.gcDailyHire)
                {
                    this.gHire.CurrentColumn = this.gcHireAddCommRate;
                }
                else if (columnName == this.gcHireAddCommRate)
                {
                    this.tvHire.MoveNextCellTop_Net();
                }
                e.Handled = true;
            }
            else if (e.Key == Key.Up && this.tvHire.IsFocused)
            {
                if (columnName == this.gcDailyHire)
                {
                    this.tvHire.MoveNextCellTop_Net();
                }
                else if (columnName == this.gcHireAddCommRate)
                {
                    this.gHire.CurrentColumn = this.gcDailyHire;
                }
                e.Handled = true;
            }

            // Keys not handled above go to EditCancel with two moves: to the next top cell, or on
            // into the bunker grid.
            if (e.Handled == false)
            {
                this.tvHire.EditCancel(e, new Action(() =>
                {
                    this.tvHire.MoveNextCellTop_Net();
                }), new Action(() =>
                {
                    this.tvHire.MoveNextView(this.tvBunker, null);
                }));
            }
        }

        private void TvBunker_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // The bunker grid delegates all key handling, with the hire view and the Apply button
            // as its neighbours.
            this.tvBunker.MoveKeyEvent(e, this.tvHire, this.btnApply);
        }

        /// <summary>
        /// SheetName이 지정된 곳을 찾는다.
        /// </summary>
        private void TeSheetName_MouseDown(object sender, MouseButtonEventArgs e)
        {
            var teSheetName = sender as TextEdit;
            // cgd is null when the editor is not inside a grid cell; in that case the selected
            // sheet stays unchanged.
            var cgd = teSheetName?.GetInnerValue() as EditGridCellData;

            if (cgd != null)
                this.ViewModel.SheetIndex = this.gProfit.GetListIndexByRowHandle(cgd.RowData.RowHandle.Value);
        }

        private void GProfit_CustomUnboundColumnData(object sender, GridColumnDataEventArgs e)
        {
            if (e.Column == this.gcProfit &&
               e.IsGetData == true)
            {
                // For example, source row 2 is mapped to its row handle, that row is read as an
                // ISheetVM, and its profit is worked out from that sheet. Rows that are not
                // ISheetVM leave the value unset.
                var index = this.gProfit.GetRowHandleByListIndex(e.ListSourceRowIndex);
                var item = this.gProfit.GetRow(index) as ISheetVM;

                if (item != null)
                    e.Value = this.GetResultParam(item.Sheet).profit;
            }
        }

        private void GeneralTableView_CustomCellAppearance(object sender, CustomCellAppearanceEventArgs e)
        {
            void SetCellBackground()
            {
                // Header columns get the header brush and the profit column gets the calculated
                // brush; every background request is marked handled, including requests for
                // columns given no brush.
                if (e.Column == this.gcDailyHireHeader ||
                    e.Column == this.gcHireAddCommRateHeader ||
                    e.Column == this.gcSheetName ||
                    e.Column == this.gcBunkerType)
                {
                    e.Result = this.headerBrush;
                }
                else if (e.Column == this.gcProfit)
                {
                    e.Result = this.calculatedBrush;
                }

                e.Handled = true;
            }

            if (e.Property == TextBlock.BackgroundProperty)
                SetCellBackground();
        }

        private void EditableTable_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Any edit in either editable grid enables Apply; Apply disables it again before
            // sending.
            this.btnApply.IsEnabled = true;
        }

        private void BtnApply_Click(object sender, RoutedEventArgs e)
        {
            if (this.VerifyData() == true)
            {
                this.btnApply.IsEnabled = false;
                // The flag is set before the send and cleared in finally, so the follow-up Refresh
                // runs even if the send throws.
                this.isChanging = true;
                try
                {
                    PutV2BridgeApi.PutEstimationWorkbookHireBunkerPriceSheetV2(this.ViewModel, this.hire, this.bunkerUnitPrice);
                }
                finally
                {
                    this.isChanging = false;
                    this.Refresh();
                }
            }
        }

        private bool VerifyData()
        {
            // Asks only while the option is on; ticking "do not ask again" turns the option off
            // for later applies. Any result other than "Yes" cancels the apply.
            if (OptionManager.Instance.ConfirmWorkbookApply.GetValueOrDefault())
            {
                var dialog = new MessageDialog();
                dialog.Title = string.Format(ResourceHelper.GetString("Confirm"), "Workbook");
                dialog.MessageType = MessageDialogType.Question;
                dialog.IsShowDoNotAskAgain = true;
                dialog.Message = "Apply the changes?";
                dialog.Owner = this;
                dialog.ShowDialog();

                if (dialog.IsDoNotAskAgain)
                    OptionManager.Instance.SetConfirmWorkbookApply(false);

                return string.Equals(dialog.Result, "Yes");
            }

            return true;
        }

        /// <summary>
        /// 다른 곳에서 자료가 변경 되었을 때
        /// <see cref="MonitoringAPI.EstimationWorkbookSheet"/>
        /// </summary>
        public void Refresh()
        {
            // Skips reloading while this dialog's own send is running; BtnApply_Click refreshes
            // once the send is done.
            if (this.isChanging == true)
                return;

            this.ViewModel.Refresh();
            // RefreshData makes the unbound profit column call GProfit_CustomUnboundColumnData
            // again, so every profit is recomputed.
            this.gProfit.RefreshData();
        }
    }
}
