/*
 * Code-behind for a WPF dialog that edits one off-hire entry of a hire statement: the start port
 * or sea position, the sailing type, the end sea position, the cause text, the termination times,
 * the hire rate, and three DevExpress grids of hire, bunker and other-cost rows. The window's
 * DataContext is a HireSoaOffHireVM, set up in the constructor, and the handlers forward user
 * edits to it for recalculation, time checks, port changes and row insertion or removal. Required
 * fields are checked only when OK is clicked, and the caller reads the edited object through Data
 * after DialogResult becomes true. Grid handlers turn row handles into list indexes before calling
 * the view model, so view-model rows are addressed by source-list position, not by on-screen
 * order. Key handlers build a fixed Enter/Tab navigation chain across fields and grids, and
 * cell-appearance handlers paint computed cells with the shared CalculatedBrush.
 */
#pragma warning disable 1591

namespace Jaldevo.Tramper.Windows.Balancing
{
    using DevExpress.Xpf.Editors;
    using DevExpress.Xpf.Grid;
    using Jaldevo.App.Controls;
    using Jaldevo.App.Data;
    using Jaldevo.App.Windows;
    using Jaldevo.Model;
    using Jaldevo.Tramper.Controls;
    using Jaldevo.Tramper.Controls.Account;
    using Jaldevo.Tramper.Controls.Contract;
    using Jaldevo.Tramper.Dialogs.Contract;
    using Jaldevo.Tramper.ViewModel.Balancing.HireSoa;
    using Jaldevo.Types;
    using System;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Data;
    using System.Windows.Input;
    using System.Windows.Media;
    using Jaldevo.Tramper.Types;
    using Jaldevo.Tramper.Types.Balancing.HireSoa;
    using Jaldevo.Tramper.Controls.TcOut;

    public partial class HireSoaOffHireWindow : BaseWindow
    {
        /// <summary>
        /// Looked up once per window from application resources; FindResource throws if the key is
        /// missing, so the resource must exist before any window is built.
        /// </summary>
        readonly Brush calculatedBrush = (Brush)Application.Current.FindResource("CalculatedBrush");

        /// <summary>ViewModelを取得する。</summary>
        HireSoaOffHireVM ViewModel
        {
            // Relies on the DataContext already being a HireSoaOffHireVM once InitializeComponent
            // has run; every handler goes through this cast.
            get { return (HireSoaOffHireVM)this.DataContext; }
        }

        /// <summary>
        /// Exposes the view model's editor object, the same instance the OK checks inspect, for the
        /// caller to read after the dialog closes.
        /// </summary>
        public Jaldevo.Tramper.Types.Balancing.HireSoa.HireSoaOffHire Data
        {
            get { return this.ViewModel.OffHireEditor; }
        }

        /// <summary>コンストラクタ。</summary>
        public HireSoaOffHireWindow(WindowPosition windowPosition,
                                    Jaldevo.Tramper.Types.Balancing.HireSoa.HireSoaData hireSoaData,
                                    Jaldevo.Tramper.Types.Balancing.HireSoa.HireSoaItem hireSoaItem,
                                    Jaldevo.Tramper.Types.Balancing.HireSoa.HireSoaOffHire data,
                                    bool isReadOnly)
        {
            // Must run first so that the DataContext and the named controls used below exist.
            this.InitializeComponent();
            // The flag is inverted here, so the view model receives "editable" rather than
            // "read-only".
            this.ViewModel.Initialize(hireSoaData, hireSoaItem, data, !isReadOnly);
            this.SetWindowPosition(windowPosition);
        }

        /// <summary>画面表示完了後に発生するイベントを処理する。</summary>
        private void WHireSoaOffHire_Loaded(object sender, RoutedEventArgs e)
        {
            // Puts the caret in the start port editor, the first field that the OK check requires.
            this.peStartPort.Focus();
            return;
        }

        /// <summary>ダイアログ表示が開始されるときに発生するイベントを処理する。</summary>
        private void WHireSoaOffHire_Shown(object sender, EventArgs e)
        {
            this.ResizeWindow();
        }

