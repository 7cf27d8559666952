/*
 * Hosts an editable grid of SoaBrokerage rows and turns the user's edits on those rows into
 * changes on the bound SoaBrokerages collection. The handlers cover row insertion, account
 * selection, choosing a rate type and rate, apply/unapply toggles, and keyboard clearing and
 * navigation. Each handler that changes row data raises ValueChanged so the host can react.
 * Duplicate-account checks are passed on to the host through IsExistDuplicatedAccountNames and
 * ApplyDuplicatedAccountsId. When keyboard focus leaves the grid, it goes to PrevControl or
 * NextControl if they are set.
 */
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using Jaldevo.App.Controls;
using Jaldevo.Tramper.Controls.Account;
using Jaldevo.Tramper.TemplateSelector;
using Jaldevo.Tramper.Types.Balancing.Soa;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Animation;

namespace Jaldevo.Tramper.Controls.Balancing.Soa
{
    /// <summary>
    /// SoaBrokerageListControl.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class SoaBrokerageListControl : UserControl
    {
        /// <summary>
        /// Raised after a row-changing edit. The sender is the editor, button or view that caused
        /// it, and the argument type depends on which handler raised it.
        /// </summary>
        public event EventHandler ValueChanged;
        /// <summary>
        /// gcBrokerage 포커스 설정이 필요할 시, FocusSource로 Focus 설정 요청.
        /// </summary>
        public UIElement FocusSource => tvBrokerage;

        /// <summary>
        /// The handlers change this collection in place, for example by inserting into it, so it
        /// must be set before the row-add button is used.
        /// </summary>
        public ObservableCollection<SoaBrokerage> SoaBrokerages
        {
            get { return (ObservableCollection<SoaBrokerage>)GetValue(SoaBrokeragesProperty); }
            set { SetValue(SoaBrokeragesProperty, value); }
        }

        public static readonly DependencyProperty SoaBrokeragesProperty =
            DependencyProperty.Register("SoaBrokerages", typeof(ObservableCollection<SoaBrokerage>), typeof(SoaBrokerageListControl), new PropertyMetadata(null));

        /// <summary>
        /// Read by IsDeleteCondition. With the default of false, Delete and Backspace never clear
        /// cells.
        /// </summary>
        public bool CanModify
        {
            get { return (bool)GetValue(CanModifyProperty); }
            set { SetValue(CanModifyProperty, value); }
        }

        public static readonly DependencyProperty CanModifyProperty =
            DependencyProperty.Register("CanModify", typeof(bool), typeof(SoaBrokerageListControl), new PropertyMetadata(false));

        public bool AllowUnitRate
        {
            get { return (bool)GetValue(AllowUnitRateProperty); }
            set { SetValue(AllowUnitRateProperty, value); }
        }

        public static readonly DependencyProperty AllowUnitRateProperty =
            DependencyProperty.Register("AllowUnitRate", typeof(bool), typeof(SoaBrokerageListControl), new PropertyMetadata(false));

        public string UnitName
        {
            get { return (string)GetValue(UnitNameProperty); }
            set { SetValue(UnitNameProperty, value); }
        }

        public static readonly DependencyProperty UnitNameProperty =
            DependencyProperty.Register("UnitName", typeof(string), typeof(SoaBrokerageListControl), new PropertyMetadata(null));


        /// <summary>
        /// Where focus goes when navigation leaves the grid backwards. When it is null, the view's
        /// default previous move is used.
        /// </summary>
        public UIElement PrevControl
        {
            get { return (UIElement)GetValue(PrevControlProperty); }
            set { SetValue(PrevControlProperty, value); }
        }

        public static readonly DependencyProperty PrevControlProperty =
            DependencyProperty.Register("PrevControl", typeof(UIElement), typeof(SoaBrokerageListControl), new PropertyMetadata(null));

        public UIElement NextControl
        {
            get { return (UIElement)GetValue(NextControlProperty); }
            set { SetValue(NextControlProperty, value); }
        }

        public static readonly DependencyProperty NextControlProperty =
            DependencyProperty.Register("NextControl", typeof(UIElement), typeof(SoaBrokerageListControl), new PropertyMetadata(null));

        public int MinBrokerageCount
        {
            get { return (int)GetValue(MinBrokerageCountProperty); }
            set { SetValue(MinBrokerageCountProperty, value); }
        }

        public static readonly DependencyProperty MinBrokerageCountProperty =
            DependencyProperty.Register("MinBrokerageCount", typeof(int), typeof(SoaBrokerageListControl), new PropertyMetadata(1));

        /// <summary>
        /// Upper limit checked by BtnRowAdd_Click. With the default of 25, a click when 25 rows
        /// already exist throws instead of adding a 26th.
        /// </summary>
        public int MaxBrokerageCount
        {
            get { return (int)GetValue(MaxBrokerageCountProperty); }
            set { SetValue(MaxBrokerageCountProperty, value); }
        }

        public static readonly DependencyProperty MaxBrokerageCountProperty =
            DependencyProperty.Register("MaxBrokerageCount", typeof(int), typeof(SoaBrokerageListControl), new PropertyMetadata(25));

        /// <summary>
        /// Used as the message of the exception thrown when MaxBrokerageCount is reached. When it
        /// is null, the exception falls back to its default message.
        /// </summary>
        public string OverMaxBrokerageCountExceptionMessage
        {
            get { return (string)GetValue(OverMaxBrokerageCountExceptionMessageProperty); }
            set { SetValue(OverMaxBrokerageCountExceptionMessageProperty, value); }
        }

        public static readonly DependencyProperty OverMaxBrokerageCountExceptionMessageProperty =
            DependencyProperty.Register("OverMaxBrokerageCountExceptionMessage", typeof(string), typeof(SoaBrokerageListControl), new PropertyMetadata(null));

        public SoaBrokerageListControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// When a popup closes inside a grid cell, the view posts the editor's value so the choice
        /// is written to the row without leaving the cell.
        /// </summary>
        private void PopupEdit_PopupClosed(object sender, ClosePopupEventArgs e)
        {
            if (!(sender is PopupBaseEdit edit)) return;
            if (edit.GetEditingData() is EditGridCellData data)
            {
                data.View.PostEditor();
            }
        }

        /// <summary>
        /// Enter while the popup is open only closes it, which leads to PopupClosed posting the
        /// value. The key is marked handled so no later handler acts on the same Enter.
        /// </summary>
        private void PopupEdit_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key != Key.Enter || !(sender as PopupBaseEdit is PopupBaseEdit edit) || !edit.IsPopupOpen) return;
            edit.ClosePopup();
            e.Handled = true;
        }

        private void BtnRowAdd_Click(object sender, EventArgs e)
        {
            // Commits any pending cell edit first, so the value being typed lands on its own row
            // before the list shifts.
            tvBrokerage.PostEditor();

            if (!(sender is GridRowButtonControl button)) return;

            // Converts the visual row handle to a list index because the two can differ. If the
            // clicked row is list item 2, the new row goes in at index 3, directly below it.
            int index = gcBrokerage.GetListIndexByRowHandle(button.RowHandle);

            // The check uses >=, so a count equal to the maximum already blocks the insert. The
            // collection is left unchanged when it throws.
            if (SoaBrokerages.Count >= MaxBrokerageCount)
            {
                throw new Exception(OverMaxBrokerageCountExceptionMessage);
            }

            SoaBrokerages.Insert(index + 1, new SoaBrokerage());

            ValueChanged?.Invoke(sender, e);
        }

        /// <summary>
        /// Works only when the sender is an AccountEdit inside a grid cell whose row is a
        /// SoaBrokerage. It copies both the id and the name into that row's Account.
        /// </summary>
        private void AccountEdit_AccountChanged(object sender, AccountChangedEventArgs e)
        {
            if (!(sender as AccountEdit is AccountEdit editor) || !(editor.GetEditingData() is EditGridCellData data)) return;

            if (!(data.RowData.Row is SoaBrokerage row)) return;

            row.Account.Account_ID = e.AccountId;
            row.Account.AccountName = e.AccountName;

            ValueChanged?.Invoke(sender, e);
        }


        /// <summary>
        /// Passes the editor's duplicated-accounts notification on to the host unchanged.
        /// </summary>
        private void AccountEdit_ApplyDuplicatedAccountsId(object sender, ObjectEventArgs e)
        {
            ApplyDuplicatedAccountsId?.Invoke(sender, e);
        }


        public event ObjectEventHandler ApplyDuplicatedAccountsId;


        /// <summary>
        /// With no subscriber, this returns false, so every name counts as not duplicated.
        /// </summary>
        private bool AccountEdit_IsExistDuplicatedAccountNames(string accountName)
        {
            return IsExistDuplicatedAccountNames?.Invoke(accountName) ?? false;
        }


        public event Func<string, bool> IsExistDuplicatedAccountNames;


        /// <summary>
        /// If the popup is already open when the cell editor is activated, it is closed.
        /// </summary>
        private void GridCellPopupEdit_EditorActivated(object sender, RoutedEventArgs e)
        {
            if (!(sender as PopupBaseEdit is PopupBaseEdit edit) || !edit.IsPopupOpen) return;
            edit.ClosePopup();
        }

        /// <summary>
        /// Acts only while the popup is open, so value changes made without the popup are ignored
        /// here. The old Rate is cleared before the new type is stored. Focus then moves to the
        /// Rate column so the next input is the rate, and Single throws if that column is missing
        /// or appears more than once.
        /// </summary>
        private void CbeRateType_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if (!(sender is CommissionRateTypeComboBoxEdit editor) || !editor.IsPopupOpen) return;
            if (!(editor.GetEditingData() is EditGridCellData data)) return;
            if (!(data.RowData.Row is SoaBrokerage row)) return;

            row.Rate = null;

            Jaldevo.Tramper.Types.CommissionRateType rateType = (Jaldevo.Tramper.Types.CommissionRateType)e.NewValue;
            row.RateType = rateType;

            ValueChanged?.Invoke(sender, e);

            gcBrokerage.CurrentColumn = gcBrokerage.Columns.Single(c => c.FieldName == nameof(SoaBrokerage.Rate));
        }


        private void CbeRateType_PopupClosed(object sender, ClosePopupEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Only a focused row that is a SoaApplyItem is changed and reported. The row is refreshed
        /// in every case so its cells are redrawn.
        /// </summary>
        private void BtnApply_Click(object sender, RoutedEventArgs e)
        {
            if (gcBrokerage.GetRow(tvBrokerage.FocusedRowHandle) is SoaApplyItem item)
            {
                item.IsReferenceCommission = false;

                ValueChanged?.Invoke(sender, e);
            }
            gcBrokerage.RefreshRow(tvBrokerage.FocusedRowHandle);
        }

        /// <summary>
        /// Counterpart of BtnApply_Click: it sets IsReferenceCommission back to true.
        /// </summary>
        private void BtnUnapply_Click(object sender, RoutedEventArgs e)
        {
            if (gcBrokerage.GetRow(tvBrokerage.FocusedRowHandle) is SoaApplyItem item)
            {
                item.IsReferenceCommission = true;

                ValueChanged?.Invoke(sender, e);
            }
            gcBrokerage.RefreshRow(tvBrokerage.FocusedRowHandle);
        }

        /// <summary>
        /// Only Rate and RateType edits raise ValueChanged here. Account edits are reported by
        /// AccountEdit_AccountChanged.
        /// </summary>
        private void BrokerageView_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (e.Column.FieldName != nameof(SoaBrokerage.Rate) && e.Column.FieldName != nameof(SoaBrokerage.RateType))
            {
                return;
            }

            ValueChanged?.Invoke(sender, e);
        }

        /// <summary>
        /// The order matters. Enter inside the RateType editor jumps to Rate. Delete or Backspace
        /// outside editing clears the current cell. Any key not handled by those steps goes to
        /// focus navigation, except when Ctrl is held.
        /// </summary>
        private void TvBrokerage_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            GridColumn column = (GridColumn)gcBrokerage.CurrentColumn;
            string fieldName = column.FieldName;
            bool isControlDown = e.IsControlDown();

            if (tvBrokerage.ActiveEditor != null && e.Key == Key.Enter)
            {
                if (fieldName == nameof(SoaBrokerage.RateType))
                {
                    gcBrokerage.CurrentColumn = gcBrokerage.Columns.Single(c => c.FieldName == nameof(SoaBrokerage.Rate));
                    e.Handled = true;
                }
            }
            else if (IsDeleteCondition(e) && !isControlDown)
            {
                // Clears both the id and the name of the account, then refreshes the focused row
                // so the empty name is shown.
                if (fieldName == nameof(SoaBrokerage.AccountName) && gcBrokerage.CurrentItem is SoaBrokerage brokerage)
                {
                    brokerage.Account.Account_ID = null;
                    brokerage.Account.AccountName = null;
                    ValueChanged?.Invoke(sender, e);
                    gcBrokerage.RefreshRow(tvBrokerage.FocusedRowHandle);
                    e.Handled = true;
                }
                else if (fieldName == nameof(SoaBrokerage.RateType) || fieldName == nameof(SoaBrokerage.Rate))
                {
                    gcBrokerage.SetFocusedRowCellValue(column, null);
                    gcBrokerage.RefreshRow(tvBrokerage.FocusedRowHandle);
                    e.Handled = true;
                }
            }

            if (e.Handled) return;

            if (!isControlDown)
            {
                tvBrokerage.HandleFocusNavigation(e, () => MoveFocusToPrevControl(), () => MoveFocusToNextControl());
            }
        }

        /// <summary>
        /// Returns true only for Delete or Backspace while no cell editor is active, because
        /// keystrokes inside an editor are meant to edit its text. Even then, it returns true only
        /// when CanModify is set.
        /// </summary>
        private bool IsDeleteCondition(KeyEventArgs e)
        {
            if (e.Key != Key.Delete && e.Key != Key.Back)
            {
                return false;
            }

            if (tvBrokerage.IsEditing)
            {
                return false;
            }

            return CanModify;
        }

        /// <summary>
        /// Every change to the outlay commission is reported, with no check on the value.
        /// </summary>
        private void OutlayCommission_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            ValueChanged?.Invoke(sender, e);
        }

        /// <summary>
        /// Uses PrevControl as an explicit target when it is set. Otherwise the view picks the
        /// previous element.
        /// </summary>
        private void MoveFocusToPrevControl()
        {
            if (PrevControl != null)
            {
                tvBrokerage.MoveFocusPrevious(PrevControl, null);
                return;
            }
            tvBrokerage.MoveFocusPrevious();
        }

        /// <summary>
        /// Mirrors MoveFocusToPrevControl, using NextControl or the view's default next move.
        /// </summary>
        private void MoveFocusToNextControl()
        {
            if (NextControl != null)
            {
                tvBrokerage.MoveFocusNext(NextControl, null);
                return;
            }
            tvBrokerage.MoveFocusNext();
        }
    }
}
