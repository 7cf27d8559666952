/*
 * Code-behind for a WPF window that runs a time-charter sensitivity analysis, with the
 * calculations left to a TimeCharterAnalysisVM taken from DataContext. The constructor hands the
 * sheet, vessel, voyage and updater to that view model. Appearance handlers color grid cells by
 * visible row, column and selected tab index. Interval combo boxes and the duration spin editor
 * pass typed values to async view-model methods, but only while the editor has keyboard focus.
 * Apply asks the view model for a sheet built from the focused row of the grid behind the active
 * tab, keeps it in ApplyData and closes a modal window with a true result.
 */
namespace Jaldevo.Tramper.Windows.Estimation
{
    using DevExpress.Mvvm;
    using DevExpress.Xpf.Editors;
    using DevExpress.Xpf.Editors.Settings;
    using DevExpress.Xpf.Grid;
    using Jaldevo.App;
    using Jaldevo.App.Controls;
    using Jaldevo.App.Windows;
    using Jaldevo.Tramper.Types;
    using Jaldevo.Tramper.Types.TimeCharter;
    using Jaldevo.Tramper.ViewModel.Estimation;
    using System;
    using System.Threading.Tasks;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;
    using System.Windows.Media;

    /// <summary>
    /// TimeCharterAnalysisWindow.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class TimeCharterAnalysisWindow
    {
        /// <summary>
        /// These four brushes are looked up once for each window instance when it is constructed;
        /// FindResource throws if a key is absent, so a missing resource makes window creation
        /// fail.
        /// </summary>
        private readonly Brush centerAnalysisBrush = (Brush)Application.Current.FindResource("CenterAnalysis");
        private readonly Brush highLightColumnBrush = (Brush)Application.Current.FindResource("HighLightColumn");
        private readonly Brush blockedBrush = (Brush)Application.Current.FindResource("GainsboroBrush");
        private readonly Brush caculatedCellBackground = (Brush)Application.Current.FindResource("CaculatedCell");

        /// <summary>
        /// The cast throws if DataContext holds another type; the constructor reads it right after
        /// InitializeComponent, so DataContext must already hold the view model by then.
        /// </summary>
        private TimeCharterAnalysisVM ViewModel => (TimeCharterAnalysisVM)DataContext;

        /// <summary>
        /// Stays null until Apply gets a sheet from the view model; the caller reads it after the
        /// window closes to learn what was chosen.
        /// </summary>
        public TimeCharterSheet ApplyData { get; private set; }

        public TimeCharterAnalysisWindow(TimeCharterSheet sheetData, VesselData vesselData, string voyageName, string updaterName, WindowPosition windowPosition)
        {
            // Must run first: it creates the named controls and the DataContext that the following
            // assignments and every handler depend on.
            InitializeComponent();
            ViewModel.Sheet = sheetData;
            ViewModel.VesselData = vesselData;
            ViewModel.VoyageName = voyageName;
            ViewModel.UpdaterName = updaterName;
            windowPosition.Apply(this);
        }

        /// <summary>
        /// 키 입력 이벤트 핸들러(Esc => Close)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void WTimeCharterAnalysis_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Escape)
            {
                Close();
            }
        }

        /// <summary>
        /// tvAnalyze 커스텀 셀 백그라운드 색 지정 이벤트 핸들러
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TvAnalyze_CustomCellAppearance(object sender, CustomCellAppearanceEventArgs e)
        {
            // Only the background of unselected cells is replaced, so the grid's own selection and
            // focus coloring still show.
            if (e.Property == TextBlock.BackgroundProperty
                && e.SelectionState == SelectionState.None)
            {
                e.Result = GetBackgroundColor(e.Column, e.RowHandle);

                e.Handled = true;
            }
        }

        /// <summary>
        /// 각 칼럼별로 타입에 따른 셀 백그라운드 색 반환
        /// </summary>
        /// <param name="column">현재 칼럼</param>
        /// <param name="rowHandle">현재 행 인덱스</param>
        /// <returns>백그라운드 컬러</returns>
        private Brush GetBackgroundColor(ColumnBase column, int rowHandle)
        {
            // The middle visible row uses integer division and overrides every column rule: with
            // 11 rows it is handle 5, the sixth row; with 10 rows it is also handle 5, the lower
            // of the two middle rows.
            if (rowHandle == gAnalyze.VisibleRowCount / 2)
            {
                return centerAnalysisBrush;
            }
            else if (column == gcSubHire)
            {
                // Colors depend on the tab index, not the tab item: index 0 highlights this
                // column, index 1 highlights head hire, index 2 highlights duration and marks the
                // dependent columns as calculated.
                if (tcTabControl.SelectedIndex == 0)
                {
                    return highLightColumnBrush;
                }
                else if (tcTabControl.SelectedIndex == 2)
                {
                    return caculatedCellBackground;
                }
            }
            else if (column == gcDuration)
            {
                if (tcTabControl.SelectedIndex == 2)
                {
                    return highLightColumnBrush;
                }
            }
            else if (column == gcNetHireRevenue)
            {
                if (tcTabControl.SelectedIndex == 0 || tcTabControl.SelectedIndex == 2)
                {
                    return caculatedCellBackground;
                }
            }
            else if (column == gcHeadHire)
            {
                if (tcTabControl.SelectedIndex == 1)
                {
                    return highLightColumnBrush;
                }
                else if (tcTabControl.SelectedIndex == 2)
                {
                    return caculatedCellBackground;
                }
            }
            else if (column == gcNetHireExpense)
            {
                if (tcTabControl.SelectedIndex == 1 || tcTabControl.SelectedIndex == 2)
                {
                    return caculatedCellBackground;
                }
            }
            else if (column == gcOperationRevenue || column == gcOperationExpense)
            {
                if (tcTabControl.SelectedIndex == 2)
                {
                    return caculatedCellBackground;
                }
            }
            else if (column == gcProfitLoss)
            {
                return caculatedCellBackground;
            }

            // Any column or tab index not matched above falls through to transparent, so only
            // profit/loss is colored on every tab.
            return Brushes.Transparent;
        }

