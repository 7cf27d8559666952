/*
 * Hosts a DevExpress grid of VoyageCargoItem rows bound to a VoyageVM DataContext, and turns grid
 * input into events for the containing screen. Key handlers move the current cell along a fixed
 * path, from the Account column of the first row to the LinerTerm column of the last. FocusChanged
 * fires when focus should leave the grid at either end. A port edit passes a cancellable check, is
 * written into the cell, raises LoadingPortChanged or DischargingPortChanged, and moves on to the
 * next column. The ViewModel's FocusedPortSyncId is set while a port cell has focus. This
 * control's own FocusedPortSyncId property places a highlight border over the matching port cell,
 * using column widths and a rowHeight recomputed whenever the view is resized.
 */
using DevExpress.Utils;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.Grid.DragDrop;
using Jaldevo.App.Controls;
using Jaldevo.Tramper.Controls.Account;
using Jaldevo.Tramper.Controls.Portal;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Voyage;
using Jaldevo.Tramper.ViewModel.Estimation;
using Jaldevo.Types;
using System;
using System.Collections.Specialized;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace Jaldevo.Tramper.Controls.Estimation
{
    /// <summary>
    /// VoyageCargoControl.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class VoyageCargoControl : UserControl
    {
        /// <summary>
        /// Height of one row slot, set in TvTableView_SizeChanged as the view height divided by the
        /// visible row count plus one. It stays 0 until the first resize, so a border drawn before
        /// then sits at the top with a height of 2.
        /// </summary>
        double rowHeight;

        #region 변경, 에러, 포커스 이벤트
        /// <summary>
        /// ValueChanged is raised after any grid cell edit. The events that follow carry each port
        /// step (changing, changed, deleting) to the host, which does the actual work.
        /// </summary>
        public event EventHandler ValueChanged;
        public event EventHandler LoadingPortChanging;
        public event EventHandler DischargingPortChanging;
        public event EventHandler LoadingPortChanged;
        public event EventHandler DischargingPortChanged;
        public event EventHandler LoadingPortDeleting;
        public event EventHandler DischargingPortDeleting;
        /// <summary>
        /// The original key arguments are passed along, so the host can tell Tab from Shift+Tab or
        /// Up from Down when deciding where focus goes next.
        /// </summary>
        public event KeyEventHandler FocusChanged;

        /// <summary>
        /// Cargo ViewModel
        /// </summary>
        VoyageVM ViewModel
        {
            // Casts DataContext directly, so it returns null when no context is set and throws if
            // the context is another type. Some handlers here check for null and others do not.
            get
            {
                return (VoyageVM)this.DataContext;
            }
        }
        #endregion
        #region 버튼 이벤트
        /// <summary>
        /// Clear Button 이벤트
        /// </summary>
        public event EventHandler ClearClick;

        /// <summary>
        /// Append Button 이벤트
        /// </summary>
        public event EventHandler AppendClick;

        /// <summary>
        /// Insert Button 이벤트
        /// </summary>
        public event EventHandler InsertClick;

        /// <summary>
        /// Remove Button 이벤트
        /// </summary>
        public event EventHandler RemoveClick;

        /// <summary>
        /// Focused된 행의 인덱스가 변경되었을 때 발생한다.
        /// </summary>
        public event FocusedRowMoveHandler FocusedRowMove;

        /// <summary>
        /// Liner Term Formula 버튼 클릭 이벤트
        /// </summary>
        public event EventHandler LinerTermButtonClick;

        /// <summary>
        /// Loadable Quantity 버튼 클릭 이벤트
        /// </summary>
        public event EventHandler LoadableQuantityClick;

        /// <summary>
        /// Freight Simulator 버튼 클릭 이벤트
        /// </summary>
        public event EventHandler FreightSimulatorClick;
        #endregion
        #region 공유 변수
        /// <summary>
        /// Every change runs FocusedPortSyncIdChanged, which hides or moves the highlight border.
        /// Setting null or an empty string only hides it.
        /// </summary>
        public static readonly DependencyProperty FocusedPortSyncIdProperty =
            DependencyProperty.Register("FocusedPortSyncId"
                , typeof(string)
                , typeof(VoyageCargoControl)
                , new PropertyMetadata(FocusedPortSyncIdChanged));
        public string FocusedPortSyncId
        {
            get
            {
                return (string)this.GetValue(FocusedPortSyncIdProperty);
            }
            set
            {
                this.SetValue(FocusedPortSyncIdProperty, value);
            }
        }

        /// <summary>
        /// Static callback required by the dependency property system. It forwards the new id to
        /// the instance that owns the property.
        /// </summary>
        private static void FocusedPortSyncIdChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            VoyageCargoControl control = d as VoyageCargoControl;

            if (control != null)
            {
                control.DrawFocusedSyncPortBorder(e.NewValue as string);
            }
        }
        #endregion
        #region 기본 method
        /// <summary>
        /// 생성자
        /// </summary>
        public VoyageCargoControl()
        {
            InitializeComponent();
        }
        /// <summary>
        /// FocusedSyncId에 해당하는 특정 구분(ex. loading index column, account column …) 값 반환
        /// </summary>
        /// <param name="syncIdColumn"></param>
        /// <returns></returns>
        private string GetFocusedCellSyncIdValue(GridColumn syncIdColumn)
        {
            // Reads a hidden sync-id column of the focused row. The id is returned as a string, or
            // null when the cell is empty, so it can be compared with FocusedPortSyncId.
            object value = gcGridControl.GetCellValue(tvTableView.FocusedRowHandle, syncIdColumn);

            if (value == null)
            {
                return null;
            }

            return value + "";
        }

        /// <summary>
        /// 개체 위치 및 크기 조정
        /// </summary>
        /// <param name="left"></param>
        /// <param name="top"></param>
        /// <param name="width"></param>
        /// <param name="height"></param>
        private void PositionItem(double left, double top, double width, double height)
        {
            // Places the border using its top-left margin inside the grid's container. The caller
            // supplies coordinates already shifted by one pixel, so the border overlaps the cell's
            // grid lines.
            bdSyncPort.Margin = new Thickness(left, top, 0, 0);
            bdSyncPort.Height = height;
            bdSyncPort.Width = width;
            bdSyncPort.Visibility = Visibility.Visible;
        }
        public void CloseEditor()
        {
            this.gcGridControl.View.CloseEditor();
        }
        /// <summary>
        /// 데이터 초기화 함수
        /// </summary>
        public void BeginUpdate()
        {
            this.gcGridControl.BeginDataUpdate();
        }

        /// <summary>
        /// 데이터 초기화 완료함수
        /// </summary>
        public void EndUpdate()
        {
            this.gcGridControl.EndDataUpdate();
        }

        public void Refresh()
        {
            this.gcGridControl.RefreshData();
        }

        /// <summary>
        /// 포커스를 Grid로 이동시킴
        /// </summary>
        public void SetFocus(bool initFocus = false)
        {
            // With initFocus, the grid is entered at row 0 in the Account column, which is the
            // start of the keyboard path. Without it, the previously current cell is kept.
            if (initFocus == true)
            {
                this.tvTableView.FocusedRowHandle = 0;

                this.gcGridControl.CurrentColumn = this.gcAccount;
            }

            this.gcGridControl.Focus();

            // Refreshing after focusing lets CustomCellAppearance run again. Background colouring
            // depends on whether the grid holds keyboard focus.
            this.gcGridControl.RefreshData();
        }

        /// <summary>
        /// 포커스 이동
        /// </summary>
        /// <param name="e"></param>
        public void SetFocus(KeyEventArgs e)
        {
            // A null argument behaves like a plain focus request and keeps the current cell.
            if (e == null)
            {
                this.SetFocus(false);
                return;
            }

            if (e.Key == Key.Tab)
            {
                // Shift+Tab enters the grid at its last cell: last visible row, LinerTerm column.
                // Tab and Enter enter at the first cell. Any other key keeps the current cell.
                if (e.KeyboardDevice.Modifiers == ModifierKeys.Shift)
                {
                    this.tvTableView.FocusedRowHandle = this.gcGridControl.VisibleRowCount - 1;

                    this.gcGridControl.CurrentColumn = this.gcLinerTerm;

                    this.SetFocus(false);
                }
                else
                {
                    this.SetFocus(true);
                }

                return;
            }
            else if (e.Key == Key.Enter)
            {
                this.SetFocus(true);
                return;
            }

            this.SetFocus(false);
        }

        /// <summary>
        /// 선택된 행에 입력한 내용 반영
        /// </summary>
        /// <param name="value"></param>
        private void SetCurrentCellValue(object value)
        {
            // Writes to the focused row under whatever column is current, so callers must not
            // change CurrentColumn before calling this.
            this.gcGridControl.SetCellValue(
                tvTableView.FocusedRowHandle, (GridColumn)this.gcGridControl.CurrentColumn, value);
        }

        /// <summary>
        /// 셀 배경 및 글씨 색상 설정
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TvTableView_CustomCellAppearance(object sender, CustomCellAppearanceEventArgs e)
        {
            VoyageCargoItem item = this.gcGridControl.GetRow(e.RowHandle) as VoyageCargoItem;

            if (item == null)
            {
                return;
            }

            // Only background and foreground requests are handled. Every other appearance property
            // keeps the grid's default.
            if (e.Property == TextBlock.BackgroundProperty)
            {
                // While the grid has keyboard focus, unhandled background requests are left to the
                // grid, so its own focus and selection colours show. Custom tints apply only when
                // focus is elsewhere.
                if (!e.Handled && this.gcGridControl.IsKeyboardFocusWithin)
                {
                    return;
                }

                this.SetCellBackground(e, item);
            }
            else if (e.Property == TextBlock.ForegroundProperty)
            {
                this.SetCellForeground(e, item);
            }
        }


        /// <summary>
        /// 셀 배경색을 지정한다.
        /// </summary>
        /// <param name="e"></param>
        private void SetCellBackground(CustomCellAppearanceEventArgs e, VoyageCargoItem item)
        {
            // The Index column is always painted pale yellow, whatever the row's contents.
            if (e.Column == this.gcIndex)
            {
                e.Result = new SolidColorBrush(System.Windows.Media.Color.FromRgb(255, 250, 225));
                e.Handled = true;

                return;
            }

            if (e.Column == this.gcLoadingPort)
            {
                // A port cell gets the blue tint only when the ViewModel reports an active cargo
                // operation, a port is set, and that port is not read-only for the row.
                if (this.ViewModel.IsActiveCargoOpe())
                {
                    if (item.LoadingPort != null && !item.IsLoadingPortReadOnly)
                    {
                        e.Result = new SolidColorBrush(System.Windows.Media.Color.FromRgb(224, 224, 255));
                        e.Handled = true;
                    }
                }
            }
            else if (e.Column == this.gcDischargingPort)
            {
                if (this.ViewModel.IsActiveCargoOpe())
                {
                    if (item.DischargingPort != null && !item.IsDischargingPortReadOnly)
                    {
                        e.Result = new SolidColorBrush(System.Windows.Media.Color.FromRgb(224, 224, 255));
                        e.Handled = true;
                    }
                }
            }
            else if (e.Column == this.gcTotalFreight)
            {
                // Total Freight is always tinted, unlike the columns below, which are tinted only
                // when their own test passes.
                e.Result = new SolidColorBrush(System.Windows.Media.Color.FromRgb(230, 229, 255));
                e.Handled = true;
            }
            else if (e.Column == this.gcAComm)
            {
                if (item.AComm != null || VesselPosition.IsNonCommissionable(item.AComm))
                {
                    e.Result = new SolidColorBrush(System.Windows.Media.Color.FromRgb(230, 229, 255));
                    e.Handled = true;
                }
            }
            else if (e.Column == this.gcBrokerage)
            {
                if (item.Brokerage != null || VesselPosition.IsNonCommissionable(item.Brokerage))
                {
                    e.Result = new SolidColorBrush(System.Windows.Media.Color.FromRgb(230, 229, 255));
                    e.Handled = true;
                }
            }
            else if (e.Column == this.gcFrtTax)
            {
                // Tax is tinted when either the first tax value or the second one is present.
                if (item.FrtTax != null || item.FrtTax2 != null)
                {
                    e.Result = new SolidColorBrush(System.Windows.Media.Color.FromRgb(230, 229, 255));
                    e.Handled = true;
                }
            }
            else if (e.Column == this.gcLinerTerm)
            {
                // Liner Term is tinted when at least one of its two values is missing, which is
                // the reverse of the tax test above.
                if (item.LinerTerm == null || item.LinerTermDiscount == null)
                {
                    e.Result = new SolidColorBrush(System.Windows.Media.Color.FromRgb(230, 229, 255));
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// 셀 글씨 색상 지정
        /// </summary>
        /// <param name="e"></param>
        private void SetCellForeground(CustomCellAppearanceEventArgs e, VoyageCargoItem item)
        {
            if (e.Column == this.gcLoadingPort)
            {
                // Ports of type CustomPort are drawn in red in both port columns.
                if (item.LoadingPort is CustomPort)
                {
                    e.Result = new SolidColorBrush(Colors.Red);
                    e.Handled = true;
                }
            }
            else if (e.Column == this.gcDischargingPort)
            {
                if (item.DischargingPort is CustomPort)
                {
                    e.Result = new SolidColorBrush(Colors.Red);
                    e.Handled = true;
                }
            }
            else if (e.Column == this.gcFrtTax)
            {
                // FrtTax goes with the loading port and FrtTax2 with the discharging port. Text
                // turns red when a nonzero tax exists for a side that has no port. For example,
                // FrtTax 3 with no loading port is red, but FrtTax 0 is not.
                if ((item.LoadingPort == null && item.FrtTax != null && item.FrtTax != 0) ||
                    (item.DischargingPort == null && item.FrtTax2 != null && item.FrtTax2 != 0))
                {
                    e.Result = new SolidColorBrush(Colors.Red);
                    e.Handled = true;
                }
            }
            else if (e.Column == this.gcLinerTerm)
            {
                // Uses the same pairing as tax: LinerTerm goes with the loading port and
                // LinerTermDiscount with the discharging port.
                if ((item.LoadingPort == null && item.LinerTerm != null && item.LinerTerm != 0) ||
                    (item.DischargingPort == null && item.LinerTermDiscount != null && item.LinerTermDiscount != 0))
                {
                    e.Result = new SolidColorBrush(Colors.Red);
                    e.Handled = true;
                }
            }
        }
        #endregion
        #region 함수
        #region 포트 함수
        /// <summary>
        /// LoadingPort Control의 CoordinateCanceled 이벤트 함수 생성
        /// PortEdit Control의 Port Coordinate입력 도중 취소 이벤트에 대한 처리
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PortEdit_CoordinateCanceled(object sender, EventArgs e)
        {
            // When coordinate entry is cancelled, whatever value the editor holds is posted, so
            // the cell is not left in edit mode.
            this.tvTableView.PostEditor();
        }

        /// <summary>
        ///  LoadingPort Control의 PortChanged 이벤트핸들러 생성
        /// PortEdit Control의 PortChanged 이벤트핸들러 생성
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PortEdit_PortChanged(object sender, EditValueChangedEventArgs e)
        {
            // The change has already happened in the editor. A changing-args object is built from
            // the old and new values so the same cancellable check used for ports can still reject
            // it. If it is cancelled, the grid cell is never written.
            EditValueChangingEventArgs newEditValueChangingEventArgs = new EditValueChangingEventArgs(e.OldValue, e.NewValue);

            this.CheckPortChangable(newEditValueChangingEventArgs);

            if (newEditValueChangingEventArgs.Cancel)
            {
                return;
            }

            this.RaisePortChanged(e.NewValue, e);
        }

        /// <summary>
        /// Port 변경 이벤트 발생
        /// </summary>
        /// <param name="value"></param>
        /// <param name="e"></param>
        private void RaisePortChanged(object value, EventArgs e)
        {
            // The current cell is read before it is overwritten.
            object oldValue = GridHelper.GetCurrentCellValue(this.gcGridControl);

            this.SetCurrentCellValue(value);

            // Which event fires is decided by the current column. That is why the column must
            // still be the port column here, before the move below.
            if (this.gcGridControl.CurrentColumn == gcLoadingPort)
            {
                if (this.LoadingPortChanged != null)
                {
                    this.LoadingPortChanged(this, e);
                }
            }
            else if (this.gcGridControl.CurrentColumn == gcDischargingPort)
            {
                if (this.DischargingPortChanged != null)
                {
                    this.DischargingPortChanged(this, e);
                }
            }

            // A non-null port advances the cursor: Loading Port goes to Discharging Port, and any
            // other column goes to Quantity. A cleared port leaves the cursor where it is.
            if (value != null)
            {
                this.gcGridControl.CurrentColumn =
                    this.gcGridControl.CurrentColumn == this.gcLoadingPort ? this.gcDischargingPort : this.gcQuantity;
            }

            // Posting after the column move commits the edited value, so the grid reads it back in
            // the new state.
            this.tvTableView.PostEditor();

            if (value == null)
            {
                // A cleared port has no sync id, so the highlight is removed through the
                // ViewModel.
                this.ViewModel.FocusedPortSyncId = null;
            }
        }

        /// <summary>
        /// Port 변경 시 Loading/Discharging Port 해당 컬럼이 아닌 경우 이벤트 취소를 한다.
        /// </summary>
        /// <param name="e"></param>
        private void CheckPortChangable(EditValueChangingEventArgs e)
        {
            // A loading port can always be changed, subject to whatever LoadingPortChanging
            // handlers decide through RaisePortChanging.
            if (this.gcGridControl.CurrentColumn == this.gcLoadingPort)
            {
                this.RaisePortChanging(this.LoadingPortChanging, e);
            }
            else if (this.gcGridControl.CurrentColumn == this.gcDischargingPort)
            {
                // A discharging port needs a loading port in the same row or an earlier one. If
                // there is none, the user is warned, the edit is cancelled, and the cursor moves
                // back to Loading Port in the same row.
                if (this.IsExistPrevLoadingPort(this.tvTableView.FocusedRowHandle))
                {
                    this.RaisePortChanging(this.DischargingPortChanging, e);
                }
                else
                {
                    MessageBoxHelper.ShowWarningMessage(this, Jaldevo.Tramper.Resources.Lang.msgBalancingPrevLoadingPortIsEmpty);

                    this.tvTableView.PostEditor();

                    e.Cancel = true;

                    this.gcGridControl.CurrentColumn = this.gcLoadingPort;

                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// 현재 해당 항차의 특정 행보다 인덱스가 낮은 Loading Port 행이 존재하는지 검색한다.
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        private bool IsExistPrevLoadingPort(int index)
        {
            // The index is used as a row handle, and the loop includes that row. For example, an
            // index of 2 checks handles 0, 1 and 2 and stops at the first non-null loading port.
            for (int i = 0; i <= index; i++)
            {
                IPort port = (IPort)this.gcGridControl.GetCellValue(i, this.gcLoadingPort);

                if (port != null)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Port Edit Got Focused
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PortEdit_GotFocus(object sender, RoutedEventArgs e)
        {
            this.ChangeFocusedPortSyncId();
        }

        /// <summary>
        /// PortEdit_LostFocus
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PortEdit_LostFocus(object sender, RoutedEventArgs e)
        {
            // Leaving a port editor always drops the highlight id. Focusing another port editor
            // sets it again through PortEdit_GotFocus.
            if (this.ViewModel == null)
            {
                return;
            }

            this.ViewModel.FocusedPortSyncId = null;
        }

        private void ChangeFocusedPortSyncId()
        {
            // Nothing happens unless the grid itself holds keyboard focus. This keeps focus events
            // raised outside the grid from changing the highlight.
            if (this.ViewModel == null || !this.gcGridControl.IsKeyboardFocusWithin)
            {
                return;
            }

            string syncId = null;

            if (this.gcGridControl.CurrentColumn == this.gcLoadingPort)
            {
                syncId = this.GetFocusedCellSyncIdValue(this.gcLoadingPortSyncId);
            }
            else if (this.gcGridControl.CurrentColumn == this.gcDischargingPort)
            {
                syncId = this.GetFocusedCellSyncIdValue(this.gcDischargingPortSyncId);
            }

            // Any column other than the two port columns gives null, which clears the highlight.
            this.ViewModel.FocusedPortSyncId = syncId;
        }

        /// <summary>
        /// Port Popup이 개방 중인가 확인한다.
        /// </summary>
        /// <returns></returns>
        private bool IsPopupOpened()
        {
            // Only popup editors can be open. Any other editor, or no editor, counts as closed.
            PopupBaseEdit popupEdit = this.tvTableView.ActiveEditor as PopupBaseEdit;

            if (popupEdit != null)
            {
                return popupEdit.IsPopupOpen;
            }

            return false;
        }

        #endregion
        #region 일반 함수
        #region Keydown Method
        /// <summary>
        /// TableView에 Key가 눌렸을 경우 발생하는 Event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TvTableView_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Up and Down are left to an open dropdown. Only when no popup is open does Up on row
            // 0 hand focus outside the grid.
            if (e.Key == System.Windows.Input.Key.Up)
            {
                // 첫 Row에서 위로 이동하는 경우 Grid 밖으로 포커스 이동
                if (this.tvTableView.FocusedRowHandle == 0 && this.IsPopupOpened() == false)
                {
                    this.FocusChanged?.Invoke(this, e);

                    e.Handled = true;
                }

                return;
            }

            if (e.Key == System.Windows.Input.Key.Tab)
            {
                this.ProcessTabKey(e);
                return;
            }
            else if (e.Key == System.Windows.Input.Key.Enter)
            {
                this.ProcessEnterKey(e);
                return;
            }
            else if (e.Key == System.Windows.Input.Key.Down)
            {
                // 마지막 Row에서 아래로 이동하는 경우 Grid 밖으로 포커스 이동
                if (this.tvTableView.FocusedRowHandle == this.gcGridControl.VisibleRowCount - 1 &&
                    this.IsPopupOpened() == false)
                {
                    this.FocusChanged?.Invoke(this, e);

                    e.Handled = true;
                }

                return;
            }
            else if (e.Key == System.Windows.Input.Key.Right)
            {
                this.ProcessRightKey(e);
                return;
            }
            else if (e.Key == System.Windows.Input.Key.Left)
            {
                this.ProcessLeftKey(e);
                return;
            }

            // Delete and Backspace clear a cell only when no editor is open and the column allows
            // editing. Otherwise the key goes to the editor or is ignored.
            if ((e.Key != System.Windows.Input.Key.Delete && e.Key != System.Windows.Input.Key.Back) ||
                this.tvTableView.IsEditorVisible ||
                this.gcGridControl.CurrentColumn.AllowEditing == DefaultBoolean.False)
            {
                return;
            }

            // 편집 중이 아닌 셀에서 Delete/Back 키를 누른 경우 셀 값을 지운다.
            if (this.gcGridControl.CurrentColumn == this.gcLoadingPort ||
                this.gcGridControl.CurrentColumn == this.gcDischargingPort)
            {
                // Port cells are cleared through PortEdit_PortDeleting rather than by writing null
                // directly.
                this.PortEdit_PortDeleting(sender, e);
            }
            else if (this.gcGridControl.CurrentColumn == this.gcAccount)
            {
                // The account is cleared through the ViewModel by visible index, with null as both
                // old and new value, instead of through the cell.
                int cargoIndex = this.gcGridControl.GetRowVisibleIndexByHandle(this.tvTableView.FocusedRowHandle);

                this.ViewModel.HandleChangedAccount(cargoIndex, null, null);
            }
            else
            {
                this.gcGridControl.SetFocusedRowCellValue((GridColumn)this.gcGridControl.CurrentColumn, null);
            }

            e.Handled = true;

            // The row is redrawn so cleared values and their tint or colour changes show at once.
            this.gcGridControl.RefreshRow(this.tvTableView.FocusedRowHandle);
        }

        /// <summary>
        /// Tab 키 누른 경우
        /// </summary>
        /// <param name="e"></param>
        private void ProcessTabKey(KeyEventArgs e)
        {
            // Shift+Tab on row 0 leaves the grid only from the Account column. From any other
            // column of row 0 the key is not handled, and the grid's own tab moves left.
            if (e.KeyboardDevice.Modifiers == ModifierKeys.Shift)
            {
                if (this.tvTableView.FocusedRowHandle == 0)
                {
                    if (this.gcGridControl.CurrentColumn == this.gcAccount)
                    {
                        // 첫 Row에서 Shift Tab을 누른 경우 FocusChanged이벤트를 실행시켜 포커스 이동
                        this.FocusChanged?.Invoke(this, e);

                        e.Handled = true;
                    }
                }
                else
                {
                    // Shift Tab을 누른 경우 이전 칼럼과 Row로 이동
                    this.ProcessLeftKey(e);
                }
            }
            else
            {
                // Tab leaves the grid only from the LinerTerm cell of the last row. From other
                // cells of that row the grid's default tab is used.
                if (this.tvTableView.FocusedRowHandle == this.gcGridControl.VisibleRowCount - 1)
                {
                    // 마지막 Row의 마지막 칼럼에서 Tab을 누른 경우 FocusChanged이벤트를 실행시켜 포커스 이동
                    if (this.gcGridControl.CurrentColumn == this.gcLinerTerm)
                    {
                        this.FocusChanged?.Invoke(this, e);

                        e.Handled = true;
                    }
                }
                else
                {
                    // Tab을 누른 경우 이후 칼럼과 Row로 이동
                    this.ProcessRightKey(e);
                }
            }
        }

        /// <summary>
        /// Enter 키 누른 경우
        /// </summary>
        /// <param name="e"></param>
        private void ProcessEnterKey(KeyEventArgs e)
        {
            BaseEdit editor = this.tvTableView.ActiveEditor;

            // Enter is acted on only while a cell editor is open. Otherwise the grid handles the
            // key itself.
            if (editor == null)
            {
                return;
            }

            // Enter jumps directly from Quantity to Freight and from Freight to AComm, skipping
            // the Quantity Unit and Liner Term Type columns between them.
            if (this.gcGridControl.CurrentColumn == this.gcQuantity)
            {
                this.gcGridControl.CurrentColumn = this.gcFreight;
                e.Handled = true;
                return;
            }
            else if (this.gcGridControl.CurrentColumn == this.gcFreight)
            {
                this.gcGridControl.CurrentColumn = this.gcAComm;

                e.Handled = true;

                return;
            }
            else if (this.gcGridControl.CurrentColumn == this.gcLinerTerm)
            {
                // On LinerTerm, Enter wraps to the Account column of the next row.
                if (this.tvTableView.FocusedRowHandle != this.gcGridControl.VisibleRowCount - 1)
                {
                    this.tvTableView.FocusedRowHandle = this.tvTableView.FocusedRowHandle + 1;
                    this.gcGridControl.CurrentColumn = this.gcAccount;
                }
                else
                {
                    // On the last row, when 43 or more rows are already visible, focus leaves the
                    // grid. Otherwise a row is appended through the AppendClick handlers and the
                    // cursor goes to Account.
                    if (this.gcGridControl.VisibleRowCount >= 43)
                    {
                        this.FocusChanged?.Invoke(this, e);
                    }
                    else
                    {
                        this.RaiseGridButtonEventAndKeepFocus(this.AppendClick, e);
                        this.gcGridControl.CurrentColumn = this.gcAccount;
                    }
                }

                e.Handled = true;
            }
        }

        /// <summary>
        /// Left 키 누른 경우
        /// </summary>
        /// <param name="e"></param>
        private void ProcessLeftKey(KeyEventArgs e)
        {
            // Left from Account wraps to LinerTerm of the previous row. On row 0 nothing happens
            // and the key is not marked handled.
            if (this.gcGridControl.CurrentColumn == this.gcAccount)
            {
                int currentRowHandle = this.tvTableView.FocusedRowHandle;

                if (currentRowHandle <= 0)
                {
                    return;
                }

                this.tvTableView.FocusedRowHandle = this.tvTableView.FocusedRowHandle - 1;

                this.gcGridControl.CurrentColumn = this.gcLinerTerm;
            }
            else if (this.gcGridControl.CurrentColumn == this.gcQuantityUnit)
            {
                // From the unit and liner-term-type dropdowns, Left jumps to fixed columns. Any
                // other column is left to the grid's default Left handling.
                this.gcGridControl.CurrentColumn = this.gcQuantity;
            }
            else if (this.gcGridControl.CurrentColumn == this.gcLinerTermType)
            {
                this.gcGridControl.CurrentColumn = this.gcFreight;
            }
            else
            {
                return;
            }

            e.Handled = true;
        }

        /// <summary>
        /// Right 키 누른 경우
        /// </summary>
        /// <param name="e"></param>
        private void ProcessRightKey(KeyEventArgs e)
        {
            // Mirrors ProcessLeftKey: LinerTerm wraps to the next row's Account, except on the
            // last row, where the key is left unhandled.
            if (this.gcGridControl.CurrentColumn == this.gcLinerTerm)
            {
                int currentRowHandle = this.tvTableView.FocusedRowHandle;

                if (currentRowHandle >= this.gcGridControl.VisibleRowCount - 1)
                {
                    return;
                }

                this.tvTableView.FocusedRowHandle = this.tvTableView.FocusedRowHandle + 1;

                this.gcGridControl.CurrentColumn = this.gcAccount;
            }
            else if (this.gcGridControl.CurrentColumn == this.gcQuantityUnit)
            {
                // Right from Quantity Unit goes to Freight and from Liner Term Type to Total
                // Freight. These are the same targets the two PopupClosed handlers use.
                this.gcGridControl.CurrentColumn = this.gcFreight;
            }
            else if (this.gcGridControl.CurrentColumn == this.gcLinerTermType)
            {
                this.gcGridControl.CurrentColumn = this.gcTotalFreight;
            }
            else
            {
                return;
            }

            e.Handled = true;
        }

        private void GcGridControl_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // Any cell holding an IPort is shown using the port's ToString(), whatever its column.
            IPort port = e.Value as IPort;

            if (port != null)
            {
                e.DisplayText = port.ToString();
            }
        }

        private void GcGridControl_ItemsSourceChanged(object sender, ItemsSourceChangedEventArgs e)
        {
            // The ViewModel id is refreshed first, then this control's property is recomputed from
            // the new rows.
            this.ChangeFocusedPortSyncId();

            INotifyCollectionChanged oldValue = e.OldItemsSource as INotifyCollectionChanged;

            this.FocusedPortSyncId = this.GetFocusedPortSyncId();

            // The handler moves from the old collection to the new one, so adding or removing rows
            // keeps the highlight id current.
            if (oldValue != null)
            {
                oldValue.CollectionChanged -= CollectionChanged;
            }

            INotifyCollectionChanged newValue = e.NewItemsSource as INotifyCollectionChanged;

            if (newValue != null)
            {
                newValue.CollectionChanged += CollectionChanged;
            }

            void CollectionChanged(object s, NotifyCollectionChangedEventArgs l)
            {
                this.FocusedPortSyncId = this.GetFocusedPortSyncId();
            }
        }
        #endregion
        #region Port Border 관련 함수
        /// <summary>
        /// 행이 Refresh될 때, 포커싱 된 Port가 표시되는 Border를 화면에 표시한다.
        /// </summary>
        /// <param name="focusedPortSyncId"></param>
        private void DrawFocusedSyncPortBorder(string focusedPortSyncId)
        {
            // The border is hidden first, so it stays hidden if the id matches no visible row.
            this.bdSyncPort.Visibility = Visibility.Hidden;

            if (string.IsNullOrEmpty(focusedPortSyncId))
            {
                return;
            }

            // The loading-port sync column is searched before the discharging-port one, so a
            // loading-port match wins.
            int loadingPortSyncIndex = GridHelper.FindRowIndexByValue(
                this.gcGridControl, this.gcLoadingPortSyncId, focusedPortSyncId);

            if (0 <= loadingPortSyncIndex && loadingPortSyncIndex < this.gcGridControl.VisibleRowCount)
            {
                // The border's left edge is the sum of the widths of the Index, Account and Cargo
                // columns, minus 1. For widths 40, 120 and 150 that gives 309.
                double portLeft = this.gcIndex.ActualWidth + this.gcAccount.ActualWidth + this.gcCargo.ActualWidth - 1;
                // The +1 skips one row slot above the data rows. With rowHeight 30 and a match at
                // index 2, the top is 3*30+1 = 91 and the height is 32.
                double portTop = (loadingPortSyncIndex + 1) * rowHeight + 1;

                this.PositionItem(portLeft, portTop, this.gcLoadingPort.ActualWidth + 2, rowHeight + 2);
                return;
            }

            /* LoadingPortSyncId index가 idx 범위 안에 없다면 Discharging Port 상대 좌표를 구하여 표시에 시도 */

            int dischargingPortSyncIndex = GridHelper.FindRowIndexByValue(
                this.gcGridControl, this.gcDischargingPortSyncId, focusedPortSyncId);

            if (0 <= dischargingPortSyncIndex && dischargingPortSyncIndex < this.gcGridControl.VisibleRowCount)
            {
                // The discharging-port border starts one Loading Port column width further right
                // than the loading-port border.
                double portLeft = this.gcIndex.ActualWidth + this.gcAccount.ActualWidth + this.gcCargo.ActualWidth + this.gcLoadingPort.ActualWidth - 1;
                double portTop = (dischargingPortSyncIndex + 1) * rowHeight + 1;

                this.PositionItem(portLeft, portTop, this.gcDischargingPort.ActualWidth + 2, rowHeight + 2);
            }
        }
        #endregion
        #region Combobox 공유 함수
        private void ComboBoxEdit_EditorActivated(object sender, RoutedEventArgs e)
        {
            ComboBoxEdit editor = sender as ComboBoxEdit;

            if (editor != null)
            {
                // The dropdown opens as soon as the editor activates, so the list appears without
                // a second click.
                editor.ShowPopup();
            }
        }
        #endregion
        #region Liner Term Button Click
        private void GsLinerTerm_Click(object sender, RoutedEventArgs e)
        {
            // Routed through RaiseEditButtonEventAndKeepFocus, so the editor is closed before the
            // LinerTermButtonClick handlers run and the column is restored afterwards.
            this.RaiseEditButtonEventAndKeepFocus(this.LinerTermButtonClick, e);
        }
        #endregion        
        #region Liner Term Type Popup Closed
        private void LinerTermType_PopupClosed(object sender, ClosePopupEventArgs e)
        {
            // After a liner term type is picked, the cursor moves on to Total Freight. This runs
            // only when that column is still current.
            if (this.gcGridControl.CurrentColumn == this.gcLinerTermType)
            {
                this.gcGridControl.CurrentColumn = this.gcTotalFreight;
            }
        }

        #endregion
        #region Quantity Type Popup Closed Method
        private void QuantityUnit_PopupClosed(object sender, ClosePopupEventArgs e)
        {
            // After a quantity unit is picked, the cursor moves on to Freight. This matches the
            // Right-key rule for the same column.
            if (this.gcGridControl.CurrentColumn == this.gcQuantityUnit)
            {
                this.gcGridControl.CurrentColumn = this.gcFreight;
            }
        }
        #endregion
        #region 그리드 및 버튼 이벤트
        /// <summary>
        /// Row에 Focus되어 있는 상태 유지한 상태로 Event 발생
        /// </summary>
        private void RaiseEditButtonEventAndKeepFocus(EventHandler handler, EventArgs e)
        {
            // The column is captured before closing the editor and restored after the handlers
            // run, in case they moved the cursor.
            GridColumn focusedColumn = (GridColumn)this.gcGridControl.CurrentColumn;

            this.tvTableView.CloseEditor();

            if (handler != null)
            {
                // Handlers get EventArgs.Empty, not the click's routed arguments.
                handler(this, EventArgs.Empty);
            }

            this.gcGridControl.CurrentColumn = focusedColumn;
            this.gcGridControl.RefreshData();
        }

        private void BtnRemove_CustomQuestion(object sender, CustomQuestionEventArgs e)
        {
            // The focused row is cast without a null check, so a row must be focused when this
            // runs. Owner gets the localized text only for cargo that is not an active operation.
            VoyageCargoItem item = (VoyageCargoItem)this.gcGridControl.GetFocusedRow();

            e.Owner = item.IsActiveCargoOpe ? null : LanguageControl.GetLang("msgBalancingUnusableCargo");
            e.UseQuestion = true;
        }

        /// <summary>
        /// Clear 버튼 Click Event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnClear_Click(object sender, RoutedEventArgs e)
        {
            this.RaiseGridButtonEventAndKeepFocus(this.ClearClick, e);
        }

        /// <summary>
        /// Append 버튼 Click Event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnAppend_Click(object sender, RoutedEventArgs e)
        {
            this.RaiseGridButtonEventAndKeepFocus(this.AppendClick, e);
        }

        /// <summary>
        /// Insert 버튼 Click Event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnInsert_Click(object sender, RoutedEventArgs e)
        {
            this.RaiseGridButtonEventAndKeepFocus(this.InsertClick, e);
        }

        /// <summary>
        /// Remove 버튼 Click Event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnRemove_Click(object sender, RoutedEventArgs e)
        {
            this.RaiseGridButtonEventAndKeepFocus(this.RemoveClick, e);
        }
        /// <summary>
        /// 행 위로 이동 버튼 Click Event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnMoveUp_Click(object sender, RoutedEventArgs e)
        {
            // Target handle is one above the focused row. MoveToRow does the move. Move down and
            // drag-drop use the same path.
            this.MoveToRow(this.tvTableView.FocusedRowHandle - 1);
        }

        /// <summary>
        /// 행 아래로 이동 버튼 Click Event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnMoveDown_Click(object sender, RoutedEventArgs e)
        {
            this.MoveToRow(this.tvTableView.FocusedRowHandle + 1);
        }
        #region Grid Event 함수
        /// <summary>
        /// TableView를 편집 후 포커스 유지 후 이벤트 발생
        /// </summary>
        /// <param name="handler"></param>
        /// <param name="e"></param>
        /// <param name="postEventAction"></param>
        private void RaiseGridButtonEventAndKeepFocus(EventHandler handler, EventArgs e, Action<VoyageCargoItem> postEventAction = null)
        {
            try
            {
                // The focused item is captured before the handler runs, because handlers such as
                // Append, Insert or Remove may change the rows. postEventAction receives this
                // item.
                VoyageCargoItem focusedItem = (VoyageCargoItem)this.gcGridControl.GetFocusedRow();

                if (handler != null)
                {
                    handler(this, e);
                }

                if (postEventAction == null)
                {
                    return;
                }

                postEventAction(focusedItem);
            }
            finally
            {
                this.gcGridControl.RefreshData();
                this.gcGridControl.Focus();
            }
        }

        /// <summary>
        /// Grid View에서 드래그 중 표시할 내용을 지정한다.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GridDragDropManager_CustomDraggingInfo(object sender, CustomDraggingInfoEventArgs e)
        {
            VoyageCargoItem item = e.Item as VoyageCargoItem;

            if (item != null)
            {
                // Each part becomes null when its value is missing, so the drag preview shows only
                // the account and ports that exist.
                string accountLabel = string.IsNullOrEmpty(item.AccountName) ? null : string.Format(Estimates.Data.SoeLanguage.labelAccount,
                    item.AccountName);
                string portLabel = item.LoadingPort == null ? null : string.Format(Estimates.Data.SoeLanguage.labelLoadingPort,
                    item.LoadingPort.ToString());
                string dischargingPortText = item.DischargingPort == null ? null : string.Format(Estimates.Data.SoeLanguage.labelDischargingPort,
                    item.DischargingPort.ToString());

                e.DraggingInfo = ContentHelper.Combine(accountLabel, portLabel, dischargingPortText);
                e.Handled = true;
            }
        }

        /// <summary>
        /// Grid View에서 드랍 이벤트가 일어났을 때 처리
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GridDragDropManager_Drop(object sender, GridDropEventArgs e)
        {
            // The row is moved to the drop target through MoveToRow, and the grid's default drop
            // handling is suppressed.
            this.MoveToRow(e.TargetRowHandle);

            e.Handled = true;
        }

        /// <summary>
        /// 대상 Focus가 이동할 때 이벤트 발생
        /// </summary>
        /// <param name="newRowHandle"></param>
        private void RaiseFocusedRowMove(int newRowHandle)
        {
            // Row handles are converted to visible indexes, so FocusedRowMove reports positions as
            // shown. It fires only when the index changes and someone has subscribed.
            int fromIndex = this.gcGridControl.GetRowVisibleIndexByHandle(this.tvTableView.FocusedRowHandle);
            int toIndex = this.gcGridControl.GetRowVisibleIndexByHandle(newRowHandle);

            if (fromIndex == toIndex)
            {
                return;
            }

            if (this.FocusedRowMove == null)
            {
                return;
            }

            this.FocusedRowMove(this, new FocusedRowMoveEventArgs(fromIndex, toIndex));
        }
        #endregion
        /// <summary>
        /// 실적 Cargo 적재가능량 버튼클릭 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnLoadableQuantity_Click(object sender, RoutedEventArgs e)
        {
            if (this.LoadableQuantityClick != null)
            {
                this.LoadableQuantityClick(this, e);
            }
        }

        /// <summary>
        /// "Freight Simulator" 버튼클릭 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnFreightSimulator_Click(object sender, RoutedEventArgs e)
        {
            if (this.FreightSimulatorClick != null)
            {
                this.FreightSimulatorClick(this, e);
            }
        }
        #endregion
        #region Account, Cargo 두개의 Control 변경 이벤트 정의
        #region Account 변경 이벤트 정의
        /// <summary>
        /// Account가 변경되었을 때 재계산 한다.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="param"></param>
        private void AccountEdit_AccountChanged(object sender, ItemEventArgs param)
        {
            AccountEdit editor = sender as AccountEdit;

            if (editor != null)
            {
                // The row comes from the editor's own cell data, not from the focused row. A
                // change from an editor outside the focused row still updates the right cargo.
                EditGridCellData data = editor.GetCellData() as EditGridCellData;
                if (data != null)
                {
                    int cargoIndex = this.gcGridControl.GetRowVisibleIndexByHandle(data.RowData.RowHandle.Value);

                    this.ViewModel.HandleChangedAccount(cargoIndex, param.OldValue, param.NewValue);
                }
            }
        }
        private void AccountEdit_ApplyDuplicatedAccountsId(object sender, ItemRenamedEventArgs e)
        {
            this.ViewModel.UpdateDuplicatedAccountsId(e.Code, e.NewCode, e.Account_Id);
        }
        private bool AccountEdit_IsExistDuplicatedAccountNames(string accountName)
        {
            // Casts DataContext directly, so this fails if no VoyageVM is set.
            return ((VoyageVM)this.DataContext).FindDuplicatedAccountsNames(accountName);
        }

        /// <summary>
        /// Port 강조 Border의 표시 여부를 설정한다.
        /// </summary>
        /// <param name="isShow"></param>
        public void ShowPortHighlight(bool isShow)
        {
            // When hidden, the border is collapsed and its height set to 0. When shown, it spans
            // the view height minus one row slot, plus 1.
            this.bdPort.Visibility = (!isShow ? Visibility.Collapsed : Visibility.Visible);
            this.bdPort.Height = !isShow ? 0 : this.tvTableView.ActualHeight - this.rowHeight + 1;
        }
        #endregion
        #region Cargo 변경 이벤트 정의
        private void CargoEdit_CargoChanged(object sender, FolderItemEventArgs e)
        {
            // The cargo change is forwarded only when the editor's cell data is found.
            // RecalcLoadDurationUnitTime runs in either case.
            if ((sender as Controls.Cargo.CargoEdit)?.GetCellData() is EditGridCellData data)
                this.ViewModel.HandleChangedCargo(this.gcGridControl.GetRowVisibleIndexByHandle(data.RowData.RowHandle.Value), e.Name, e.Id);
            this.ViewModel.RecalcLoadDurationUnitTime();
        }
        private void CargoEdit_ApplyDuplicatedCargoesId(object sender, ItemRenamedEventArgs e)
        {
            this.ViewModel.UpdateDuplicatedCargoesId(e.Code, e.Account_Id, e.NewCode);
        }
        private bool CargoEdit_IsExistDuplicatedCargoNames(string cargoName)
        {
            return ((VoyageVM)this.DataContext).FindDuplicatedCargoNames(cargoName);
        }
        #endregion
        #endregion
        private void TvTableView_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            // Dividing by the visible row count plus one matches the (index + 1) offset used when
            // placing the border. For example, a height of 300 with 9 rows gives 30.
            this.rowHeight = this.tvTableView.ActualHeight / (this.gcGridControl.VisibleRowCount + 1);
        }

        /// <summary>
        /// An edited cargo value (quantity, freight, commission ...) tells the workbook that the
        /// sheet changed, which works the sheet's result out again.
        /// </summary>
        private void TvTableView_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // The load-duration recalculation runs before ValueChanged, so handlers see updated
            // values. The grid's own event arguments are forwarded.
            this.ViewModel?.RecalcLoadDurationUnitTime();
            ValueChanged?.Invoke(this, e);
        }
        #endregion
        #endregion
    }
}
