/*
 * Shows a voyage analysis window whose view model comes from DataContext and receives vessel,
 * voyage and sheet data from the constructor. The interval combo boxes and the quantity editor
 * pass new values to the view model, which recalculates asynchronously. Cell appearance handlers
 * colour the analysis and bunker grids from the selected tab and the bunker setting, and mark the
 * middle visible row as the center of the analysis. Apply asks the view model for a sheet built
 * from the focused row of the active tab, exposes it through ApplyData and, in a modal dialog,
 * closes with a true result.
 */
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using Jaldevo.App.Controls;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.ViewModel.Estimation;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using Cursors = System.Windows.Input.Cursors;
using System.Threading.Tasks;
using Jaldevo.Tramper.Types.Voyage;
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Windows.Estimation
{
    public partial class VoyageAnalysisWindow :  BaseWindow
    {
        /// <summary>
        /// Casts DataContext on each access, so every ViewModel use depends on DataContext already
        /// holding a VoyageAnalysisVM.
        /// </summary>
        VoyageAnalysisVM ViewModel => (VoyageAnalysisVM)DataContext;
        /// <summary>
        /// Stays null until Apply gets a non-null sheet from the view model; the caller reads it
        /// after the window closes.
        /// </summary>
        public VoyageSheet ApplyData { get; private set; }

        /// <summary>
        /// Brushes are looked up once from application resources when the window is created and
        /// reused for every cell repaint.
        /// </summary>
        readonly Brush centerAnalysisBrush = (Brush)Application.Current.Resources["CenterAnalysisBack"];
        readonly Brush highLightColumnBrush = (Brush)Application.Current.Resources["HighLightColumnBack"];
        readonly Brush blockedBrush = (Brush)Application.Current.Resources["BlockedColumnBack"];
        readonly Brush caculatedCellBackground = (Brush)Application.Current.Resources["CaculatedCellBackground"];
        public VoyageAnalysisWindow(VoyageSheet sheetData, VesselData vesselData, string voyageName, string updaterName, WindowPosition windowPosition)
        {
            // Runs first because the view model assignments below go through DataContext.
            InitializeComponent();
            WindowPosition = windowPosition;
            ViewModel.VesselData = vesselData;
            ViewModel.VoyageName = voyageName;
            ViewModel.UpdaterName = updaterName;
            ViewModel.SheetData = sheetData;
        }

        private void WVoyageAnalysis_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Escape)
                Close();
        }

        private async void GseQuantity_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            // Only forwards the value when the spin edit's IsLackToMinimum check passes; otherwise
            // the view model is left unchanged.
            if (!((GeneralSpinEdit)sender).IsLackToMinimum()) return;

            await ViewModel.ChangeQuantity((double?)gseQuantity.EditValue);
        }

        private void TvAnalyze_CustomCellAppearance(object sender, CustomCellAppearanceEventArgs e)
        {
            // Only the background property is overridden, and only for unselected cells, so the
            // grid's own selection colours still show.
            if (e.Property != TextBlock.BackgroundProperty) return;
            if (e.SelectionState != SelectionState.None) return;
            e.Result = GetBackgroundColor(e.Column, e.RowHandle);
            e.Handled = true;
        }

        /// <summary>
        /// Chooses a cell background for the freight, hire and quantity analysis grid. The middle
        /// row wins over every column rule: with 11 visible rows, row handle 5 (11 / 2) gets the
        /// center brush. Otherwise the input column of the active tab is highlighted and its
        /// derived columns get the calculated brush, e.g. tab index 1 highlights daily hire and
        /// shades total hire.
        /// </summary>
        private Brush GetBackgroundColor(ColumnBase column, int rowHandle)
        {
            if (rowHandle == gAnalyze.VisibleRowCount / 2) 
                return centerAnalysisBrush;

            if (column == gcFreight)
                return tcTabControl.SelectedIndex == 0 ? highLightColumnBrush : Brushes.Transparent;

            if (column == gcQuantity)
                return tcTabControl.SelectedIndex == 2 ? highLightColumnBrush : Brushes.Transparent;

            if (column == gcRevenue)
            {
                return tcTabControl.SelectedIndex == 0 || tcTabControl.SelectedIndex == 2 ? caculatedCellBackground : Brushes.Transparent;
            }

            if (column == gcDailyHire)
            {
                return tcTabControl.SelectedIndex == 1 ? highLightColumnBrush : Brushes.Transparent;
            }

            if (column == gcTotalHire)
            {
                return tcTabControl.SelectedIndex == 1 ? caculatedCellBackground : Brushes.Transparent;
            }

            if (column == gcCBase
                || column == gcOperationExpense)
            {
                return tcTabControl.SelectedIndex == 0 || tcTabControl.SelectedIndex == 2 ? caculatedCellBackground : Brushes.Transparent;
            }

            // Profit and loss is shaded as calculated whatever tab is selected.
            if (column == gcProfitLoss)
                return caculatedCellBackground;

            return Brushes.Transparent;
        }

        private void TvBunkerAnalyze_CustomCellAppearance(object sender, CustomCellAppearanceEventArgs e)
        {
            if (e.Property != TextBlock.BackgroundProperty) return;
            if (e.SelectionState != SelectionState.None) return;
            e.Result = GetBunkerBackgroundColor(e.Column, e.RowHandle);
            e.Handled = true;
        }

        /// <summary>
        /// Same center-row rule as GetBackgroundColor, applied to the bunker grid with its own row
        /// count; the five bunker columns map to indexes 0 to 4.
        /// </summary>
        private Brush GetBunkerBackgroundColor(ColumnBase column, int rowHandle)
        {
            if (rowHandle == gBunkerAnalyze.VisibleRowCount / 2) return centerAnalysisBrush;

            if (column == gcBunker1)
                return GetBunkerColumnBack(0);

            if (column == gcBunker2)
                return GetBunkerColumnBack(1);

            if (column == gcBunker3)            
                return GetBunkerColumnBack(2);
            
            if (column == gcBunker4)            
                return GetBunkerColumnBack(3);
            
            if (column == gcBunker5)
                return GetBunkerColumnBack(4);

            if (column == gcBunkerProfitLoss
                || column == gcBunkerTotalCost)
                return caculatedCellBackground;

            return Brushes.Transparent;
        }

        void BtnApply_Click(object sender, RoutedEventArgs e)
        {
            // Each analysis tab reads the focused row of its own grid: freight, hire and quantity
            // share tvAnalyze, bunker uses tvBunkerAnalyze, and interactive needs no row.
            if (Equals(tcTabControl.SelectedItem, tiFreight))
                ApplyData = ViewModel.SaveFreightCalculatedColumn(tvAnalyze.FocusedRowHandle);
            else if (Equals(tcTabControl.SelectedItem, tiHire))
                ApplyData = ViewModel.SaveHireCalculatedColumn(tvAnalyze.FocusedRowHandle);
            else if (Equals(tcTabControl.SelectedItem, tiQuantity))
                ApplyData = ViewModel.SaveQuantityCalculatedColumn(tvAnalyze.FocusedRowHandle);
            else if (Equals(tcTabControl.SelectedItem, tiBunker))
            {
                ApplyData = ViewModel.SaveBunkerCalculatedColumn(tvBunkerAnalyze.FocusedRowHandle);
            }

            else if (Equals(tcTabControl.SelectedItem, tiInteractive))
            {
                ApplyData = ViewModel.SaveInteractiveData();
            }
            
            // A null result, or a tab matching no branch, leaves the window open with ApplyData
            // null.
            if (ApplyData is not null)
            {
                // DialogResult is only set when shown modally; setting it closes the dialog and
                // returns true to the caller.
                if (IsModal)
                    DialogResult = true;
            }

        }

        void BtnCancel_Click(object sender, RoutedEventArgs e)
        {

            DialogResult = false;
        }

        void BtnPrint_Click(object sender, RoutedEventArgs e)
        {
            ShowPrintPreview(ViewModel.GetPrintReport(), 38);
        }

        async void CbFreightInterval_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            // The current interval is read from the view model at the moment of the event, so a
            // repeated value does not trigger recalculation.
            await ChangeInterval((ComboBoxEdit)sender, ViewModel.FreightInterval, ViewModel.ChangeFreightInterval);
        }

        async void CbFreightInterval_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Enter and Tab commit a typed interval that may not raise SelectedIndexChanged.
            if(e.Key == Key.Enter || e.Key == Key.Tab) 
                await ChangeInterval((ComboBoxEdit)sender, ViewModel.FreightInterval, ViewModel.ChangeFreightInterval);
        }

        async void CbHireInterval_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            await ChangeInterval((ComboBoxEdit)sender, ViewModel.HireInterval, ViewModel.ChangeHireInterval);
        }

        async void CbHireInterval_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter || e.Key == Key.Tab) 
                await ChangeInterval((ComboBoxEdit)sender, ViewModel.HireInterval, ViewModel.ChangeHireInterval);
        }

        async void CbQuantityInterval_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            await ChangeInterval((ComboBoxEdit)sender, ViewModel.QuantityInterval, ViewModel.ChangeQuantityInterval);
        }

        async void CbQuantityInterval_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter || e.Key == Key.Tab) 
                await ChangeInterval((ComboBoxEdit)sender, ViewModel.QuantityInterval, ViewModel.ChangeQuantityInterval);
        }

        async void CbBunkerInterval_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
           
             await ChangeInterval((ComboBoxEdit)sender, ViewModel.BunkerSetting.ConsumptionInterval, ViewModel.ChangeBunkerInterval);
        }

        async void CbBunkerInterval_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter || e.Key == Key.Tab) 
                await ChangeInterval((ComboBoxEdit)sender, ViewModel.BunkerSetting.ConsumptionInterval, ViewModel.ChangeBunkerInterval);
        }

        /// <summary>
        /// 증축 간격 콤모박스 변경으로 인한 계산 발생을 대비한 작업
        /// </summary>
        async Task ChangeInterval(ComboBoxEdit edit, double interval, Func<double, Task> changeFucntion)
        {
            // Stops when the edit's IsLackToMinimum check fails or the selected item yields no
            // numeric value.
            if (!edit.IsLackToMinimum()) return;

            if (!CommonFunc.GetSelectedItemValue(edit.EditValue, out double value)) return;

            // Skips recalculation when the value is unchanged, e.g. current interval 0.5 and 0.5
            // selected again.
            if (value != interval)
                await changeFucntion(value);
        }

        /// <summary>
        /// Bunker columns beyond the configured bunkers are blocked: with 3 bunkers, index 3 gives
        /// 3 &lt; 4 and is blocked, while index 2 gives 3 &lt; 3, false, and falls through to the
        /// selection check. The selected bunker's column is highlighted, the rest are transparent.
        /// </summary>
        private Brush GetBunkerColumnBack(int index)
        {
            if (ViewModel.BunkerSetting.Bunkers.Count < index + 1)
                return blockedBrush;

            return ViewModel.BunkerSetting.SelectedBunkerIndex == index ? highLightColumnBrush : Brushes.Transparent;
        }
    }
}