        /// <summary>画面のサイズを再調整する。</summary>
        private void ResizeWindow()
        {
            // Deferred to Loaded priority so content has been measured: width is fitted to
            // content, then the height grows by the hidden scroll extent (Height 600 with
            // ScrollableHeight 120 becomes 720), then sizing returns to Manual so later content
            // changes do not resize the window.
            this.Dispatcher.BeginInvoke(new Action(() =>
            {
                base.SizeToContent = SizeToContent.Width;
                // 最小の高さに調整し、スクロールの表示分を考慮して画面の高さに加算して適用する
                this.Height += this.svMain.ScrollableHeight;
                base.SizeToContent = SizeToContent.Manual;
            }),
            System.Windows.Threading.DispatcherPriority.Loaded);
        }

        /// <summary>キーボードのキーが押されたときに発生するイベントを処理する。</summary>
        private void WHireSoaOffHire_KeyDown(object sender, KeyEventArgs e)
        {
            // Closes without setting DialogResult to true, so Escape never accepts the edits.
            if (e.Key == Key.Escape)
            {
                this.Close();
            }
        }

        /// <summary>データソースが更新されるときに発生するイベントを処理する。</summary>
        private void WHireSoaOffHire_SourceUpdated(object sender, DataTransferEventArgs e)
        {
            // SourceUpdated bubbles from every binding in the window that notifies on source
            // update; only the hire rate editor triggers the hire-rate recalculation, and any
            // other source update triggers the commission recalculation.
            if (e.OriginalSource == this.seRate)
            {
                this.ViewModel.OnHireRateChanged();
                return;
            }
            this.ViewModel.OnCommissionRateChanged();
            return;
        }

        /// <summary>OKボタンクリック時のイベントを処理する。</summary>
        private void BtnOk_Click(object sender, RoutedEventArgs e)
        {
            // Checks run in a fixed order and stop at the first missing field, which gets a
            // warning and the focus; both the start port and start sea editors write into
            // StartPortOffHire through ChangePort.
            IPort port = this.ViewModel.OffHireEditor.StartPortOffHire.Port;
            if (port == null)
            {
                this.ShowWarning(Lang.MemberInputRequiredMessage);
                peStartPort.Focus();
                return;
            }

            // For the Port sailing type any previously entered end sea position is dropped before
            // accepting; for any other type it is required.
            if (this.ViewModel.OffHireEditor.OffHireSailingType == OffHireSailingType.Port)
            {
                // 「日±代を取って出港」洋上中断はない
                this.ViewModel.OffHireEditor.EndSeaOffHire = null;
            }
            else if (this.ViewModel.OffHireEditor.EndSeaOffHire == null)
            {
                this.ShowWarning(Lang.MemberInputRequiredMessage);
                peEndSea.Focus();
                return;
            }

            // The cause is passed through ReduceHalfWidthSpaces only for this check, and a null
            // cause counts as empty; the DueTo value itself is left as typed.
            string controlText = this.ViewModel.OffHireEditor.DueTo;
            string substituted = controlText == null ? null : TextConverter.ReduceHalfWidthSpaces(controlText);
            if (string.IsNullOrEmpty(substituted))
            {
                this.ShowWarning(Lang.MemberInputRequiredMessage);
                this.DueToEdit.Focus();
                return;
            }
            if (this.ViewModel.OffHireEditor.StartTerminationTime == null)
            {
                this.ShowWarning(Lang.MemberInputRequiredMessage);
                this.deStartTime.Focus();
                return;
            }
            if (this.ViewModel.OffHireEditor.EndTerminationTime == null)
            {
                this.ShowWarning(Lang.MemberInputRequiredMessage);
                this.deEndTime.Focus();
                return;
            }
            // HireRate is nullable, so an unset rate is caught here rather than treated as zero.
            if (this.ViewModel.OffHireEditor.HireRate == null)
            {
                this.ShowWarning(Lang.MemberInputRequiredMessage);
                this.seRate.Focus();
                return;
            }

            // Reached only when every check passed; setting DialogResult on a modal window closes
            // it.
            base.DialogResult = true;
        }

