/*
 * Code-behind for a WPF user control that shows workbook comparison rows in a DevExpress grid.
 * Radio buttons and a check box update the view model's comparison mode, benchmark row or
 * benchmark display, then refresh the grid so the rows are read again. A cell-appearance handler
 * colours benchmark rows and calculated columns. A left click on a row cell selects the matching
 * sheet in the workbook. The view model is cast from DataContext on every access, so each handler
 * needs it to be a WorkbookControlVM.
 */
using DevExpress.Xpf.Grid;
using Jaldevo.Tramper.ViewModel.Estimation;
using Jaldevo.Tramper.Types;
using System.Windows.Controls;
using System.Windows;
using System.Windows.Media;
using DevExpress.Xpf.Core;
using DevExpress.Utils;

namespace Jaldevo.Tramper.Controls.Estimation
{
    public partial class WorkbookComparisonControl : UserControl
    {
        WorkbookControlVM ViewModel => (WorkbookControlVM)DataContext;

        /// <summary>
        /// Both brushes are looked up once per control instance; FindResource throws if a key is
        /// missing from the application resources.
        /// </summary>
        private readonly Brush calculatedBrush = (Brush)Application.Current.FindResource("EstimationCalculatedNumberBrush");
        private readonly Brush benchmarkBrush = (Brush)Application.Current.FindResource("EstimationBenchmarkBrush");

        public WorkbookComparisonControl()
        {
            InitializeComponent();
        }



        private void RbBenchmark_Click(object sender, RoutedEventArgs e)
        {
            var rb = sender as RadioButton;
            if (rb == null)
                return;

            // The radio button lives inside a grid cell template, so its DataContext is the cell
            // data, and the comparison item is reached through the cell's row.
            if (!(rb.DataContext is EditGridCellData gridCellData))
                return;

            if (!(gridCellData.RowData.Row is WorkbookComparisonViewItem svi))
                return;

            ViewModel.SetToBenchmark(svi);
            // Any open cell edit is committed before the data refresh, so the grid redraws with
            // the new benchmark choice.
            tvVoyageComparison.CommitEditing(true);
            gVoyageComparison.RefreshData();
        }


        private void RbCargoFix_Click(object sender, RoutedEventArgs e)
        {
            ViewModel.SelectedWorkbookComparisonMode = WorkbookComparisonMode.CargoFix;
            gVoyageComparison.RefreshData();
        }

        private void RbVesselFix_Click(object sender, RoutedEventArgs e)
        {
            ViewModel.SelectedWorkbookComparisonMode = WorkbookComparisonMode.VesselFix;
            gVoyageComparison.RefreshData();
        }

        private void CbBenchmark_Click(object sender, RoutedEventArgs e)
        {
            ViewModel.SetIsBenchmarkDisplay((bool)cbBenchmark.IsChecked ? true : false);
            gVoyageComparison.RefreshData();
        }

        private void ComparisonTableView_CustomCellAppearance(object sender, CustomCellAppearanceEventArgs e)
        {
            if (e.Property != TextBlock.BackgroundProperty)
                return;

            // Only unselected cells are recoloured, so the grid's own selection highlight still
            // shows.
            if (e.CellSelectionState != SelectionState.None)
                return;

            e.Result = GetCellBackground(sender, e);
            e.Handled = true;
        }

        private Brush GetCellBackground(object sender, CustomCellAppearanceEventArgs e)
        {
            var item = ((TableView)sender).Grid.GetRow(e.RowHandle) as WorkbookComparisonViewItem;
            // The benchmark colour is checked first, so a benchmark row's calculated columns also
            // get benchmarkBrush.
            if (item != null && item.IsBenchmark)
                return benchmarkBrush;

            if (e.Column == gcVoyageCharterBase
                || e.Column == gcTimeCharterCharterBase
                || e.Column == gcVoyageTargetHireRate
                || e.Column == gcVoyageProfit
                || e.Column == gcTimeCharterProfit)
                return calculatedBrush;

            return Brushes.Transparent;
        }


        private void ComparisonTableView_MouseUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            if (e.ChangedButton != System.Windows.Input.MouseButton.Left)
                return;
            if (!((sender as TableView) is TableView view))
                return;

            // Get the DataRow
            var hi = view.CalcHitInfo(e.OriginalSource as DependencyObject);
            if (!hi.InRowCell)
                return;

            // Clicks in the benchmark column are left to its radio button and do not switch the
            // selected sheet.
            if (hi.Column == gcVoyageBenchmark)
                return;

            WorkbookComparisonViewItem w = view.Grid.GetRow(hi.RowHandle) as WorkbookComparisonViewItem;
            if (w != null)
            {
                ViewModel.Workbook.SelectedSheet = ViewModel.Workbook.Sheets[w.SheetIndex];
            }
        }
    }
}
