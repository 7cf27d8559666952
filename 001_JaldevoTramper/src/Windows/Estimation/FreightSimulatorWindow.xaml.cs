/*
 * A dialog for simulating freight on a voyage sheet, with the grid and editors bound to a
 * FreightSimulatorVM. The constructor loads the sheet and vessel into the view model. Grid edits
 * to the Fixed and Freight columns go to the view model by list index. Apply closes with true only
 * when validation passes; otherwise it shows the errors and moves focus into the grid. Enter moves
 * focus from daily profit to total profit, then to the grid.
 */
using DevExpress.Xpf.Grid;
using Jaldevo.App.Data;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Voyage;
using Jaldevo.Tramper.ViewModel.Estimation;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Jaldevo.Tramper.Windows.Estimation
{
    /// <summary>
    /// Interaction logic for FreightSimulatorWindow.xaml
    /// </summary>
    public partial class FreightSimulatorWindow : BaseWindow
    {
        /// <summary>
        /// Null when DataContext is not a FreightSimulatorVM, and every member below reads it
        /// without a check.
        /// </summary>
        public FreightSimulatorVM ViewModel => DataContext as FreightSimulatorVM;

        public VoyageCargoSection Data => ViewModel.GetSelectedVoyageCargoSection();

        public FreightSimulatorWindow(VoyageSheet sheet, VesselData vessel, WindowPosition windowPosition)
        {
            InitializeComponent();
            SetPostion(windowPosition);
            // Runs after InitializeComponent, so the window and its DataContext are built before
            // ViewModel is read.
            ViewModel.SetDatas(sheet, vessel);
            gpeDailyExpectedProfit.Focus();
        }

        private void WFreightSimulator_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Escape)
            {
                Close();
            }
        }

        private void TvView_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {
            if (e.Column == gcFixed)
            {
                // Commits the checkbox edit at once, so CellValueChanged fires on each toggle
                // instead of when the cell is left.
                tvView.PostEditor();
            }
        }

        private void TvView_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            int listIndex = gcGrid.GetListIndexByRowHandle(e.RowHandle);

            // A negative index means the handle maps to no item in the bound list, so the edit is
            // ignored.
            if (listIndex < 0)
            {
                return;
            }

            if (e.Column == gcFixed)
            {
                ViewModel.DoSelectFixed(listIndex, (bool)e.Value);
            }
            else if (e.Column == gcFreight)
            {
                ViewModel.SetFreight(listIndex, (double)e.Value);
            }
        }

        private void BtnApply_Click(object sender, RoutedEventArgs e)
        {
            Result validate = ViewModel.IsValid();

            if (validate.IsValid)
            {
                DialogResult = true;
            }
            else
            {
                validate.ShowErrorMessage(this);

                // Data may hold list indices of invalid rows. The first one is focused, and an
                // empty array yields index 0.
                if (validate.Data is int[] rowHandles)
                {
                    tvView.FocusedRowHandle = gcGrid.GetRowHandleByListIndex(rowHandles.FirstOrDefault());
                    tvView.FocusedColumn = gcFixed;
                }

                tvView.Focus();

                gcGrid.FocusedColumn = gcFreight;
            }
        }

        private void BtnCancel_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }

        private void GpeDailyExpectedProfit_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                gpeTotalExpectedProfit.Focus();

                e.Handled = true;
            }
        }

        private void GpeTotalExpectedProfit_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                tvView.Focus();

                // Handle 0 is the first visible data row.
                tvView.FocusedRowHandle = 0;

                gcGrid.FocusedColumn = gcFixed;

                e.Handled = true;
            }
        }
    }
}
