/*
 * Hosts the voyage estimation result panel: two voyage expense grids, a bunker expense grid and
 * two voyage result grids, all bound to the VoyageVM in DataContext. Button clicks inside grid
 * cells are mapped by column field name to the matching public event, so the owning window opens
 * the detail editor. PreviewKeyDown handlers move keyboard focus between the expense, bunker and
 * result grids when the cursor reaches a grid edge. Callers that change many values should call
 * BeginUpdate, do the work, then EndUpdate, so the grids redraw once. The bunker grid also gets
 * custom cell colours and a focus-preserving refresh.
 */
using Jaldevo.App;
using Jaldevo.App.Controls;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Bunker;
using Jaldevo.Tramper.ViewModel;
using Jaldevo.Tramper.ViewModel.Estimation;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using DevExpress.Data.Filtering;
using DevExpress.Xpf.Grid;

namespace Jaldevo.Tramper.Controls.Estimation
{
    /// <summary>
    /// VoyageResultControl.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class VoyageResultControl : UserControl
    {
        /// <summary>
        /// 선형 / 용선 선택이 변경되었을 때
        /// </summary>
        public event KeyEventHandler FocusChanged;

        /// <summary>
        /// Result+ 버튼을 클릭했을 때
        /// </summary>
        public event EventHandler ResultPlusButtonClick;

        /// <summary>
        /// Remark 버튼을 클릭했을 때
        /// </summary>
        public event EventHandler RemarkButtonClick;

        /// <summary>
        /// ILOHC 버튼을 클릭했을 때
        /// </summary>
        public event EventHandler ILOHCButtonClick;

        /// <summary>
        /// Ballast Bonus 버튼을 클릭했을 때
        /// </summary>
        public event EventHandler BallastBonusButtonClick;

        /// <summary>
        /// Dem/Des/Laytime 버튼을 클릭했을 때
        /// </summary>
        public event EventHandler DemDesButtonClick;

        /// <summary>
        /// Bunker Expense 버튼을 클릭했을 때
        /// </summary>
        public event EventHandler BunkerExpenseButtonClick;

        /// <summary>
        /// C.Base 버튼을 클릭했을 때
        /// </summary>
        public event EventHandler CBaseButtonClick;

        /// <summary>
        /// Addtional C.Comm. 버튼을 클릭했을 때
        /// </summary>
        public event EventHandler AddCommButtonClick;

        /// <summary>
        /// Brokerage 버튼을 클릭했을 때
        /// </summary>
        public event EventHandler BrokerageButtonClick;

        /// <summary>
        /// C.E.V 버튼을 클릭했을 때
        /// </summary>
        public event EventHandler CevButtonClick;

        /// <summary>
        /// Liner Term 버튼을 클릭했을 때
        /// </summary>
        public event EventHandler LinerTermButtonClick;

        /// <summary>
        /// Freight Tax 버튼을 클릭했을 때
        /// </summary>
        public event EventHandler FreightTaxButtonClick;

        /// <summary>
        /// Bunker Simulator 버튼을 클릭했을 때
        /// </summary>
        public event EventHandler BunkerSimulatorClick;

        /// <summary>
        /// Port Charge 버튼을 클릭했을 때
        /// </summary>
        public event EventHandler PortChargeButtonClick;

        /// <summary>
        /// 유가(BunkerExpense > Unit Price)가 변경됨
        /// </summary>
        public event UnitPriceChangedEventHandler BunkerExpenseUnitPriceChanged;

        /// <summary>
        /// Others(기타항목) 버튼을 클릭했을 때
        /// </summary>
        public event EventHandler OthersButtonClick;

        /// <summary>
        /// 최근항데이터 버튼(Recent)을 눌렀을때
        /// </summary>
        public event EventHandler BunkerRecentClick;

        /// <summary>
        /// 벙커정보 버튼(Info)을 눌렀을때
        /// </summary>
        public event EventHandler BunkerInfoClick;

        /// <summary>
        /// 선형검색 버튼(Analyzer)을 눌렀을때
        /// </summary>
        public event EventHandler AnalyzerClick;

        /// <summary>
        /// 용선 (Hire Rate) 버튼을 눌렀을때
        /// </summary>
        public event EventHandler HireButtonClick;

        /// <summary>
        /// 용선료(Hire) 가 바뀌면 배출량을 다시 계산해줌 
        /// </summary>
        public event EventHandler HireChanged;

        /// <summary>
        /// 탄소 항목(emission) 버튼을 눌렀을때
        /// </summary>
        public event EventHandler EmissionButtonClick;

        #region field
        /// <summary>
        /// Table that SetFocus(bool) returns to. When it is null, or its grid has no visible rows,
        /// focus goes to the default expense cell instead.
        /// </summary>
        DevExpress.Xpf.Grid.TableView lastFocusedTable = null;
        #endregion

        #region proterty

        /// <summary>
        /// Casts DataContext directly, so a DataContext of another type throws
        /// InvalidCastException. A null DataContext yields null, and handlers that call members
        /// through this property then fail.
        /// </summary>
        VoyageVM ViewModel { get { return (VoyageVM)this.DataContext; } }

        /// <summary>
        /// nameof yields only the last member name, e.g. "UnitHire". The default branch of
        /// BtnDetail_Click compares against these two strings to route Hire and C.Base clicks.
        /// </summary>
        private readonly string unitHireFieldName = nameof(ViewModel.VoyageExpenseVM.UnitHire);
        private readonly string charterBaseFieldName = nameof(ViewModel.VoyageExpenseVM.CharterBase);

        #endregion

        #region constructor
        public VoyageResultControl()
        {
            // Creates the named grids and views (gVoyageExpense1, tvBunkerExpense and so on), so
            // no other member here may run before this call.
            InitializeComponent();
        }
        #endregion

        #region public
        /// <summary>
        /// 컨트롤 에디팅 중지
        /// </summary>
        public void CloseEditor()
        {
            // Closes the active in-place editor in each of the five grids, so a value still being
            // typed reaches the bound data before the owner reads it.
            gVoyageExpense1.View.CloseEditor();
            gVoyageExpense2.View.CloseEditor();
            gcBunkerExpense.View.CloseEditor();
            gVoyageResult1.View.CloseEditor();
            gVoyageResult2.View.CloseEditor();
        }

        /// <summary>
        /// UI 갱신 시작
        /// (BeginUpdate - 기능 수행 - EndUpdate 순으로 호출하여 UI 갱신을 처리한다.)
        /// </summary>
        public void BeginUpdate()
        {
            // Suspends data refresh in each grid. Every call must be balanced by EndUpdate, or the
            // grids stay frozen.
            gVoyageExpense1.BeginDataUpdate();
            gVoyageExpense2.BeginDataUpdate();
            gcBunkerExpense.BeginDataUpdate();
            gVoyageResult1.BeginDataUpdate();
            gVoyageResult2.BeginDataUpdate();
        }

        /// <summary>
        /// UI 갱신 종료
        /// (BeginUpdate - 기능 수행 - EndUpdate 순으로 호출하여 UI 갱신을 처리한다.)
        /// </summary>
        public void EndUpdate()
        {
            // Resumes refresh in the same five grids that BeginUpdate suspended, and each grid
            // redraws once with all pending changes.
            gVoyageExpense1.EndDataUpdate();
            gVoyageExpense2.EndDataUpdate();
            gcBunkerExpense.EndDataUpdate();
            gVoyageResult1.EndDataUpdate();
            gVoyageResult2.EndDataUpdate();
        }

        /// <summary>
        /// 벙커 데이터만 갱신 한다.
        /// EndUpdate 해야 벙커 Result도 반영됨
        /// </summary>
        public void RefreshBunkerData()
        {
            // Remembers the focused row handle, because re-reading ItemsSource can reset the focus
            // to another row.
            int focusedRow = tvBunkerExpense.FocusedRowHandle;
            try
            {
                // UpdateTarget re-reads the bound ItemsSource from the view model, so a collection
                // that was replaced, not just changed, is picked up. RefreshData then re-evaluates
                // rows already shown.
                gcBunkerExpense.GetBindingExpression(DataControlBase.ItemsSourceProperty).UpdateTarget();
                gcBunkerExpense.RefreshData();
            }
            finally
            {
                // Runs in finally, so focus is restored even if the refresh throws. The old handle
                // is reapplied only while it is below the new visible row count. For example, a
                // focused row 4 with only 3 rows left is not restored, and the grid keeps its own
                // focus.
                if (focusedRow >= 0 && focusedRow < gcBunkerExpense.VisibleRowCount)
                {
                    tvBunkerExpense.FocusedRowHandle = focusedRow;
                }
            }
        }

        /// <summary>
        /// 컨트롤 다시 그리기
        /// </summary>
        public void Refresh()
        {
            gVoyageExpense1.RefreshData();
            gVoyageExpense2.RefreshData();
            // The bunker grid goes through RefreshBunkerData, unlike the other four grids, so its
            // binding is re-read and its focused row kept.
            RefreshBunkerData();
            gVoyageResult1.RefreshData();
            gVoyageResult2.RefreshData();
        }

        /// <summary>
        /// 항차 Expense 쪽으로 포커스 옮김.
        /// </summary>
        public void SetFocus(bool initFocus = false)
        {
            // Unless initFocus is set, returns to the last focused table while its grid still
            // shows rows. Otherwise falls through to the default cell: column 3, row 0 of
            // gVoyageExpense2.
            if (!initFocus && lastFocusedTable != null && lastFocusedTable.Grid.VisibleRowCount != 0)
            {
                lastFocusedTable.Focus();
                return;
            }

            SetFocus((GeneralTableView)gVoyageExpense2.View, 3, 0);
        }

        /// <summary>
        /// 입력 키에 따라 포커스 선택 상태 변경
        /// </summary>
        /// <param name="e"></param>
        public void SetFocus(KeyEventArgs e)
        {
            // A null key event (focus set by code, not by a key) counts as not selected.
            if (e == null)
            {
                SetFocusSelected(false);
                return;
            }

            // Enter, or Tab with any modifier such as Shift+Tab, passes true to SetFocusSelected.
            // Plain Tab and every other key pass false.
            if (e.Key == Key.Enter || (e.Key == Key.Tab && e.KeyboardDevice.Modifiers != ModifierKeys.None))
                SetFocusSelected(true);
            else
                SetFocusSelected(false);
        }

        #endregion

        #region private
        private void TableView_CellValueChanged(object sender, DevExpress.Xpf.Grid.CellValueChangedEventArgs e)
        {
            // Raises HireChanged for every cell change in the view wired to this handler, not only
            // for a hire column. The grid's CellValueChangedEventArgs is passed on as the
            // EventArgs.
            HireChanged?.Invoke(this, e);
        }

        private void BtnResultPlus_Click(object sender, RoutedEventArgs e)
        {
            ResultPlusButtonClick?.Invoke(this, e);
        }

        private void BtnRemark_Click(object sender, RoutedEventArgs e)
        {
            RemarkButtonClick?.Invoke(this, e);
        }

        private void BtnDetail_Click(object sender, RoutedEventArgs e)
        {
            // Without a resolvable cell, no event is raised and no editor is closed.
            EditGridCellData editGridCellData = FindEditCellData();
            if (editGridCellData == null)
                return;

            // Each case compares the clicked cell's column FieldName with a VoyageExpenseVM member
            // name and raises exactly one event. A field matching no case and neither special name
            // in the default branch raises nothing.
            switch (editGridCellData.Column.FieldName)
            {
                case nameof(ViewModel.VoyageExpenseVM.B_Hsd_s):
                    ILOHCButtonClick?.Invoke(this, e);
                    break;
                case nameof(ViewModel.VoyageExpenseVM.BallastBonus):
                    BallastBonusButtonClick?.Invoke(this, e);
                    break;
                case nameof(ViewModel.VoyageExpenseVM.Dem_Des_Ldt):
                    DemDesButtonClick?.Invoke(this, e);
                    break;
                case nameof(ViewModel.VoyageExpenseVM.BunkerExpense):
                    BunkerExpenseButtonClick?.Invoke(this, e);
                    break;
                case nameof(ViewModel.VoyageExpenseVM.C_Comm):
                    AddCommButtonClick?.Invoke(this, e);
                    break;
                case nameof(ViewModel.VoyageExpenseVM.Brokerage):
                    BrokerageButtonClick?.Invoke(this, e);
                    break;
                case nameof(ViewModel.VoyageExpenseVM.C_Ev):
                    CevButtonClick?.Invoke(this, e);
                    break;
                case nameof(ViewModel.VoyageExpenseVM.LinerTerm):
                    LinerTermButtonClick?.Invoke(this, e);
                    break;
                case nameof(ViewModel.VoyageExpenseVM.FreightTax):
                    FreightTaxButtonClick?.Invoke(this, e);
                    break;
                case nameof(ViewModel.VoyageExpenseVM.PortCharge):
                    PortChargeButtonClick?.Invoke(this, e);
                    break;
                case nameof(ViewModel.VoyageExpenseVM.Emission):
                    EmissionButtonClick?.Invoke(this, e);
                    break;
                case nameof(ViewModel.VoyageExpenseVM.OthersButton):
                    OthersButtonClick?.Invoke(this, e);
                    break;
                default:
                    // These two names are kept in readonly fields rather than case labels, so they
                    // are tested here after every constant case has failed.
                    if (editGridCellData.Column.FieldName == unitHireFieldName)
                        HireButtonClick?.Invoke(this, e);
                    else if (editGridCellData.Column.FieldName == charterBaseFieldName)
                        CBaseButtonClick?.Invoke(this, e);
                    break;
            }

            // Runs after whichever event was raised, including when nothing matched, so the cell
            // editor that hosted the button is always closed once a cell was found.
            editGridCellData.View.CloseEditor();

            // Finds the grid cell that owns the clicked button. The button's DataContext is either
            // the cell data itself or a ButtonInfo whose Owner is the cell data. A sender that is
            // not a Button, or any other DataContext, gives null.
            EditGridCellData FindEditCellData()
            {
                Button button = sender as Button;
                if (button == null)
                    return null;

                if (button.DataContext is EditGridCellData cellData)
                    return cellData;

                if (button.DataContext is DevExpress.Xpf.Editors.ButtonInfo bi)
                    return bi.Owner as EditGridCellData;

                return null;
            }
        }

        private void BtnBunkerSimulator_Click(object sender, RoutedEventArgs e)
        {
            BunkerSimulatorClick?.Invoke(this, e);
        }

        private void BtnBunkerRecent_Click(object sender, RoutedEventArgs e)
        {
            BunkerRecentClick?.Invoke(this, e);
        }

        private void BtnBunkerInfomation_Click(object sender, RoutedEventArgs e)
        {
            BunkerInfoClick?.Invoke(this, e);
        }

        private void BtnAnalyzer_Click(object sender, RoutedEventArgs e)
        {
            AnalyzerClick?.Invoke(this, e);
        }


        /// <summary>
        /// 배출량 보여줌을 변경
        /// </summary>
        /// <param name="isShow"></param>
        public void ShowConsumptionHighlight(bool isShow)
        {
            // Collapsed, not Hidden, so the consumption border takes no layout space while it is
            // off.
            bdConsumption.Visibility = isShow ? Visibility.Visible : Visibility.Collapsed;
        }

        #region 벙커(Bunker Expense)

        private void TvBunkerExpense_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Uses the grid's CurrentItem rather than the row in the event args. The event fires
            // for an edit in any bunker column and carries only that row's BunkerType.
            BunkerExpense item = gcBunkerExpense.CurrentItem as BunkerExpense;
            if (item != null)
            {
                BunkerExpenseUnitPriceChanged?.Invoke(this, new UnitPriceChangedEventArgs(item.BunkerType));
            }
        }

