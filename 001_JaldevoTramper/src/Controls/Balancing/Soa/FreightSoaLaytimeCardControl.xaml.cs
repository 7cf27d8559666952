/*
 * A WPF card control for editing the laytime part of a freight statement of account: the laytime
 * port, whether it is demurrage or despatch, the settlement amount, an added commission, and a
 * grid of brokerages. The control casts its data context to FreightSoaLaytimeViewItem. Each
 * handler writes the user's edit straight into Data.Laytime and then raises ValueChanged so the
 * host can react. Key handlers route Enter and Tab through the port editor, type combo, amount
 * editor, commission rate editors and brokerage grid. That route changes with IsDemurrage and the
 * added commission's rate type. Questions about duplicate account names are passed up to the host
 * through events.
 */
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using Jaldevo.App.Controls;
using Jaldevo.Tramper.Controls.Account;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Balancing.Soa;
using Jaldevo.Tramper.ViewModel.Balancing.Soa;
using Jaldevo.Types;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Jaldevo.Tramper.Controls.Balancing.Soa
{
    public partial class FreightSoaLaytimeCardControl : UserControl
    {
        #region Constructors

        public FreightSoaLaytimeCardControl()
        {
            this.InitializeComponent();
        }

        #endregion Constructors

        #region Properties

        /// <summary>
        /// When false, IsDeleteCondition returns false, so Delete and Backspace in the brokerage
        /// grid fall through to row navigation instead of clearing cells.
        /// </summary>
        public static readonly DependencyProperty CanModifyProperty =
            DependencyProperty.Register(nameof(CanModify), typeof(bool), typeof(FreightSoaLaytimeCardControl));

        /// <summary>
        /// The cast throws if the DataContext holds another type. If it is null, each handler that
        /// reads Laytime throws a null reference.
        /// </summary>
        private FreightSoaLaytimeViewItem Data
            => (FreightSoaLaytimeViewItem)this.DataContext;

        public bool CanModify
        {
            get => (bool)GetValue(CanModifyProperty);
            set => SetValue(CanModifyProperty, value);
        }

        #endregion Properties

        #region Events

        /// <summary>
        /// The flag is true when the demurrage/despatch type or amount changed, and false for every
        /// other edit in this control.
        /// </summary>
        public event EventHandler<bool> ValueChanged;
        public event EventHandler LaytimeButtonClick;
        public event ApplyDuplicatedAccountsIdEventHandler ApplyDuplicatedAccountsId;
        public event Func<string, bool> IsExistDuplicatedAccountNames;

        /// <summary>
        /// Enter on a popup editor with keyboard focus opens its dropdown. Marking the key handled
        /// stops it from also moving focus or committing.
        /// </summary>
        private void PopupEdit_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                if (sender is PopupBaseEdit change && change.IsKeyboardFocusWithin)
                {
                    change.ShowPopup();

                    e.Handled = true;
                }
            }
        }

        private void CbeRateType_PopupClosed(object sender, ClosePopupEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// A grid row button toggles IsApply on that row's brokerage. A standalone
        /// SoaApplyItemButton toggles IsApply on the laytime entry itself.
        /// </summary>
        private void BtnIsApply_Click(object sender, EventArgs e)
        {
            if (sender is GridRowButtonControl button)
            {
                var soaApplyItem = button.Row as SoaApplyItem;

                var isApply = soaApplyItem.IsApply == false;
                soaApplyItem.IsApply = isApply;

                this.ValueChanged?.Invoke(sender, false);

                // Commits the grid's edit state so the toggled row value shows at once.
                this.tvLaytimeBrokerage.CommitEditing();
            }
            else if (sender is SoaApplyItemButton)
            {
                var data = this.Data.Laytime;
                data.IsApply = !this.Data.Laytime.IsApply;
                this.ValueChanged?.Invoke(sender, false);
            }
        }

        private void BtnRowAdd_Click(object sender, EventArgs e)
        {
            // Pending cell edits are committed before the list is changed, so a half-typed value
            // is not lost.
            this.tvLaytimeBrokerage.CommitEditing();

            if (!(sender is GridRowButtonControl))
                return;

            // The new brokerage goes directly below the focused row. For example, with two
            // brokerages and focus on list index 0, it is inserted at index 1 and the old second
            // row moves to index 2.
            var brokerageIndex = this.gcLaytimeBrokerage.GetListIndexByRowHandle(this.tvLaytimeBrokerage.FocusedRowHandle);

            // A laytime entry holds at most three brokerages; a fourth add is ignored.
            if (this.Data.Laytime.ListBrokerages.Count >= 3)
                return;

            this.Data.Laytime.ListBrokerages.Insert(brokerageIndex + 1, new SoaBrokerage());
            this.ValueChanged?.Invoke(sender, false);
        }

        /// <summary>
        /// A grid cell editor reached with keyboard focus opens its list immediately, so the user
        /// can pick a value without an extra key press.
        /// </summary>
        private void GridCellPopupEdit_EditorActivated(object sender, RoutedEventArgs e)
        {
            if (sender is PopupBaseEdit popup && popup.IsKeyboardFocusWithin)
                popup.ShowPopup();
        }

        private void CbeRateType_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            // The keyboard-focus check limits the update to user edits. Value changes pushed by
            // binding are not written back.
            if (sender is CommissionRateTypeComboBoxEdit edit && edit.IsKeyboardFocusWithin)
            {
                var rate = (CommissionRateType)e.NewValue;

                var itemIndex = this.gcLaytimeBrokerage.GetListIndexByRowHandle(this.tvLaytimeBrokerage.FocusedRowHandle);
                var brokerage = this.Data.Laytime.ListBrokerages[itemIndex];
                brokerage.CommissionRateType = rate;
                // The old rate is cleared because it was entered under the previous rate type.
                brokerage.CommissionRate = null;

                this.ValueChanged?.Invoke(sender, false);

                // Single throws unless exactly one column is bound to CommissionRateType. Setting
                // it keeps the cursor on the rate type cell after the row changes.
                this.gcLaytimeBrokerage.CurrentColumn = this.gcLaytimeBrokerage.Columns.Single(c => c.FieldName == nameof(SoaBrokerage.CommissionRateType));
            }
        }

        private void CbeLaytimeAddCommRateType_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if (sender is CommissionRateTypeComboBoxEdit edit && edit.IsKeyboardFocusWithin)
            {
                var rate = (CommissionRateType)e.NewValue;
                // Works like the grid rate type handler, but for the laytime's added commission.
                // Afterwards focus moves to the rate editor that matches the new type: the percent
                // editor for Percent, the spin editor otherwise.
                this.Data.Laytime.AddCommission.CommissionRateType = rate;
                this.Data.Laytime.AddCommission.CommissionRate = null;

                this.ValueChanged?.Invoke(sender, false);

                if (rate == CommissionRateType.Percent)
                    this.cbeLaytimeAddCommRateType.SetInitialFocus(this.peLaytimeAddCommRate, null);
                else
                    this.cbeLaytimeAddCommRateType.SetInitialFocus(this.seLaytimeAddCommRate, null);
            }
        }

        private void PART_Editor_PopupClosed(object sender, ClosePopupEventArgs e)
        {
            // PostEditor pushes the value chosen in a grid cell popup into the row as soon as the
            // popup closes, without waiting for the cell to lose focus.
            if (sender is PopupBaseEdit editor && editor.DataContext is EditGridCellData data)
                data.View.PostEditor();
        }

        private void PeLaytime_PortChanged(object sender, EditValueChangedEventArgs e)
        {
            var port = e.NewValue as IPort;
            // A null or non-port value is ignored. Clearing the port goes through
            // PeLaytime_PortDeleting.
            if (port == null)
                return;

            // For a CustomPort, focus stays in the port editor. Any other port moves focus on to
            // the laytime type combo.
            if (!(port is CustomPort))
                this.peLaytime.MoveFocusTo(this.cbeLaytimeType, null);

            this.Data.Laytime.LaytimePort = port;

            this.ValueChanged?.Invoke(sender, false);
        }

        private void PeLaytime_PortDeleting(object sender, EventArgs e)
        {
            if (sender is PortEdit edit)
            {
                this.Data.Laytime.LaytimePort = null;

                this.ValueChanged?.Invoke(sender, false);
            }
        }

        private void CbeLaytimeType_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if (sender is ComboBoxEdit edit && edit.IsKeyboardFocusWithin)
            {
                // The combo's value is a bool: true for demurrage, false for despatch. The amount
                // for the newly chosen kind is reset to AmountValue.Empty.
                bool isDemurrage = (bool)e.NewValue;
                this.Data.Laytime.IsDemurrage = isDemurrage;

                if (isDemurrage)
                    this.Data.Laytime.Settlement.Amount.Demurrage = AmountValue.Empty;
                else
                    this.Data.Laytime.Settlement.Amount.Despatch = AmountValue.Empty;

                this.ValueChanged?.Invoke(sender, true);
            }
        }

        private void CbeLaytimeType_PopupClosed(object sender, ClosePopupEventArgs e)
        {
            // After a type is picked, focus moves to the amount editor.
            this.cbeLaytimeType.MoveFocusTo(this.seLaytimeAmount, null);
        }

        private void AccountEdit_AccountChanged(object sender, ItemEventArgs e)
        {
            if (sender is AccountEdit accountEdit)
            {
                // The chosen account is stored as the laytime forwarder of the brokerage in the
                // focused grid row.
                var index = this.gcLaytimeBrokerage.GetListIndexByRowHandle(this.tvLaytimeBrokerage.FocusedRowHandle);
                var brokerage = this.Data.Laytime.ListBrokerages[index];
                brokerage.LaytimeForwarder.Id = e.AccountId;
                brokerage.LaytimeForwarder.Name = e.AccountName;

                this.ValueChanged?.Invoke(sender, false);
            }
        }

        private void AccountEdit_ApplyDuplicatedAccountsId(object sender, ItemRenamedEventArgs e)
        {
            this.ApplyDuplicatedAccountsId?.Invoke(sender, e);
        }

        private bool AccountEdit_IsExistDuplicatedAccountNames(string accountName)
        {
            // Returns false when the host has not subscribed. With several subscribers, the last
            // one's result is used.
            return this.IsExistDuplicatedAccountNames?.Invoke(accountName) ?? false;
        }

        private void SeLaytimeAmount_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if (sender is SpinEdit edit && edit.IsKeyboardFocusWithin)
            {
                var value = (double?)e.NewValue;

                // A single amount editor serves both kinds. IsDemurrage decides whether the value
                // goes to the demurrage or the despatch amount.
                if (this.Data.Laytime.IsDemurrage)
                    this.Data.Laytime.Settlement.Amount.Demurrage = AmountValue.From(value);
                else
                    this.Data.Laytime.Settlement.Amount.Despatch = AmountValue.From(value);

                this.ValueChanged?.Invoke(sender, true);
            }
        }

        private void SeLaytimeAmount_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            if (sender is SpinEdit edit && edit.DataContext is FreightSoaLaytimeViewItem item)
            {
                // When the item's amount is not in USD, the editor shows blank text. The stored
                // value is not changed.
                if (!item.IsUsdAmount)
                {
                    e.DisplayText = string.Empty;

                    e.Handled = true;
                }
            }
        }

        private void BtnLaytime_Click(object sender, RoutedEventArgs e)
        {
            this.LaytimeButtonClick?.Invoke(sender, e);
        }

        private void BrokerageView_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Of the direct cell edits, only IsLock and IsSelected raise ValueChanged here. Other
            // columns report through their own editor handlers.
            if (e.Column.FieldName == nameof(SoaBrokerage.IsLock) ||
                e.Column.FieldName == nameof(SoaBrokerage.IsSelected))
            {
                this.ValueChanged?.Invoke(sender, false);
            }
        }

        private void TvLaytimeBrokerage_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Read before the key checks, so that each branch below can tell which column has the
            // cursor.
            var currentColumn = (GridColumn)this.gcLaytimeBrokerage.CurrentColumn;
            var fieldName = currentColumn.FieldName;

            if (e.Key == Key.Enter && this.tvLaytimeBrokerage.FocusedRow != null)
            {
                // Enter on the IsApply column skips straight to the CommissionAmount column.
                if (fieldName == nameof(SoaBrokerage.IsApply))
                {
                    this.gcLaytimeBrokerage.CurrentColumn = this.gcLaytimeBrokerage.Columns.Single(c => c.FieldName == nameof(SoaBrokerage.CommissionAmount));

                    e.Handled = true;
                }
            }
            else if (this.IsDeleteCondition(e))
            {
                // Delete or Backspace on the forwarder column clears both the account id and name.
                // RefreshRow then redraws the row because the change was made to the model
                // directly.
                if (fieldName == nameof(SoaBrokerage.LaytimeForwarderName))
                {
                    var index = this.gcLaytimeBrokerage.GetListIndexByRowHandle(this.tvLaytimeBrokerage.FocusedRowHandle);
                    var brokerage = this.Data.Laytime.ListBrokerages[index];
                    brokerage.LaytimeForwarder.Id = null;
                    brokerage.LaytimeForwarder.Name = null;

                    this.ValueChanged?.Invoke(sender, false);

                    this.gcLaytimeBrokerage.RefreshRow(this.tvLaytimeBrokerage.FocusedRowHandle);

                    e.Handled = true;
                }
                else if (fieldName == nameof(SoaBrokerage.IsApply) ||
                    fieldName == nameof(SoaBrokerage.CommissionRate))
                {
                    this.gcLaytimeBrokerage.SetFocusedRowCellValue(currentColumn, null);
                    this.gcLaytimeBrokerage.RefreshRow(this.tvLaytimeBrokerage.FocusedRowHandle);

                    e.Handled = true;
                }
            }

            // Keys not consumed above go to row navigation. It is given the added commission rate
            // editor that matches the current rate type, plus the port editor, as the places to
            // leave the grid.
            if (!e.Handled)
            {
                if (this.Data.Laytime.AddCommission.CommissionRateType == CommissionRateType.Percent)
                    this.tvLaytimeBrokerage.TryMoveNextRow(e, this.peLaytimeAddCommRate, this.peLaytime);
                else
                    this.tvLaytimeBrokerage.TryMoveNextRow(e, this.seLaytimeAddCommRate, this.peLaytime);
            }
        }

        private bool IsDeleteCondition(KeyEventArgs e)
        {
            // Only applies while no cell editor is open, so Backspace inside an editor still
            // deletes text.
            if ((e.Key == Key.Delete || e.Key == Key.Back) && !this.tvLaytimeBrokerage.IsEditing)
                return this.CanModify;

            return false;
        }

        private void StackPanel_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Handles Enter and Tab in the header editors. Each editor passes two neighbouring
            // elements to MoveFocusByKey to form the focus chain.
            if (e.OriginalSource is FrameworkElement element && (e.Key == Key.Enter || e.Key == Key.Tab))
            {
                if (element == this.peLaytime)
                {
                    // While the port dropdown is open, Enter selects an item instead of moving
                    // focus.
                    if (!this.peLaytime.IsPopupOpen)
                        element.MoveFocusByKey(e, this.GetInitalFocusElement(), this.cbeLaytimeType);
                }
                else if (element == this.cbeLaytimeType)
                    element.MoveFocusByKey(e, this.peLaytime, this.seLaytimeAmount);
                else if (element == this.seLaytimeAmount)
                    element.MoveFocusByKey(e, this.cbeLaytimeType, this.GetNavigationFocusElement());
                else if (element == this.peLaytimeAddCommRate)
                    element.MoveFocusByKey(e, this.seLaytimeAmount, this.tvLaytimeBrokerage);
                else if (element == this.seLaytimeAddCommRate)
                    element.MoveFocusByKey(e, this.seLaytimeAmount, this.tvLaytimeBrokerage);
            }
        }

        #endregion Events

        #region Private Method

        /// <summary>
        /// Gives the port editor's first focus neighbour: the amount editor for demurrage,
        /// otherwise the brokerage grid.
        /// </summary>
        private UIElement GetInitalFocusElement()
        {
            if (this.Data.Laytime.IsDemurrage)
                return this.seLaytimeAmount;
            else
                return this.tvLaytimeBrokerage;
        }

        /// <summary>
        /// Gives the amount editor's next stop. For demurrage it wraps back to the port editor. For
        /// despatch it goes to the added commission editor matching the rate type, so those editors
        /// are in the chain only for despatch.
        /// </summary>
        private UIElement GetNavigationFocusElement()
        {
            bool isDemurrage = this.Data.Laytime.IsDemurrage;

            if (isDemurrage)
                return this.peLaytime;
            else if (this.Data.Laytime.AddCommission.CommissionRateType == CommissionRateType.Percent)
                return this.peLaytimeAddCommRate;
            else
                return this.seLaytimeAddCommRate;
        }

        #endregion Private Method
    }
}
