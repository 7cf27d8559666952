using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using Jaldevo.App.Controls;
using Jaldevo.App.Extensions;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.PortSof;
using Jaldevo.Tramper.ViewModel.PortSof;
using Jaldevo.Types;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Jaldevo.Tramper.Controls.PortSof
{
    /// <summary>
    /// PortSofEventControl.xaml 的互動邏輯
    /// </summary>
    public partial class PortSofEventControl : UserControl
    {
        private static readonly TraversalRequest nextDirection = new TraversalRequest(FocusNavigationDirection.Next) { Wrapped = true };

        public bool CheckCreateOthers => ceCreateContinue.IsChecked.GetValueOrDefault();

        public Action<PortSofEvent> OkClick;

        public Action CancelClick;

        public PortSofEventControl()
        {
            InitializeComponent();
        }

        public void InitFocus()
        {
            cbeEventMainType.Focus();
        }

        private PortSofEventVM GetViewModel()
        {
            return this.DataContext as PortSofEventVM;
        }

        /// <summary>
        /// Enter is acted on only when the original source is a BaseEdit; it then moves focus to
        /// the next element and wraps at the end. The event is not marked handled, so it keeps
        /// routing after the move.
        /// </summary>
        private void PEvent_KeyDown(object sender, KeyEventArgs e)
        {
            var key = e.Key;
            if (key == Key.Enter)
            {
                if (e.OriginalSource is BaseEdit editor)
                {
                    editor.MoveFocus(nextDirection);
                }
            }
        }

        #region BunkerType

        /// <summary>
        /// The list is rebuilt each time the popup opens, from the cell's current value and the
        /// view model. It stops early if the combo box is not inside an editable grid cell or if no
        /// view model is present.
        /// </summary>
        private void CbeBunkerType_PopupOpened(object sender, RoutedEventArgs e)
        {
            var cbe = sender as BunkerTypeComboBoxEdit;
            if (cbe == null)
                return;

            if (!(cbe.FindParent<EditGridCellData>() is EditGridCellData gcd))
                return;

            var vm = GetViewModel();
            if (vm == null)
                return;

            // gcd.Value as BunkerType? gives null when the cell is empty or holds another type.
            // The selectable list then gets no current value to work from.
            cbe.ItemsSource = GetSelectableBunkerTypes(gcd.Value as BunkerType?, vm);
        }

        private void CbeBunkerType_PopupClosed(object sender, ClosePopupEventArgs e)
        {
            tvBunker.MoveNextCell();
        }

        /// <summary>
        /// A cell that already has a value sends focus straight to the remark box. Otherwise the
        /// grid moves on to its next cell.
        /// </summary>
        private void CbeUnitType_PopupClosed(object sender, ClosePopupEventArgs e)
        {
            if (tvBunker.CellHasValue())
                teRemark.Focus();
            else
                tvBunker.MoveNextCell();
        }

        /// <summary>
        /// The popup opens as soon as the grid activates the editor, so choosing a value needs no
        /// extra click.
        /// </summary>
        private void ComboBoxEdit_EditorActivated(object sender, RoutedEventArgs e)
        {
            var cbe = sender as ComboBoxEdit;
            if (cbe != null)
                cbe.ShowPopup();
        }

        #endregion

        #region EventMainType / EventSubType

        private void CbeEventMainType_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            // This focus guard means only changes made while the user is inside the combo box
            // reach the view model. Value changes made while focus is elsewhere, such as those
            // coming from bindings, are not written back.
            if (!cbeEventMainType.IsKeyboardFocusWithin)
                return;

            var vm = GetViewModel();
            if (vm is null)
                return;

            // The cast needs NewValue to be a boxed, non-null PortSofEventMainType.
            vm.MainType = (PortSofEventMainType)e.NewValue;
            teDetail.Focus();
            // After the focus moves to the detail box, the caret goes to the end of its text, so
            // typing adds to the existing detail instead of replacing it.
            teDetail.SelectionStart = teDetail.Text.Length;
        }

        private void CbeEventSubType_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if (!cbeEventSubType.IsKeyboardFocusWithin)
                return;

            var vm = GetViewModel();
            if (vm is null)
                return;

            vm.SubType = (PortSofEventSubType)e.NewValue;
            teDetail.Focus();
            teDetail.SelectionStart = teDetail.Text.Length;
        }

        #endregion

        #region StoppageRate

        private void SeStoppageRate_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if (!seStoppageRate.IsKeyboardFocusWithin)
                return;

            var vm = GetViewModel();
            if (vm is null)
                return;

            // as double? stores null when the editor's value is not a double, for example when the
            // editor has been cleared.
            vm.StoppageRate = e.NewValue as double?;
        }

        #endregion

        #region IsDurationEvent

        private void CbeIsDurationEvent_PopupClosed(object sender, ClosePopupEventArgs e)
        {
            deStartTime.Focus();
        }

        private void CbeIsDurationEvent_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if (!cbeIsDurationEvent.IsKeyboardFocusWithin)
                return;

            var vm = GetViewModel();
            if (vm is null)
                return;

            // The cast needs NewValue to be a non-null bool. The items built in the Initialized
            // handler supply only true or false.
            vm.IsDurationEvent = (bool)e.NewValue;
        }


        private void CbeIsDurationEvent_Initialized(object sender, EventArgs e)
        {
            var cbe = cbeIsDurationEvent;
            if (cbe == null)
                return;

            // The list is built once, when the editor initializes. "Durational" pairs with true
            // and "Instantaneous" with false, which are the values the EditValueChanged handler
            // casts to bool.
            var source = new ObservableCollection<KeyValuePair<string, bool>>();
            source.Add(new KeyValuePair<string, bool>("Durational", true));
            source.Add(new KeyValuePair<string, bool>("Instantaneous", false));
            cbe.ItemsSource = source;
        }
        #endregion

        #region DeStartTime

        private void DeStartTime_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            var key = e.Key;
            // Enter and Tab take the same route: to the end time editor when it is visible,
            // otherwise to the first bunker cell. Setting Handled stops the default Tab navigation
            // from moving focus a second time.
            switch (key)
            {
                case Key.Enter:
                case Key.Tab:
                    if (deEndTime.IsVisible)
                        deEndTime.Focus();
                    else
                        tvBunker.FocusFirstCell();
                    e.Handled = true;
                    break;
            }
        }

        private void DeStartTime_PopupClosed(object sender, ClosePopupEventArgs e)
        {
            // Closing the date popup follows the same route as Enter or Tab in the key handler
            // above.
            if (!deEndTime.IsVisible)
                tvBunker.FocusFirstCell();
            else
                deEndTime.Focus();
        }

        private void DeStartTime_DateTimeChange(object sender, DateTimeChangeEventArgs e)
        {
            if (!deStartTime.IsKeyboardFocusWithin)
                return;

            var vm = GetViewModel();
            if (vm is null)
                return;

            vm.StartTime = e.NewValue;
        }
        #endregion

        #region DeEndTime

        private void DeEndTime_PopupClosed(object sender, ClosePopupEventArgs e)
        {
            tvBunker.FocusFirstCell();
        }

        private void DeEndTime_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            var key = e.Key;
            switch (key)
            {
                case Key.Enter:
                case Key.Tab:
                    tvBunker.FocusFirstCell();
                    e.Handled = true;
                    break;
            }
        }

        private void DeEndTime_DateTimeChange(object sender, DateTimeChangeEventArgs e)
        {
            if (!deEndTime.IsKeyboardFocusWithin)
                return;

            var vm = GetViewModel();
            if (vm is null)
                return;

            vm.EndTime = e.NewValue;
        }
        #endregion

        #region Bunker

        private void TvBunker_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (!(sender is TableView view))
                return;

            if (!(view.IsKeyboardFocusWithin))
                return;

            if (!(GetViewModel() is PortSofEventVM vm))
                return;

            // The row handle is turned into a list index so that the matching BunkerList item is
            // updated even when the grid shows rows in a different order. Only the bunker type and
            // start ROB columns are copied back; edits to any other column are ignored here.
            var rowIndex = view.DataControl.GetListIndexByRowHandle(e.RowHandle);

            if (e.Column == gcBunkerType)
            {
                vm.BunkerList[rowIndex].BunkerType = e.Value as BunkerType?;
            }
            else if (e.Column == gcStartRob)
            {
                vm.BunkerList[rowIndex].StartRob = e.Value as double?;
            }
        }

        private void TvBunker_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // The targets mirror the forward path from the date editors. On one side is the end
            // time editor when it is visible, else the start time editor; on the other is the
            // remark box.
            tvBunker.MoveFocusByKeyEnter(e, deEndTime.IsVisible ? deEndTime : deStartTime, teRemark);
        }

        /// <summary>
        /// 取得目前焦點列，索引是針對可見的列
        /// </summary>
        /// <returns></returns>
        private int GetFocusedVisibleIndex(TableView view)
        {
            // The visible index can differ from the list index used in TvBunker_CellValueChanged
            // when rows are sorted or filtered.
            return view.DataControl.GetRowVisibleIndexByHandle(view.FocusedRowHandle);
        }
        #endregion

        #region Remake

        private void TeRemark_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // The remark box sits between the bunker grid and the OK button in the keyboard path.
            teRemark.MoveFocusByKeyEnter(e, tvBunker, btnOk);
        }

        #endregion

        private void BtnOk_Click(object sender, RoutedEventArgs eventArgs)
        {
            // The order of the steps matters. Pending edits are posted first, so that validation
            // sees them, and OkClick fires only when every check passes. A failed check leaves the
            // form open, with focus on the field at fault.
            var vm = GetViewModel();
            if (vm is null)
                return;

            //取回編輯資料
            vm.PostEditValue();

            //檢查輸入值是否有效
            if (!CheckInputValueValid(vm.PortSofEvent))
                return;

            OkClick?.Invoke(vm.PortSofEvent);
        }

        private void BtnCancel_Click(object sender, RoutedEventArgs e)
        {
            Cancel();
        }

        private void UserControl_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            var key = e.Key;
            switch (key)
            {
                case Key.F3:
                    var editors = new List<PopupBaseEdit>();
                    editors.Add(cbeEventMainType);
                    editors.Add(cbeEventSubType);
                    editors.Add(cbeIsDurationEvent);
                    editors.Add(deStartTime);
                    editors.Add(deEndTime);

                    // F3 cancels only when none of the five popup editors has its popup open;
                    // IsPopupOpen != true treats null as closed. The grid's TableView must also
                    // not report IsFocused, which is true only for the view element itself.
                    if (editors.All(editor => editor.IsPopupOpen != true) && !tvBunker.IsFocused)
                    {
                        Cancel();
                        e.Handled = true;
                    }
                    break;
            }
        }

        /// <summary>
        /// The caller's CancelClick runs first. The "create continue" box is then unchecked, so
        /// CheckCreateOthers reads false afterwards.
        /// </summary>
        private void Cancel()
        {
            CancelClick?.Invoke();
            ceCreateContinue.IsChecked = false;
        }

        /// <summary>
        /// The checks run in a fixed order: detail text, then start time, then end time. End time
        /// is checked only for duration events. At the first failure an error dialog is shown,
        /// focus moves to the field at fault, and the method returns false without running the
        /// later checks.
        /// </summary>
        private bool CheckInputValueValid(PortSofEvent vm)
        {
            if (string.IsNullOrWhiteSpace(vm.Detail))
            {
                this.ShowErrorDialog("事件內容必須填寫");
                teDetail.Focus();
                return false;
            }

            if (vm.StartTime is null)
            {
                this.ShowErrorDialog("開始日期時間必須輸入");
                deStartTime.Focus();
                return false;
            }

            if (vm.IsDurationEvent)
            {
                if (vm.EndTime is null)
                {
                    this.ShowErrorDialog("結束日期時間必須輸入");
                    deEndTime.Focus();
                    return false;
                }
            }

            return true;
        }
    }
}