        /// <summary>
        /// tvBunkerAnalyze 커스텀 셀 백그라운드 색 지정 이벤트 핸들러
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TvBunkerAnalyze_CustomCellAppearance(object sender, CustomCellAppearanceEventArgs e)
        {
            if (e.Property == TextBlock.BackgroundProperty
                && e.SelectionState == SelectionState.None)
            {
                e.Result = GetBunkerBackgroundColor(e.Column, e.RowHandle);

                e.Handled = true;
            }
        }

        /// <summary>
        /// Bunker 칼럼별로 타입에 따른 셀 백그라운드 색 반환
        /// </summary>
        /// <param name="column">현재 칼럼</param>
        /// <param name="rowHandle">현재 행 인덱스</param>
        /// <returns>백그라운드 컬러</returns>
        private Brush GetBunkerBackgroundColor(ColumnBase column, int rowHandle)
        {
            // Same middle-row rule as the main grid, but counted on the bunker grid's own visible
            // rows.
            if (rowHandle == gBunkerAnalyze.VisibleRowCount / 2)
            {
                return centerAnalysisBrush;
            }
            else if (column == gcBunker1)
            {
                return GetBackgroundByIndex(0);
            }
            else if (column == gcBunker2)
            {
                return GetBackgroundByIndex(1);
            }
            else if (column == gcBunker3)
            {
                return GetBackgroundByIndex(2);
            }
            else if (column == gcBunker4)
            {
                return GetBackgroundByIndex(3);
            }
            else if (column == gcBunker5)
            {
                return GetBackgroundByIndex(4);
            }
            else if (column == gcBunkerTotalCost || column == gcBunkerProfitLoss)
            {
                return caculatedCellBackground;
            }
            return Brushes.Transparent;
        }

        /// <summary>
        /// Maps a zero-based bunker column position to a brush: columns beyond the number of
        /// quantities are blocked, and the column equal to BreakEven is highlighted. With 3
        /// quantities, index 3 gives currentIndex 4 &gt; 3 and is blocked, while index 2 gives 3,
        /// which is not less than 3, so it is checked against BreakEven.
        /// </summary>
        private Brush GetBackgroundByIndex(int index)
        {
            int quantityCount = ViewModel.Bunker.Quantities.Count;
            int currentIndex = index + 1;

            if (quantityCount < currentIndex)
            {
                return blockedBrush;
            }
            else if (ViewModel.Bunker.BreakEven == index)
            {
                return highLightColumnBrush;
            }
            else
            {
                return Brushes.Transparent;
            }
        }

        /// <summary>
        /// gseDuration 에디터 값 변경 이벤트 핸들러
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void GseDuration_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            // Changes made while the editor lacks keyboard focus, such as values pushed through a
            // binding, are ignored, so only user edits trigger a recalculation.
            if (!((GeneralSpinEdit)sender).IsKeyboardFocusWithin)
            {
                return;
            }