        /// <summary>キャンセルボタンクリック時のイベントを処理する。</summary>
        private void BtnCancel_Click(object sender, RoutedEventArgs e)
        {
            base.DialogResult = false;
        }

        /// <summary>パネルKeyDownのイベントを処理する。</summary>
        private void PMain_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves to the next control in tab order; marking it handled keeps other
            // handlers from acting on the same Enter.
            if (e.Key == Key.Enter)
            {
                // Enterキーで次の項目にフォーカスを移動する。
                this.MoveFocusNext();
                e.Handled = true;
            }
        }

        /// <summary>ポップアップ閉時のイベントを処理する。</summary>
        private void PopupEdit_PopupClosed(object sender, ClosePopupEventArgs e)
        {
            // When the popup editor sits in a grid cell the grid regains focus; a popup outside
            // any grid moves focus to the next control instead.
            DataViewBase view = GetComponentView(sender);
            if (view != null)
            {
                // グリッドならフォーカスを移動。
                GridControlHelper.ResetGridFocus(view);
                return;
            }

            // セルでないならフォーカスを移動
            this.MoveFocusNext();
        }

        /// <summary>ポップアップでEnterキー押下時のイベントを処理する。</summary>
        private void PopupEdit_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter opens the popup only while the keyboard focus is inside that editor, and is
            // then consumed.
            if (e.Key == Key.Enter)
            {
                PopupBaseEdit popupBaseEdit = sender as PopupBaseEdit;
                // キーボードフォーカスがエディタ内にあるか判定
                if (popupBaseEdit != null && popupBaseEdit.IsKeyboardFocusWithin)
                {
                    // Enterキー押下でポップアップを開く。
                    popupBaseEdit.ShowPopup();
                    e.Handled = true;
                }
            }
        }

        /// <summary>Enterキーを押下したコントロールにフォーカスを進める</summary>
        private void MoveFocusNext(UIElement focused = null)
        {
            // Uses the given element, or else the element that currently has keyboard focus; with
            // neither, nothing happens.
            var control = focused;
            if (control == null)
            {
                control = Keyboard.FocusedElement as UIElement;
            }
            if (control == null)
            {
                return;
            }
            control.MoveFocus(new TraversalRequest(FocusNavigationDirection.Next));
        }

        /// <summary>出港形態ラジオボタンのCheckbox変更イベントを処理する。</summary>
        private void SailingTypeRodioButton_IsCheckedChanged(object sender, RoutedEventArgs e)
        {
            // Only a radio button holding keyboard focus counts, so IsChecked changes made by
            // bindings or code while focus is elsewhere do not call ChangeSailingType; radio
            // buttons other than the two named ones are ignored.
            RadioButton rb = sender as RadioButton;
            if (rb == null || !rb.IsKeyboardFocusWithin)
            {
                return;
            }
            if (rb == this.rbPort)
            {
                this.ViewModel.ChangeSailingType(OffHireSailingType.Port);
                return;
            }

            if (rb == this.SeaRadioButton)
            {
                this.ViewModel.ChangeSailingType(OffHireSailingType.Sea);
                return;
            }
        }

        /// <summary>出港地、洋上（開始）のイベントを処理する。</summary>
        private void PortEdit_PortChanged(object sender, EditValueChangedEventArgs e)
        {
            // Same focus guard as the radio buttons; a new value that is not an IPort reaches
            // ChangePort as null and clears the port.
            PortEdit edit = sender as PortEdit;
            if (edit != null && edit.IsKeyboardFocusWithin)
            {
                this.ChangePort(edit, e.NewValue as IPort);
            }
        }

        /// <summary>出港地、着港地削除時のイベントを処理する。</summary>
        private void PortEdit_PortDeleting(object sender, EventArgs e)
        {
            // Deletion clears the port whether or not the editor has focus.
            PortEdit edit = sender as PortEdit;
            if (edit != null)
            {
                this.ChangePort(edit, null);
            }
        }

        /// <summary>港選択時のイベントを処理する。</summary>
        private void PortEditButton_PortSelected(object sender, EditValueChangedEventArgs e)
        {
            PortEditButton editButton = sender as PortEditButton;
            if (editButton == null)
            {
                return;
            }

            // The button must be the direct parent-linked child of a PortEdit; otherwise the
            // selection is ignored.
            PortEdit portEdit = editButton.Parent as PortEdit;
            if (portEdit != null)
            {
                this.ChangePort(portEdit, e.NewValue as IPort);
            }
        }

        /// <summary>港の変更を行う。</summary>
        private void ChangePort(PortEdit editor, IPort port)
        {
            // Grid editing is suspended around the view-model update and resumed in finally, so it
            // is resumed even if the update throws.
            editor.StopGridEdit();
            try
            {
                // The start port and start sea editors both feed the start off-hire entry; the end
                // sea editor feeds the end entry, and any other editor only gets the focus
                // handling below.
                if (editor == this.peStartPort || editor == this.peStartSea)
                {
                    this.ViewModel.ChangeStartPortOffHirePort(port);
                }
                else if (editor == this.peEndSea)
                {
                    this.ViewModel.ChangeEndSeaOffHirePort(port);
                }

                // カスタム港で無いならフォーカスを移動する。
                // 港を普通に入力すると入力欄の次にフォーカスを移動したくなるため
                if (port != null && !(port is CustomPort))
                {
                    // A custom port keeps the focus so the user can go on typing in it; a cleared
                    // port also leaves focus where it is.
                    MoveFocusNext(editor);
                }
            }
            finally
            {
                editor.ResumeGridEdit();
            }
        }

        /// <summary>港情報変更時のイベントを処理する。</summary>
        private void PortEdit_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            PortEdit edit = sender as PortEdit;
            if (edit != null)
            {
                // Pushes the editor's value into the bound source at once instead of waiting for
                // the binding's own update trigger.
                edit.GetBindingExpression(BaseEdit.EditValueProperty).UpdateSource();
            }
        }

        /// <summary>開始時刻変更時のイベントを処理する。</summary>
        private void DeStartTime_DateTimeChange(object sender, DateTimeChangeEventArgs e)
        {
            // Only typed changes are checked; after the check NewValue is replaced with the time
            // the editor object holds, so the control shows the value the view model kept, which
            // stays the old time if the check did not store the new one.
            if (this.deStartTime.IsKeyboardFocusWithin)
            {
                Result result = this.ViewModel.ErrorCheckStartTime(e.NewValue);
                if (!result.Success)
                {
                    this.ShowMessage(this, result);
                }

                e.NewValue = this.ViewModel.OffHireEditor.StartTerminationTime;
            }
        }

        /// <summary>終了時刻変更時のイベントを処理する。</summary>
        private void DeEndTime_DateTimeChange(object sender, DateTimeChangeEventArgs e)
        {
            // Same pattern as the start time: check, report any failure, then show the value the
            // editor object holds.
            if (this.deEndTime.IsKeyboardFocusWithin)
            {
                Result result = this.ViewModel.ErrorCheckEndTime(e.NewValue);
                if (!result.Success)
                {
                    this.ShowMessage(this, result);
                }

                e.NewValue = this.ViewModel.OffHireEditor.EndTerminationTime;
            }
        }

        /// <summary>addComm%入力欄のKeyDownイベントを処理する。</summary>
        private void SeHireAddCommRate_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter and Tab are handed to FocusOnNextElement together with this field's two
            // neighbours in the custom navigation chain.
            if (e.Key == Key.Enter || e.Key == Key.Tab)
            {
                this.seHireAddCommRate.FocusOnNextElement(e, this.seUnitHire, this.CevEdit);
            }
        }

        /// <summary>hire gridにフォーカスが遷移した際のEventを処理する。</summary>
        private void GcHire_CurrentColumnChanged(object sender, CurrentColumnChangedEventArgs e)
        {
            // The end-time column's read-only flag belongs to the whole column, so it is
            // recomputed for the focused row whenever the column, item or row focus changes.
            this.ChangeHireColumnStatus(this.tvHire.FocusedRowHandle);
        }

        /// <summary>HireSoaHireItemのgridにフォーカスが遷移した際のEventを処理する。</summary>
        private void GcHire_CurrentItemChanged(object sender, CurrentItemChangedEventArgs e)
        {
            this.ChangeHireColumnStatus(this.tvHire.FocusedRowHandle);
        }

        /// <summary>グリッドのセル値を削除するキー操作か判定する。</summary>
        private bool IsDeleteCondition(KeyEventArgs e, DataViewBase view)
        {
            // Delete or Backspace counts as clearing a cell only when the cell is not being edited
            // and the view model allows editing; while editing, the keys act on the editor text as
            // usual.
            if (e.Key == Key.Delete || e.Key == Key.Back)
            {
                if (!view.IsEditing)
                {
                    return this.ViewModel.IsEditable;
                }
            }

            return false;
        }

        /// <summary>日付変更時のイベントを処理する。</summary>
        private void DeHireEndTime_DateTimeChange(object sender, DateTimeChangeEventArgs e)
        {
            // Only date editors inside a grid cell are handled; the focused row handle is
            // converted to a list index, which then addresses HireSoaHire directly.
            DataViewBase view = this.GetComponentView(sender);
            if (view == null)
            {
                return;
            }

            int rowHandle = view.FocusedRowHandle;
            int index = this.gcHire.GetListIndexByRowHandle(rowHandle);

            Result result = this.ViewModel.ErrorCheckDateTime(index, e.NewValue);
            if (!result.Success)
            {
                this.ShowMessage(this, result);
            }

            // As with the start and end times, the cell shows whatever end time the row holds
            // after the check, so a rejected date reverts.
            e.NewValue = this.ViewModel.OffHireEditor.HireSoa.HireSoaHire[index].EndTime;
        }

        /// <summary> CustomTableView / Hire/Bunker/Others / Cellの編集終了時に発火するイベントを処理する。</summary>
        private void TvHire_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            GridColumn column = e.Column;
            // Only the unit hire and address commission columns trigger a commission
            // recalculation; other hire columns do not.
            if (e.Column == this.gcHireUnitHire || e.Column == this.gcHireAddressCommissionRate)
            {
                this.ViewModel.OnCommissionRateChanged();
            }
        }

        /// <summary>Hireグリッドのフォーカスが移動した時のイベント。</summary>
        private void TvHire_FocusedRowHandleChanged(object sender, FocusedRowHandleChangedEventArgs e)
        {
            // When the event carries no row data the view's current focused row is used instead.
            this.ChangeHireColumnStatus(e.RowData?.RowHandle.Value ?? this.tvHire.FocusedRowHandle);
        }

        /// <summary>賃貸料Gridのカラムを更新する。</summary>
        private void ChangeHireColumnStatus(int rowHandle)
        {
            var edit = this.gcHireEndTime;

            HireSoaHireItem item = this.gcHire.GetRow(rowHandle) as HireSoaHireItem;

            // The end-time column is read-only on every row except the last; with no row under the
            // handle it stays editable. With three rows, focusing row 0 or 1 locks it and row 2
            // unlocks it.
            edit.ReadOnly = item != null && item != this.ViewModel.OffHireEditor.HireSoa.HireSoaHire.LastOrDefault();
        }

        // OffHire賃貸料のTvHire_PreviewKeyDownイベント
        private void TvHire_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // A delete key clears the focused cell of the current column, refreshes the row so the
            // display updates, and is consumed, which also skips the navigation below.
            if (this.IsDeleteCondition(e, this.tvHire))
            {
                this.gcHire.SetFocusedRowCellValue((GridColumn)this.gcHire.CurrentColumn, null);
                this.gcHire.RefreshRow(this.tvHire.FocusedRowHandle);
                e.Handled = true;
            }

            if (!e.Handled)
            {
                // Any key not consumed by the delete handling goes to the grid's navigation chain.
                this.tvHire.FocusOnNextElement(e, this.seRate, this.CevEdit);
            }
        }

        /// <summary>資金量のCustomCellAppearanceイベントを処理する。</summary>
        private void TvHire_CustomCellAppearance(object sender, CustomCellAppearanceEventArgs e)
        {
            // 計算結果を編集不可欄と同じ色で表示
            if (e.Property == System.Windows.Controls.TextBlock.BackgroundProperty)
            {
                // Background and foreground are requested separately per cell; background goes to
                // SetAppearance and foreground to its own handler.
                this.SetAppearance(ref e);
                return;
            }

            if (e.Property == System.Windows.Controls.TextBlock.ForegroundProperty)
            {
                this.SetForegroundColor(ref e);
            }
        }

        /// <summary>セルの背景色設定。</summary>
        void SetAppearance(ref CustomCellAppearanceEventArgs e)
        {
            // A focused, editable cell in a grid that has keyboard focus keeps its default look so
            // the active cell stays visible.
            if (e.CellSelectionState == SelectionState.Focused &&
                e.Column.ActualAllowEditing &&
                e.Column.View.IsKeyboardFocusWithin)
            {
                return;
            }

            // Start time, duration and net hire are always painted as calculated values.
            if (e.Column == this.gcHireStartTime || e.Column == this.gcHireDuration || e.Column == this.gcHireNetHire)
            {
                e.Result = this.calculatedBrush;
                e.Handled = true;
                return;
            }

            if (e.Column != this.gcHireEndTime)
            {
                return;
            }

            // The end time gets the calculated colour only on the last hire row.
            HireSoaHireItem item = this.gcHire.GetRow(e.RowHandle) as HireSoaHireItem;
            if (item != null && item == this.ViewModel.OffHireEditor.HireSoa.HireSoaHire.LastOrDefault())
            {
                e.Result = this.calculatedBrush;
                e.Handled = true;
            }
        }

        private void SeHireVatRate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter || e.Key == Key.Tab)
            {
                // For the vessel tax input type the next stop after the VAT rate is the hire grid;
                // otherwise it is the address commission field.
                if (this.ViewModel.OffHireEditor.HireSoa.IsVesselTaxInputType)
                {
                    this.seHireVatRate.FocusOnNextElement(e, this.tvHire, this.CevEdit);
                }
                else
                {
                    this.seHireVatRate.FocusOnNextElement(e, this.seHireAddCommRate, this.CevEdit);
                }
            }
        }

        /// <summary>CEVの入力値変更時のイベントを処理する。</summary>
        private void SeCev_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            // Only user input while the field has focus updates the CEV; a value that is not a
            // double reaches the view model as null.
            if (this.CevEdit.IsKeyboardFocusWithin)
            {
                this.ViewModel.ChangeCev(e.NewValue as double?);
            }
        }

        /// <summary>CEVの値入力欄上でEnterキーを押下された際のイベントを処理する。</summary>
        private void SeCev_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter || e.Key == Key.Tab)
            {
                // The same tax-type switch as the VAT field picks the neighbour before the bunker
                // grid.
                if (this.ViewModel.OffHireEditor.HireSoa.IsVesselTaxInputType)
                {
                    this.CevEdit.FocusOnNextElement(e, this.tvHire, this.tvBunker);
                }
                else
                {
                    this.CevEdit.FocusOnNextElement(e, this.seHireAddCommRate, this.tvBunker);
                }
            }
        }

        private void SeCevVatRate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter || e.Key == Key.Tab)
            {
                this.seCevVatRate.FocusOnNextElement(e, this.CevEdit, this.tvBunker);
            }
        }

        /// <summary>汎用のセル選択ポップアップエディタ（DateEditやPopupBaseEdit）を含む列にフォーカスが移動してセル選択状態になった際に発生するイベントを処理する。</summary>
        private void GridCellPopupEdit_EditorActivated(object sender, RoutedEventArgs e)
        {
            // Opens the popup automatically as soon as a focused cell editor of this kind is
            // activated.
            PopupBaseEdit edit = sender as PopupBaseEdit;
            if (edit != null && edit.IsKeyboardFocusWithin)
            {
                edit.ShowPopup();
            }
        }

        // Bunker価額のTvBunker_CellValueChangedイベント
        private void TvBunker_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Every bunker cell change triggers a commission recalculation, unlike the hire and
            // other-cost grids, which filter by column.
            this.ViewModel.OnCommissionRateChanged();
        }

        // Bunker価額のTvBunker_CustomCellAppearanceイベント
        private void TvBunker_CustomCellAppearance(object sender, CustomCellAppearanceEventArgs e)
        {
            // 計算値表示欄の背景を変更
            if (e.Property == System.Windows.Controls.TextBlock.BackgroundProperty)
            {
                // The bunker price column always gets the calculated background, with no exception
                // for a focused cell.
                if (e.Column == this.gcBunkerPrice)
                {
                    e.Result = this.calculatedBrush;
                    e.Handled = true;
                }
            }
        }

        // BunkerのTvBunker_PreviewKeyDownイベント
        private void TvBunker_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Same delete-then-navigate handling as the hire grid, with the bunker grid's
            // neighbours.
            if (this.IsDeleteCondition(e, this.tvBunker))
            {
                this.gcBunker.SetFocusedRowCellValue((GridColumn)this.gcBunker.CurrentColumn, null);
                this.gcBunker.RefreshRow(this.tvBunker.FocusedRowHandle);
                e.Handled = true;
            }

            if (!e.Handled)
            {
                this.tvBunker.FocusOnNextElement(e, this.CevEdit, this.seOtherOutlayCommissionRate);
            }
        }

        // Bunkerの消費税率入力欄のKeyDownイベント
        private void SeBunkerVatRate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter || e.Key == Key.Tab)
            {
                this.seBunkerVatRate.FocusOnNextElement(e, tvBunker, this.seOtherOutlayCommissionRate);
            }
        }

        /// <summary>行追加ボタンクリック時のイベントを処理する。</summary>
        private void BtnRowAdd_Click(object sender, EventArgs e)
        {
            // The clicked control is resolved to its grid view, which the direct cast requires to
            // be a TableView; the focused row's list index is the position passed to the view
            // model.
            TableView tableView = (TableView)this.GetComponentView(sender);

            int index = tableView.Grid.GetListIndexByRowHandle(tableView.FocusedRowHandle);

            if (tableView == this.tvHire)
            {
                // After a hire row is added, the row is refreshed and the end-time lock
                // recomputed, because which row is last may have changed.
                this.ViewModel.AddHireRow(index);
                this.gcHire.RefreshRow(tableView.FocusedRowHandle);
                this.ChangeHireColumnStatus(tableView.FocusedRowHandle);
                return;
            }

            if (tableView == this.tvBunker)
            {
                this.ViewModel.AddBunkerRow(index);
                return;
            }

            if (tableView == this.tvOthers)
            {
                this.ViewModel.AddOtherRow(index);
            }
        }


        /// <summary> DataViewの取得 </summary>
        /// <param name="component">件名の発生元へのポインタ</param>
        private DataViewBase GetComponentView(object component)
        {
            // Three sources are recognised: a cell button whose ButtonInfo content is cell data, a
            // popup editor bound to cell data, and a row button control that carries its
            // TableView; anything else yields null, which callers take to mean the sender is not
            // in a grid.
            if (component is Button button)
            {
                if (button.DataContext is ButtonInfo buttonInfo)
                {
                    if (buttonInfo.Content is EditGridCellData cellData)
                    {
                        return cellData.View;
                    }
                }
            }
            else if (component is PopupBaseEdit)
            {
                if (((PopupBaseEdit)component).DataContext is EditGridCellData cellData)
                {
                    return cellData.View;
                }
            }
            else if (component is GridRowButtonControl rowButton)
            {
                return rowButton.TableView;
            }

            return null;

        }



        /// <summary>行削除ボタンクリック時のイベントを処理する。</summary>
        private void BtnRowDelete_Click(object sender, EventArgs e)
        {
            // Mirrors row addition: resolve the view, take the focused row's list index, and for
            // the hire grid refresh the row and recompute the end-time lock.
            TableView view = (TableView)this.GetComponentView(sender);

            int index = view.Grid.GetListIndexByRowHandle(view.FocusedRowHandle);

            if (view == this.tvHire)
            {
                this.ViewModel.DeleteHireRow(index);
                this.gcHire.RefreshRow(view.FocusedRowHandle);
                this.ChangeHireColumnStatus(view.FocusedRowHandle);
                return;
            }

            if (view == this.tvBunker)
            {
                this.ViewModel.DeleteBunkerRow(index);
                return;
            }

            if (view == this.tvOthers)
            {
                this.ViewModel.DeleteOtherRow(index);
            }
        }

        /// <summary>  TableView Others/Cellの編集終了時に発火するイベントを処理する。</summary>
        private void TvOthers_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            GridColumn column = e.Column;
            // Only amount and VAT-rate edits in the other-cost grid trigger a commission
            // recalculation.
            if (e.Column == this.gcOtherAmount || e.Column == this.gcOtherVatRate)
            {
                this.ViewModel.OnCommissionRateChanged();
            }
        }

        /// <summary>その他のPreviewKeyDownイベントを処理する。</summary>
        private void TvOthers_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (this.IsDeleteCondition(e, this.tvOthers))
            {
                // The account column is cleared through ChangeOtherCost with null codes, the same
                // path used when an account is picked, rather than by writing null into the cell.
                if (this.gcOthers.CurrentColumn == this.gcOtherAccount)
                {
                    int index = this.gcOthers.GetListIndexByRowHandle(this.tvOthers.FocusedRowHandle);
                    this.ViewModel.ChangeOtherCost(index, null, null);
                }
                else
                {
                    this.gcOthers.SetFocusedRowCellValue((GridColumn)this.gcOthers.CurrentColumn, null);
                }

                this.gcOthers.RefreshRow(this.tvOthers.FocusedRowHandle);
                e.Handled = true;
            }

            if (!e.Handled)
            {
                // Keys not consumed by the delete handling go to the other-cost grid's navigation
                // chain.
                this.tvOthers.FocusOnNextElement(e, this.seOtherOutlayCommissionRate, this.btnOk);
            }
        }

        // その他の手数料率入力欄のKeyDownイベント
        private void SeOtherOutlayCommissionRate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter || e.Key == Key.Tab)
            {
                this.seOtherOutlayCommissionRate.FocusOnNextElement(e, this.tvBunker, this.tvOthers);
            }
        }

        // その他の手数料消費税率入力欄のKeyDownイベント
        private void SeOtherOutlayCommissionVatRate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter || e.Key == Key.Tab)
            {
                this.seOtherOutlayCommissionVatRate.FocusOnNextElement(e, this.seOtherOutlayCommissionRate, this.tvOthers);
            }
        }

        private void BtnOk_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Tab)
            {
                // Only Tab is redirected here; Enter on the OK button is left to its normal click.
                this.btnOk.FocusOnNextElement(e, this.tvOthers, this.btnCancel);
            }
        }

        // 勘定科目変更時のイベントを処理する。
        private void AccountEdit_AccountChanged(object sender, ItemEventArgs e)
        {
            AccountEdit edit = sender as AccountEdit;
            if (edit != null)
            {
                EditGridCellData data = edit.DataContext as EditGridCellData;
                if (data != null)
                {
                    // The cell's row handle is converted to a list index before the view model
                    // uses it as a row position, together with the account and individual codes
                    // from the event.
                    int rowHandle = this.gcOthers.GetListIndexByRowHandle(data.RowData.RowHandle.Value);
                    this.ViewModel.ChangeOtherCost(rowHandle, e.AccountCode, e.IndividualCode);
                }
            }
        }

        // 勘定科目の未登録の確認メッセージが返された時のイベントを処理する。
        private void AccountEdit_ApplyDuplicatedAccountsId(object sender, ItemRenamedEventArgs e)
        {
            // The account, candidate and anchor from the event are passed on unchanged.
            this.ViewModel.ApplyDuplicatedAccountsId(e.Account, e.Candidate, e.Anchor);
        }

        // 勘定科目で前方一致する勘定科目名が存在するか。
        private bool AccountEdit_IsExistDuplicatedAccountNames(string accountName)
        {
            // Returns the view model's answer unchanged.
            return this.ViewModel.IsExistDuplicatedAccountNames(accountName);
        }
    }
}