        /// <summary>
        /// Each key is handled by one branch that returns, so only one navigation action runs per
        /// key press. Keys not listed fall through to MoveFocusAtEdge at the end.
        /// </summary>
        private void TvBunkerExpense_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Up)
            {
                SelectExpense2Cell();
                return;
            }
            if (e.Key == Key.Down)
            {
                SelectResult1Cell();
                return;
            }
            if (e.Key == Key.Right)
            {
                ClearBunkerSelection();
                return;
            }
            if (e.Key == Key.Delete || e.Key == Key.Back)
            {
                ResetBunkerColumnFilter();
                return;
            }
            //마지막 행/열에서 벗어날 때 다른 그리드로 포커스 이동
            if (e.Key == Key.Tab)
            {
                // Tab is delegated to MoveFocusAtEdge with two targets. The first focuses the last
                // column of gVoyageExpense2, and the second focuses column 1, row 0 of
                // gVoyageResult1.
                tvBunkerExpense.MoveFocusAtEdge(e, FocusVoyageExpense2, FocusVoyageResult1);
                return;
            }

            // Any other key (for example Left or Enter) uses the same edge helper. Its targets
            // raise FocusChanged to the owner, or focus column 1, row 0 of gVoyageResult1.
            tvBunkerExpense.MoveFocusAtEdge(e, RaiseFocusChanged, FocusVoyageResult1Last);

            void FocusVoyageExpense2()
            {
                SetFocus((GeneralTableView)gVoyageExpense2.View, gVoyageExpense2.Columns.Count - 1, 0);
            }

            void FocusVoyageResult1()
            {
                SetFocus((GeneralTableView)gVoyageResult1.View, 1, 0);
            }

            void RaiseFocusChanged()
            {
                FocusChanged?.Invoke(this, e);
            }

            void FocusVoyageResult1Last()
            {
                SetFocus((GeneralTableView)gVoyageResult1.View, 1, 0);
            }

            void SelectExpense2Cell()
            {
                // Up only leaves the bunker grid when IsFocusLeaving reports the cursor at its
                // edge. Inside the grid, the key keeps its normal row movement.
                if (!tvBunkerExpense.IsFocusLeaving(e))
                    return;

                SetFocus((GeneralTableView)gVoyageExpense2.View, 3, 0);
                // Marks the key handled so the bunker grid does not also move its own focused row
                // after focus has gone to the expense grid.
                e.Handled = true;
            }

            void SelectResult1Cell()
            {
                if (!tvBunkerExpense.IsFocusLeaving(e))
                    return;

                SetFocus((GeneralTableView)gVoyageResult1.View, 1, 0);
                e.Handled = true;
            }

            void ClearBunkerSelection()
            {
                // Right on the last bunker column closes the editor and swallows the key, so focus
                // stays in this grid rather than moving on.
                if (!tvBunkerExpense.IsLastColumnFocused())
                    return;

                tvBunkerExpense.CloseEditor();
                e.Handled = true;
            }

            void ResetBunkerColumnFilter()
            {
                // While an editor is open, Delete and Backspace edit the text as usual. Read-only
                // columns are skipped. Default or True AllowEditing both count as editable.
                if (tvBunkerExpense.IsEditing)
                    return;
                if (gcBunkerExpense.CurrentColumn.AllowEditing == DevExpress.Utils.DefaultBoolean.False)
                    return;

                // Writes null into the focused row's current cell, clearing the value.
                gcBunkerExpense.SetFocusedRowCellValue((GridColumn)gcBunkerExpense.CurrentColumn, null);
                e.Handled = true;
            }
        }

        private void TvBunkerExpense_CustomCellAppearance(object sender, CustomCellAppearanceEventArgs e)
        {
            // Leaves the default appearance when DataContext is not a VoyageVM or the row is not a
            // BunkerExpense, for example the new-item row.
            VoyageVM sheetVM = DataContext as VoyageVM;
            if (sheetVM == null)
                return;

            BunkerExpense item = gcBunkerExpense.GetRow(e.RowHandle) as BunkerExpense;
            if (item == null)
                return;

            if (e.Property == TextBlock.BackgroundProperty)
                SetBackground();
            else if (e.Property == TextBlock.ForegroundProperty)
                SetForeground();

            // Set for both background and foreground requests, even when the helper left Result
            // unset. So for these properties the grid takes e.Result as it is.
            e.Handled = true;

            void SetBackground()
            {
                // A focused cell gets the system highlight only while keyboard focus is inside the
                // bunker grid. e.Handled is read here before this handler sets it, so it reflects
                // earlier handlers.
                if (e.SelectionState == SelectionState.Focused && !e.Handled && gcBunkerExpense.IsKeyboardFocusWithin)
                {
                    e.Result = SystemColors.HighlightBrush;
                    return;
                }

                if (e.Column == gcBunkerType)
                {
                    Brush brush;
                    // A dummy row is drawn active only when both unit price and consumption are
                    // above zero. For example, UnitPrice 650 and Consumption 12.5 give the active
                    // brush. A null UnitPrice counts as 0 and gives the normal brush.
                    if (item.IsDummy && item.UnitPrice.GetValueOrDefault() > 0 && Convert.ToDouble(item.Consumption) > 0)
                        brush = (Brush)TryFindResource("BunkerTypeActiveBrush");
                    else
                        brush = (Brush)TryFindResource("BunkerTypeBrush");
                    e.Result = brush;
                    return;
                }

                if (e.Column == gcBunkerUnitPrice)
                {
                    // The unit price colour depends on the vessel's price region, the bunker row,
                    // the voyage sheet and the scrubber flag. VesselRecord and its Vessel must be
                    // set when cells are drawn.
                    e.Result = BunkerPriceBrushes.GetUnitPriceBrush(sheetVM.VesselRecord.Vessel.PriceRegion, item, sheetVM.VoyageSheet, sheetVM.VesselRecord.Vessel.HasScrubber);
                    return;
                }

                // Quantity and Price get the read-only brush. Other columns reach here with no
                // Result set.
                if (e.Column == gcBunkerQuantity || e.Column == gcBunkerPrice)
                    e.Result = (Brush)TryFindResource("BunkerReadOnlyCellBrush");
            }

            void SetForeground()
            {
                if (e.Column == gcBunkerUnitPrice)
                {
                    // Negative values show in red. Zero or positive values get a null Result, e.g.
                    // -5 is red and 0 is not coloured.
                    e.Result = item.UnitPrice.GetValueOrDefault() < 0 ? Brushes.Red : null;
                    return;
                }

                if (e.Column == gcBunkerQuantity)
                {
                    e.Result = item.Quantity.GetValueOrDefault() < 0 ? Brushes.Red : null;
                    return;
                }

                if (e.Column == gcBunkerPrice)
                    e.Result = item.Price.GetValueOrDefault() < 0 ? Brushes.Red : null;
            }
        }

        /// <summary>
        /// Gives every cell of the dummy bunker grid the same background brush. Foreground requests
        /// are not marked handled and keep the grid's default.
        /// </summary>
        private void TvDummyBunkerExpense_CustomCellAppearance(object sender, CustomCellAppearanceEventArgs e)
        {
            if (e.Property != TextBlock.BackgroundProperty)
                return;

            e.Result = (Brush)TryFindResource("DummyBunkerBackgroundBrush");
            e.Handled = true;
        }

        private void GcBunkerExpense_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            var item = e.Row as BunkerExpense;
            // Dummy rows show no bunker type text, even though the row still holds a value.
            if (item != null && item.IsDummy && e.Column == gcBunkerType)
            {
                e.DisplayText = null;
            }
        }

        #endregion

        #region 항차 결과 그리드1
        /// <summary>
        /// columnIndex is read once, before any branch changes the current column, so every branch
        /// below works from the column the key was pressed in. The editable result columns sit two
        /// apart at indexes 1 and 3.
        /// </summary>
        private void TvResult1_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            var tableView = (GeneralTableView)sender;
            int columnIndex = gVoyageResult1.Columns.IndexOf((GridColumn)gVoyageResult1.CurrentColumn);

            if (e.Key == Key.Up)
            {
                MoveToBunkerFirstRow();
                return;
            }
            if (e.Key == Key.Down)
            {
                CloseEditorAtLastRow();
                return;
            }
            if (e.Key == Key.Left)
            {
                LeaveAtFirstColumn();
                return;
            }
            if (e.Key == Key.Right)
            {
                CloseEditorAtLastColumn();
                return;
            }
            if (e.Key == Key.Enter)
            {
                MovePreviousWhileEditing();
                return;
            }
            if (e.Key == Key.Tab)
            {
                MoveByTab();
                return;
            }
            if (e.Key == Key.Delete || e.Key == Key.Back)
            {
                ClearFocusedCell();
            }

            void MoveToBunkerFirstRow()
            {
                if (!tableView.IsFocusLeaving(e))
                    return;

                // At the top edge, Up goes to column 1 of the first visible bunker row. With an
                // empty bunker grid it only closes the editor, so focus stays here.
                if (gcBunkerExpense.VisibleRowCount > 0)
                    SetFocus(tvBunkerExpense, 1, gcBunkerExpense.GetRowHandleByVisibleIndex(0));
                else
                    tableView.CloseEditor();
                e.Handled = true;
            }

            void CloseEditorAtLastRow()
            {
                if (!tableView.IsFocusLeaving(e))
                    return;

                tableView.CloseEditor();
                e.Handled = true;
            }

            void LeaveAtFirstColumn()
            {
                // Left at column 1 or before hands focus back to the owner through FocusChanged.
                // Further right, Left moves within the grid as usual.
                if (columnIndex > 1)
                    return;

                FocusChanged?.Invoke(this, e);
                e.Handled = true;
            }

            void CloseEditorAtLastColumn()
            {
                // Right at column 3 or beyond closes the editor and swallows the key, so focus
                // does not leave the grid.
                if (columnIndex < 3)
                    return;

                tableView.CloseEditor();
                e.Handled = true;
            }

            void MovePreviousWhileEditing()
            {
                // Enter moves backward only while a cell editor is open. Without an editor, Enter
                // keeps the grid's own behaviour.
                if (gVoyageResult1.View.ActiveEditor == null)
                    return;

                MovePrevious();
                e.Handled = true;
            }

            void MoveByTab()
            {
                // Any modifier, such as Shift, makes Tab move backward. Plain Tab moves forward.
                if (e.KeyboardDevice.Modifiers != ModifierKeys.None)
                {
                    MovePrevious();
                    e.Handled = true;
                    return;
                }

                MoveNext();
                e.Handled = true;
            }

            void MovePrevious()
            {
                // Backward from column 1 goes to column 1 of the last visible bunker row. For
                // example, with 5 bunker rows it takes the handle of visible index 4. With an
                // empty bunker grid it only closes the editor.
                if (columnIndex <= 1)
                {
                    if (gcBunkerExpense.VisibleRowCount > 0)
                        SetFocus(tvBunkerExpense, 1, gcBunkerExpense.GetRowHandleByVisibleIndex(gcBunkerExpense.VisibleRowCount - 1));
                    else
                        tableView.CloseEditor();
                    return;
                }

                // Steps two columns back, e.g. from 3 to 1, skipping the label column between
                // editable ones.
                gVoyageResult1.CurrentColumn = gVoyageResult1.Columns[columnIndex - 2];
            }

            void MoveNext()
            {
                // Forward past column 3 stops here by closing the editor. Otherwise it steps two
                // columns, e.g. from 1 to 3.
                if (columnIndex >= 3)
                {
                    tableView.CloseEditor();
                    return;
                }

                gVoyageResult1.CurrentColumn = gVoyageResult1.Columns[columnIndex + 2];
            }

            void ClearFocusedCell()
            {
                // Clears only when no editor is open and the column is editable. RefreshData then
                // redraws values that depend on the cleared cell.
                if (gVoyageResult1.View.IsEditing || gVoyageResult1.CurrentColumn.AllowEditing == DevExpress.Utils.DefaultBoolean.False)
                    return;

                gVoyageResult1.SetFocusedRowCellValue((GridColumn)gVoyageResult1.CurrentColumn, null);
                gVoyageResult1.RefreshData();
                e.Handled = true;
            }
        }

        /// <summary>
        /// 지정한 행/열 셀로 포커스 이동
        /// </summary>
        private void FocusGridCell(DevExpress.Xpf.Grid.TableView tableView, int columnIndex, int rowHandle)
        {
            // Row is set before column, and Focus runs last, so keyboard focus lands on the chosen
            // cell. ElementAtOrDefault yields a null current column when the index is out of
            // range, e.g. index 5 on a four-column grid.
            tableView.FocusedRowHandle = rowHandle;
            tableView.Grid.CurrentColumn = tableView.Grid.Columns.ElementAtOrDefault(columnIndex);
            tableView.Focus();
        }

        #endregion

        #endregion

        #region gVoyageExpense2      //항차 데이터 그리드1
        private void TvVoyageExpense2_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Only ExtraCosts, AddComm and BrokerageRate are pushed to the view model through its
            // setters. Other columns rely on the binding. The value must be a boxed double or
            // null, because the cast unboxes it directly.
            if (e.Column.FieldName == nameof(ViewModel.VoyageExpenseVM.ExtraCosts))
            {
                ViewModel.SetExtraCosts((double?)e.Value);
                return;
            }

            if (e.Column.FieldName == nameof(ViewModel.VoyageExpenseVM.AddComm))
            {
                ViewModel.SetAddComm((double?)e.Value);
                return;
            }

            if (e.Column.FieldName == nameof(ViewModel.VoyageExpenseVM.BrokerageRate))
            {
                ViewModel.SetBrokerageRate((double?)e.Value);
            }
        }

        /// <summary>
        /// 항차 지출 
        /// 키 입력에 따른 포커스 이동 처리
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TvVoyageExpense2_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Mirrors the result-grid navigation, but the first editable column here is index 3.
            // Editable columns again sit two apart, and columnIndex is read once before any
            // change.
            var tableView = (GeneralTableView)sender;
            int columnIndex = gVoyageExpense2.Columns.IndexOf((GridColumn)gVoyageExpense2.CurrentColumn);

            if (e.Key == Key.Up)
            {
                MoveToBunkerFirstRow();
                return;
            }
            if (e.Key == Key.Down)
            {
                CloseEditorAtLastRow();
                return;
            }
            if (e.Key == Key.Left)
            {
                LeaveAtFirstColumn();
                return;
            }
            if (e.Key == Key.Right)
            {
                CloseEditorAtLastColumn();
                return;
            }
            if (e.Key == Key.Enter)
            {
                MovePreviousWhileEditing();
                return;
            }
            if (e.Key == Key.Tab)
            {
                MoveByTab();
                return;
            }
            if (e.Key == Key.Delete || e.Key == Key.Back)
            {
                ClearFocusedCell();
            }

            void CloseEditorAtLastRow()
            {
                if (!tableView.IsFocusLeaving(e))
                    return;

                tableView.CloseEditor();
                e.Handled = true;
            }

            void MoveToBunkerFirstRow()
            {
                // At the top edge Up goes to column 1 of the first visible bunker row. With no
                // bunker rows it only closes the editor.
                if (!tableView.IsFocusLeaving(e))
                    return;

                if (gcBunkerExpense.VisibleRowCount > 0)
                    SetFocus(tvBunkerExpense, 1, gcBunkerExpense.GetRowHandleByVisibleIndex(0));
                else
                    tableView.CloseEditor();
                e.Handled = true;
            }

            void LeaveAtFirstColumn()
            {
                // Left at column 3 or before hands focus to the owner through FocusChanged.
                // Columns 0 to 2 are treated as outside the editable range.
                if (columnIndex > 3)
                    return;

                FocusChanged?.Invoke(this, e);
                e.Handled = true;
            }

            void CloseEditorAtLastColumn()
            {
                // Right on the last column closes the editor and swallows the key instead of
                // leaving the grid.
                if (columnIndex < gVoyageExpense2.Columns.Count - 1)
                    return;

                tableView.CloseEditor();
                e.Handled = true;
            }

            void MovePreviousWhileEditing()
            {
                if (gVoyageExpense2.View.ActiveEditor == null)
                    return;

                MovePrevious();
                e.Handled = true;
            }

            void MoveByTab()
            {
                if (e.KeyboardDevice.Modifiers != ModifierKeys.None)
                {
                    MovePrevious();
                    e.Handled = true;
                    return;
                }

                MoveNext();
                e.Handled = true;
            }

            void MovePrevious()
            {
                // Shift+Tab or Enter from column 3 or before hands focus to the owner. Otherwise
                // it steps back two columns, e.g. from 5 to 3.
                if (columnIndex <= 3)
                {
                    FocusChanged?.Invoke(this, e);
                    return;
                }

                gVoyageExpense2.CurrentColumn = gVoyageExpense2.Columns[columnIndex - 2];
            }

            void MoveNext()
            {
                // Tab from the last column enters the bunker grid at column 1 of its first visible
                // row, or closes the editor when that grid is empty. For example, with 8 columns,
                // Tab at index 5 goes to 7, and Tab at 7 goes to the bunker grid.
                if (columnIndex >= gVoyageExpense2.Columns.Count - 1)
                {
                    if (gcBunkerExpense.VisibleRowCount > 0)
                        SetFocus(tvBunkerExpense, 1, gcBunkerExpense.GetRowHandleByVisibleIndex(0));
                    else
                        tableView.CloseEditor();
                    return;
                }

                gVoyageExpense2.CurrentColumn = gVoyageExpense2.Columns[columnIndex + 2];
            }

            void ClearFocusedCell()
            {
                // Same clearing rule as the result grid: skipped while editing or on a read-only
                // column. The grid is refreshed after the cell is set to null.
                if (gVoyageExpense2.View.IsEditing || gVoyageExpense2.CurrentColumn.AllowEditing == DevExpress.Utils.DefaultBoolean.False)
                    return;

                gVoyageExpense2.SetFocusedRowCellValue((GridColumn)gVoyageExpense2.CurrentColumn, null);
                gVoyageExpense2.RefreshData();
                e.Handled = true;
            }
        }
        #endregion
    }
}