            // A cleared editor passes null to the view model through the nullable cast.
            await ViewModel.ChangeDuration((double?)gseDuration.EditValue);
        }

        /// <summary>
        /// btnPrint 클릭 이벤트 핸들러
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnPrint_Click(object sender, RoutedEventArgs e)
        {
            PrintService.Capture(this, ViewModel.VoyageName, 1080);
        }

        /// <summary>
        /// btnApply 클릭 이벤트 핸들러
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnApply_Click(object sender, RoutedEventArgs e)
        {
            // The sub hire, head hire and duration tabs all read the focused row of tvAnalyze, the
            // bunker tab reads its own grid, and the interactive tab needs no row.
            if (tcTabControl.SelectedItem == tiSubHire)
            {
                ApplyData = ViewModel.GetSubHireSheet(tvAnalyze.FocusedRowHandle);
            }
            else if (tcTabControl.SelectedItem == tiHeadHire)
            {
                ApplyData = ViewModel.GetHeadHireSheet(tvAnalyze.FocusedRowHandle);
            }
            else if (tcTabControl.SelectedItem == tiDuration)
            {
                ApplyData = ViewModel.GetDurationSheet(tvAnalyze.FocusedRowHandle);
            }
            else if (tcTabControl.SelectedItem == tiBunker)
            {
                ApplyData = ViewModel.GetBunkerSheet(tvBunkerAnalyze.FocusedRowHandle);
            }
            else if (tcTabControl.SelectedItem == tiInteractive)
            {
                ApplyData = ViewModel.GetInteractiveSheet();
            }

            // When the view model returns null, or no tab matched, the window stays open;
            // DialogResult is set only for a modal window because WPF throws when it is set on a
            // window not shown with ShowDialog.
            if (ApplyData != null)
            {
                if (IsModal)
                {
                    DialogResult = true;
                }
            }
        }

        /// <summary>
        /// btnCancel 클릭 이벤트 핸들러
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnCancel_Click(object sender, RoutedEventArgs e)
        {
            // WPF closes the window here and reports false to the ShowDialog caller; this requires
            // the window to have been opened modally.
            DialogResult = false;
        }

        #region 아이템 변경
        /// <summary>
        /// 선대용선료 시작 값 변경 이벤트 핸들러
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void CbSubHireInterval_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            // A selection from the drop-down and a typed value confirmed by key both go through
            // ChangeInterval, which skips values equal to the current interval.
            await ChangeInterval(sender as ComboBoxEdit, ViewModel.SubHire.Interval, ViewModel.ChangeSubHireInterval);
        }

        /// <summary>
        /// 선대용선료 시작 값 Keydown 이벤트 핸들러
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void CbSubHireInterval_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Enter or Tab commits text typed into the combo box; every other key passes through
            // untouched.
            if (e.Key == Key.Enter || e.Key == Key.Tab)
            {
                await ChangeInterval(sender as ComboBoxEdit, ViewModel.SubHire.Interval, ViewModel.ChangeSubHireInterval);
            }
        }

        /// <summary>
        /// 헤드용선료 시작 값 변경 이벤트 핸들러
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void CbHeadHireInterval_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            // Same flow as the sub hire box, but compared against and applied to the head hire
            // interval.
            await ChangeInterval(sender as ComboBoxEdit, ViewModel.HeadHire.Interval, ViewModel.ChangeHeadHireInterval);
        }

        /// <summary>
        /// 헤드용선료 시작 값 Keydown 이벤트 핸들러
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void CbHeadHireInterval_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter || e.Key == Key.Tab)
            {
                await ChangeInterval(sender as ComboBoxEdit, ViewModel.HeadHire.Interval, ViewModel.ChangeHeadHireInterval);
            }
        }

        /// <summary>
        /// Duration 시작 값 변경 이벤트 핸들러
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void CbDurationInterval_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            // Same flow, applied to the duration interval.
            await ChangeInterval(sender as ComboBoxEdit, ViewModel.Duration.Interval, ViewModel.ChangeDurationInterval);
        }

        /// <summary>
        /// Duration 시작 값 Keydown 이벤트 핸들러
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void CbDurationInterval_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter || e.Key == Key.Tab)
            {
                await ChangeInterval(sender as ComboBoxEdit, ViewModel.Duration.Interval, ViewModel.ChangeDurationInterval);
            }
        }

        /// <summary>
        /// Bunker Unit 시작 값 변경 이벤트 핸들러
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void CbBunkerInterval_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            // Same flow, applied to the bunker interval.
            await ChangeInterval(sender as ComboBoxEdit, ViewModel.Bunker.Interval, ViewModel.ChangeBunkerInterval);
        }

        /// <summary>
        /// Bunker Unit 시작 값 Keydown 이벤트 핸들러
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void CbBunkerInterval_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter || e.Key == Key.Tab)
            {
                await ChangeInterval(sender as ComboBoxEdit, ViewModel.Bunker.Interval, ViewModel.ChangeBunkerInterval);
            }
        }

        /// <summary>
        /// 데이터 재생성 Base work
        /// </summary>
        /// <param name="edit">콤보 박스 에디터</param>
        /// <param name="interval">변경 인터벌</param>
        /// <param name="changeFucntion">변경 함수</param>
        /// <returns>Task</returns>
        private async Task ChangeInterval(ComboBoxEdit edit, double interval, Func<double, Task> changeFucntion)
        {
            // The focus guard drops changes not made by the user, and a null or non-numeric
            // EditValue fails TryParse and is ignored. For example, with a current interval of
            // 500, typing "500" does nothing, while "750" awaits changeFucntion(750). The interval
            // argument is read when the handler starts, so it reflects the view model before this
            // change.
            if (edit.IsKeyboardFocusWithin)
            {
                if (double.TryParse(edit.EditValue?.ToString(), out double parsedValue))
                {
                    if (parsedValue != interval)
                    {
                        await changeFucntion(parsedValue);
                    }
                }
            }
        }
        #endregion
    }
}
