/*
 * Code-behind for a cargo relet analysis window: it loads the sheet, voyage and updater into the
 * view model, colours the analysis grid, and hands a chosen result back to its caller. The
 * background of each grid cell depends on two things: whether the cell is on the middle visible
 * row, and which tab index is selected. The quantity spin edit and the three interval combo boxes
 * pass new values to async view-model methods, but only while the user has keyboard focus in that
 * editor. Apply picks a view-model apply method from the selected tab and the focused row. It
 * stores the result in ApplyData and closes a modal window with a true result.
 */
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using Jaldevo.App.Controls;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Helpers;
using Jaldevo.Tramper.Types.CargoRelet;
using Jaldevo.Tramper.ViewModel.Estimation;
using System;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;

namespace Jaldevo.Tramper.Windows.Estimation
{
    public partial class CargoReletAnalysisWindow : BaseWindow
    {
        /// <summary>
        /// Every use casts DataContext, so it must already hold a CargoReletAnalysisVM; a null
        /// DataContext fails only when a member is accessed.
        /// </summary>
        private CargoReletAnalysisVM ViewModel => (CargoReletAnalysisVM)DataContext;

        /// <summary>
        /// Apply 시 Parent로 넘겨줄 데이터
        /// </summary>
        public CargoReletSheet ApplyData { get; private set; }

        // 중앙 분석 행 색상. 빨간색
        private readonly Brush centerAnalysisBrush = (Brush)new BrushConverter().ConvertFromString("#FFFF0000");

        // 하이라이트를 위한 연한 노란색
        private readonly Brush highLightColumnBrush = (Brush)new BrushConverter().ConvertFromString("#FFFFFFC0");

        // 계산된 셀 배경을 위한 회색
        private readonly Brush caculatedCellBackground = (Brush)new BrushConverter().ConvertFromString("#FFBFBFBF");

        public CargoReletAnalysisWindow(CargoReletSheet sheetData, string voyageName, string updaterName, WindowPosition windowPosition)
        {
            // Runs first so the named controls exist before the view model and position are set.
            InitializeComponent();

            ViewModel.SheetData = sheetData;
            ViewModel.VoyageName = voyageName;
            ViewModel.UpdaterName = updaterName;
            WindowPosition.SetBaseWindowPosition(windowPosition, this);
        }

        private void WCargoReletAnalysis_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape closes the window.
            if (e.Key == Key.Escape)
            {
                Close();
            }
        }

        private async void GseQuantity_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            // Reacts only while the editor has keyboard focus, so value changes made while it is
            // unfocused do not trigger a recalculation.
            if (((GeneralSpinEdit)sender).IsKeyboardFocusWithin)
            {
                await ViewModel.ChangeSelectedQuantity((double?)gseQuantity.EditValue);
            }
        }

        private void TvAnalyze_CustomCellAppearance(object sender, CustomCellAppearanceEventArgs e)
        {
            // Only the background of unselected cells is overridden; selected cells and other
            // properties keep the grid's own look.
            if (e.Property != System.Windows.Controls.TextBlock.BackgroundProperty || e.SelectionState != SelectionState.None)
            {
                return;
            }

            e.Result = GetBackgroundColor(e.Column, e.RowHandle);

            // Marks the event handled so the grid uses e.Result.
            e.Handled = true;
        }

        /// <summary>
        /// 인자로 들어온 열과 행에 맞는 배경색을 리턴
        /// </summary>
        /// <param name="column">GridColumn</param>
        /// <param name="rowHandle">GridRow</param>
        /// <returns>배경색</returns>
        private System.Windows.Media.Brush GetBackgroundColor(ColumnBase column, int rowHandle)
        {
            // 중앙 분석
            if (rowHandle == gAnalyze.VisibleRowCount / 2)
            {
                // This check runs before the column switch, so the middle row is red in every
                // column; with 11 or 10 visible rows, row handle 5 is that row.
                return centerAnalysisBrush;
            }

            switch (column)
            {
                // 화물 Quantity
                case GridColumn _ when column == gcQuantity && tcTabControl.SelectedIndex == 2:
                // 본선 TCE 환산
                case GridColumn _ when column == gcHeadFreight && tcTabControl.SelectedIndex == 0:
                    // Both case labels above share this body: the quantity column on tab index 2,
                    // or the head freight column on tab index 0.
                    return highLightColumnBrush;

                // 본선 연계 - Total Freight, Net Operatioin Expense
                case GridColumn _ when column == gcHeadTotalFreight:
                // Two case labels share one body.
                case GridColumn _ when column == gcHeadOperationExpense:
                    int calculatedStatus = tcTabControl.SelectedIndex;        
                    // On tab index 1 these columns fall through to the white default.
                    if (calculatedStatus == 0 || calculatedStatus == 2)
                    {
                        return caculatedCellBackground;
                    }                   

                    break;


                // 본선 연계 - 본선 TCE Freight
                case GridColumn _ when column == gcSubFreight:
                    if (tcTabControl.SelectedIndex == 1)
                    {
                        return highLightColumnBrush;
                    }
                    break;


                // 본선 연계 - Total Freight, Net Operation Expense
                case GridColumn _ when column == gcSubTotalFreight:
                case GridColumn _ when column == gcSubOperationExpense:
                    // calculatedStatus was declared in an earlier case section; C# switch sections
                    // share one scope, so it is only reassigned here.
                    calculatedStatus = tcTabControl.SelectedIndex;                    
                    // Gray on tab index 1 or 2; on tab index 0 the cell ends up white.
                    if(calculatedStatus == 1 || calculatedStatus == 2)
                    {
                        return caculatedCellBackground;
                    }

                    break;

                // Profit/Loss
                case GridColumn _ when column == gcProfitLoss:
                    // Profit/loss is gray on every tab, except on the middle row.
                    return caculatedCellBackground;

                default:
                    break;
            }

            // Default for columns and tab states that no case matched.
            return Brushes.White;
        }

        private void BtnApply_Click(object sender, RoutedEventArgs e)
        {
            // The focused row handle tells the view model which analysed row to apply.
            if (tcTabControl.SelectedItem == tiHeadFreight)
            {
                ApplyData = ViewModel.HeadFreightApply(tvAnalyze.FocusedRowHandle);
            }
            else if(tcTabControl.SelectedItem == tiSubFreight)
            {
                ApplyData = ViewModel.SubFreightApply(tvAnalyze.FocusedRowHandle);
            }
            else if(tcTabControl.SelectedItem == tiQuantity)
            {
                ApplyData = ViewModel.QuantityApply(tvAnalyze.FocusedRowHandle);
            }
            else if(tcTabControl.SelectedItem == tiInteractive)
            {
                // The interactive tab applies without a row handle.
                ApplyData = ViewModel.InteractiveApply();
            }

            // A null result keeps the window open, so the user can pick again.
            if (ApplyData is null)
            {
                return;
            }

            // WPF allows DialogResult only on a window opened with ShowDialog; setting it closes
            // that window and returns true.
            if (IsModal)
            {
                DialogResult = true;
            }
        }

        private void BtnCancel_Click(object sender, RoutedEventArgs e)
        {
            // On a modal window this closes it with a false result.
            DialogResult = false;
        }

        private void BtnPrint_Click(object sender, RoutedEventArgs e)
        {
            // Builds the report source from the view model and shows it with this window passed
            // in.
            TramperHelper.DocumentShow(this, ViewModel.GetCargoReletReportSource());
        }

        private async void CbHeadFreightInterval_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            // The view model's current interval is passed as the old value, so an unchanged
            // selection does nothing.
            await ChangeInterval((ComboBoxEdit)sender, ViewModel.Headfreight.SelectedInterval, ViewModel.ChangeHeadFreightInterval);
        }

        private async void CbHeadFreightInterval_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Up and Down arrows also go through ChangeInterval; its equality check drops the call
            // while the combo's value still matches the view model's interval.
            if (e.Key == Key.Up || e.Key == Key.Down)
            {
                await ChangeInterval((ComboBoxEdit)sender, ViewModel.Headfreight.SelectedInterval, ViewModel.ChangeHeadFreightInterval);
            }
        }

        private async void CbSubFreightInterval_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            await ChangeInterval((ComboBoxEdit)sender, ViewModel.Subfreight.SelectedInterval, ViewModel.ChangeSubFreightInterval);
        }

        private async void CbSubFreightInterval_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Up || e.Key == Key.Down)
            {
                await ChangeInterval((ComboBoxEdit)sender, ViewModel.Subfreight.SelectedInterval, ViewModel.ChangeSubFreightInterval);
            }
        }

        private async void CbQuantityInterval_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            await ChangeInterval((ComboBoxEdit)sender, ViewModel.QuantityInterval.SelectedInterval, ViewModel.ChangeQuantityInterval);
        }

        private async void CbQuantityInterval_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Up || e.Key == Key.Down)
            {
                await ChangeInterval((ComboBoxEdit)sender, ViewModel.QuantityInterval.SelectedInterval, ViewModel.ChangeQuantityInterval);
            }
        }

        /// <summary>
        /// Calls changeFunction only when three guards pass: the combo has keyboard focus, its
        /// EditValue text parses as a double, and the value differs from interval. With EditValue
        /// "0.5" and interval 0.25, changeFunction(0.5) is awaited; with "0.25" nothing happens.
        /// </summary>
        private async Task ChangeInterval(ComboBoxEdit edit, double interval, Func<double, Task> changeFunction)
        {
            double newInterval;

            // A null EditValue gives null from ToString, the string pattern fails, and no change
            // is made; TryParse uses the current culture.
            if (edit.IsKeyboardFocusWithin &&
                edit.EditValue?.ToString() is string selectedIntervalText &&
                double.TryParse(selectedIntervalText, out newInterval) && newInterval != interval)
            {
                await changeFunction(newInterval);
            }
        }
    }
}
