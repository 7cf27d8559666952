/*
 * Backs a WPF dialog for editing a time charter ballast bonus and its brokerage entries. The bonus
 * figures sit in one grid (tvBallastBonus inside gBallastBonus) and the brokerage rows in a tree
 * list (tlvBrokerage inside gBrokerage). The constructor hands the data and default hire to the
 * view model. Each cell edit is committed, sent to a view model method chosen by its column, and
 * followed by a refresh of both grids so derived values show. Appearance handlers tint calculated
 * and blocked cells, and focus handlers set AllowFocus on brokerage columns to match the focused
 * row. OK runs ApplyData, while Cancel and Escape close without it.
 */
using Jaldevo.App.Mixin;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.ViewModel.BallastBonus;

using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

using DevExpress.Mvvm;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.Grid.TreeList;

namespace Jaldevo.Tramper.Windows.BallastBonus
{
    public partial class TimeCharterBallastBonusWindow
    {
        /// <summary>
        /// blockedBrush shades cells the user cannot enter, and calculatedBrush shades cells whose
        /// values are derived. In the brokerage tree these tints line up with the AllowFocus rules
        /// in ChangeBrokerageColumnStatus.
        /// </summary>
        private readonly Brush blockedBrush = (Brush) Application.Current.Resources[MyConstant.TextBoxBackgroundBrush];
        private readonly Brush calculatedBrush = (Brush) Application.Current.Resources[MyConstant.LightBlueBrush];

        /// <summary>
        /// DataContext is cast on every access, so the view model must already be in place when the
        /// constructor reads it right after InitializeComponent.
        /// </summary>
        private TimeCharterBallastBonusVM ViewModel => (TimeCharterBallastBonusVM) this.DataContext;
        public Types.BallastBonus Data => this.ViewModel.Data;

        public TimeCharterBallastBonusWindow(WindowPosition windowPosition, Types.BallastBonus data, Types.Hire defaultHire)
        {
            // This must run first, because the named controls and the DataContext used by the next
            // lines do not exist until it does.
            InitializeComponent();

            windowPosition.ApplyTo(this);
            // The view model is filled before ExpandAllNodes, so the tree has brokerage nodes to
            // expand when the window opens.
            this.ViewModel.Initialize(data, defaultHire);
            this.tlvBrokerage.ExpandAllNodes();
        }

        #region Event

        private void WTimeCharterBallastBonus_Loaded(object sender, RoutedEventArgs e)
        {
            // New data starts with the cursor on the lump sum editor, and existing data starts on
            // the ballast bonus grid.
            if (this.Data.IsNew)
            {
                this.seLumpsum.FocusOnLostfocus();
            }
            else
            {
                this.tvBallastBonus.FocusOnLostfocus();
            }
        }

        private void WTimeCharterBallastBonus_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Escape)
            {
                this.Close();
            }
        }

        private void BtnOk_Click(object sender, RoutedEventArgs e)
        {
            // Edits are copied back through ApplyData before DialogResult is set, because setting
            // DialogResult closes a modal dialog. Escape calls Close directly, so it skips
            // ApplyData like Cancel.
            this.ViewModel.ApplyData();
            this.DialogResult = true;
        }

        private void BtnCancel_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        private void SeLumpsum_KeyDown(object sender, KeyEventArgs e)
        {
            this.seLumpsum.MoveFocusByEnterKey(e, nextControl: this.btnOk);
        }

        private void TvBallastBonus_CustomCellAppearance(object sender, CustomCellAppearanceEventArgs e)
        {
            // Only the background is customised. Focused and selected rows are left alone so the
            // selection highlight stays visible.
            if (e.Property != TextBlock.BackgroundProperty)
            {
                return;
            }

            if (e.RowSelectionState == SelectionState.Focused || e.RowSelectionState == SelectionState.Selected)
            {
                return;
            }

            if (!e.Handled)
            {
                this.SetBallastBonusCellBackgroud(e);
            }
        }

        private void SetBallastBonusCellBackgroud(CustomCellAppearanceEventArgs e)
        {
            var column = e.Column;

            // Every column except brokerage and net ballast bonus keeps its default background.
            // Net ballast bonus is always tinted as calculated.
            if (column != this.gcBrokerage)
            {
                if (column == this.gcNetBallastBonus)
                {
                    e.Result = this.calculatedBrush;
                    e.Handled = true;
                }

                return;
            }

            // The brokerage cell is tinted as calculated when a brokerage rate is set or the
            // brokerage uses multiple entries, even if a user types into it.
            if (this.ViewModel.Data.BrokerageRate.HasValue || this.ViewModel.Data.Brokerage.UseMulti)
            {
                e.Result = this.calculatedBrush;
                e.Handled = true;
            }
        }

        private void TvBallastBonus_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // The edit is committed first so the view model reads the new cell value rather than
            // the old one.
            _ = this.tvBallastBonus.CommitEditing();
            if (e.Column == this.gcGrossBallastBonus)
            {
                // Emptiness is captured before ChangeGrossBallastBonus runs. That way, brokerage
                // rows present only after the call can still be expanded, for example when the
                // first gross amount is entered on an empty brokerage list.
                bool isEmptyBrokerage = !this.ViewModel.BrokerageViewItems.Any();
                this.ViewModel.ChangeGrossBallastBonus();
                if (isEmptyBrokerage)
                {
                    this.tlvBrokerage.ExpandAllNodes();
                }
            }
            else if (e.Column == this.gcBrokerage)
            {
                this.ViewModel.NoticeBrockerage();
            }
            else
            {
                this.ViewModel.ChangeBallastBonus();
            }
            // Both grids are refreshed because a change in one grid can alter derived values shown
            // in the other.
            this.gBallastBonus.RefreshData();
            this.gBrokerage.RefreshData();
        }

        private void BtnImportBrokerage_Click(object sender, RoutedEventArgs e)
        {
            this.ViewModel.ImportBrokerage();
            // Imported rows are expanded so that any child entries show at once.
            this.tlvBrokerage.ExpandAllNodes();
            this.gBallastBonus.RefreshData();
            this.gBrokerage.RefreshData();
        }

        private void GBrokerage_CurrentColumnChanged(object sender, CurrentColumnChangedEventArgs e)
        {
            // Column and item changes both re-run the focus rules for the focused row, so arrow or
            // tab navigation never lands on a column that is locked for that row.
            this.ChangeBrokerageColumnStatus(this.tlvBrokerage.FocusedRowHandle);
        }

        private void GBrokerage_CurrentItemChanged(object sender, CurrentItemChangedEventArgs e)
        {
            this.ChangeBrokerageColumnStatus(this.tlvBrokerage.FocusedRowHandle);
        }

        private void TlvBrokerage_CustomColumnDisplayText(object sender, TreeListCustomColumnDisplayTextEventArgs e)
        {
            var column = e.Column;

            if (column != this.gcRevenue)
            {
                return;
            }

            TreeListNode node = e.Node;
            // A null node yields a null row, which fails the type test and leaves the display text
            // unchanged.
            object row = node != null ? node.Content : null;

            if (row is TimeCharterBallastBonusBrokerageViewItem item)
            {
                // Address commission rows show no revenue text; the revenue column is also always
                // shaded as blocked.
                if (item.RevenueType == Types.Enums.BallastBonusBrokerageRevenueType.AddressCommission)
                {
                    e.DisplayText = string.Empty;
                }
            }
        }

        private void TlvBrokerage_CustomCellAppearance(object sender, CustomCellAppearanceEventArgs e)
        {
            if (e.Property != TextBlock.BackgroundProperty)
            {
                return;
            }

            if (e.RowSelectionState == SelectionState.Focused || e.RowSelectionState == SelectionState.Selected)
            {
                return;
            }

            if (!e.Handled)
            {
                this.SetBrokerageCellBackgroud(e);
            }
        }

        private void SetBrokerageCellBackgroud(CustomCellAppearanceEventArgs e)
        {
            var column = e.Column;

            if (column == this.gcUseMulti)
            {
                // Example: on an address commission row the UseMulti cell is shaded as blocked.
                // This matches ChangeBrokerageColumnStatus, which allows focus on UseMulti only
                // for Revenue rows.
                var brokerage = this.gBrokerage.GetRow(e.RowHandle) as TimeCharterBallastBonusBrokerageViewItem;
                if (brokerage?.RevenueType == Types.Enums.BallastBonusBrokerageRevenueType.AddressCommission)
                {
                    e.Result = this.blockedBrush;
                    e.Handled = true;
                }
            }
            else if (column == this.gcAccount)
            {
                // GetCellValue returns an object, so a null or non-bool value counts as false and
                // the cell keeps its default background.
                object useMulti = this.gBrokerage.GetCellValue(e.RowHandle, this.gcUseMulti);
                if (useMulti is bool && (bool)useMulti)
                {
                    e.Result = this.blockedBrush;
                    e.Handled = true;
                }
            }
            else if (column == this.gcRevenue)
            {
                e.Result = this.blockedBrush;
                e.Handled = true;
            }
            else if (column == this.gcRateType)
            {
                object useMulti = this.gBrokerage.GetCellValue(e.RowHandle, this.gcUseMulti);
                if (useMulti is bool && (bool)useMulti)
                {
                    e.Result = this.blockedBrush;
                    e.Handled = true;
                }
            }
            else if (column == this.gcRate)
            {
                if (this.gBrokerage.GetRow(e.RowHandle) is TimeCharterBallastBonusBrokerageViewItem item)
                {
                    // This reduces to UseMulti or RateType equal to Amount. Example: with UseMulti
                    // false and RateType Amount, Rate is tinted as calculated while Amount below
                    // keeps its normal look, so only Amount is open for input.
                    if (item.UseMulti || (!item.UseMulti && item.RateType == Types.Enums.BallastBonusBrokerageRateType.Amount))
                    {
                        e.Result = this.calculatedBrush;
                        e.Handled = true;
                    }
                }
            }
            else if (column == this.gcAmount)
            {
                if (this.gBrokerage.GetRow(e.RowHandle) is TimeCharterBallastBonusBrokerageViewItem item)
                {
                    if (item.UseMulti || (!item.UseMulti && item.RateType != Types.Enums.BallastBonusBrokerageRateType.Amount))
                    {
                        e.Result = this.calculatedBrush;
                        e.Handled = true;
                    }
                }
            }
        }

        private void TlvBrokerage_FocusedRowHandleChanged(object sender, FocusedRowHandleChangedEventArgs e)
        {
            // The handle is taken from the event's row data, or from FocusedRowHandle when the
            // focused row has no row data.
            this.ChangeBrokerageColumnStatus(e.RowData?.RowHandle.Value ?? this.tlvBrokerage.FocusedRowHandle);
        }

        private void ChangeBrokerageColumnStatus(int rowHandle)
        {
            // If the handle does not resolve to a brokerage item, every AllowFocus setting keeps
            // its value from the last row it was set for.
            var brokerage = this.gBrokerage.GetRow(rowHandle) as TimeCharterBallastBonusBrokerageViewItem;
            if (brokerage != null)
            {
                this.gcUseMulti.AllowFocus = brokerage.RevenueType == Types.Enums.BallastBonusBrokerageRevenueType.Revenue;
                this.gcAccount.AllowFocus = !brokerage.UseMulti;
                this.gcRateType.AllowFocus = !brokerage.UseMulti;
                this.gcRate.AllowFocus = !(brokerage.UseMulti || brokerage.RateType == Types.Enums.BallastBonusBrokerageRateType.Amount);
                // Rate and Amount are set as opposites when UseMulti is false, so exactly one of
                // them can take focus. With UseMulti true, neither can.
                this.gcAmount.AllowFocus = !(brokerage.UseMulti || brokerage.RateType != Types.Enums.BallastBonusBrokerageRateType.Amount);
            }
        }

        private void TlvBrokerage_CellValueChanged(object sender, TreeListCellValueChangedEventArgs e)
        {
            // The edit is committed before the row is read, so item already carries the new value.
            _ = this.tlvBrokerage.CommitEditing();
            var item = e.Row as TimeCharterBallastBonusBrokerageViewItem;

            if (e.Column == this.gcUseMulti)
            {
                if (item != null)
                {
                    this.ViewModel.ChangeUseMulti(item);
                    if (item.UseMulti)
                    {
                        // When UseMulti is switched on, focus moves to the row directly below, and
                        // the Account column becomes current.
                        this.tlvBrokerage.FocusedRowHandle = this.tlvBrokerage.FocusedRowHandle + 1;
                    }

                    this.gBrokerage.CurrentColumn = this.gcAccount;
                }
            }
            else if (e.Column == this.gcRateType)
            {
                if (e.Row is TimeCharterBallastBonusBrokerageViewItem tBrokerageItem)
                {
                    this.ViewModel.ChangeBrokerageRateType(tBrokerageItem);

                    // After a rate type change, the cursor jumps to whichever of Amount or Rate
                    // can be edited for that type.
                    this.gBrokerage.CurrentColumn = tBrokerageItem.RateType == Types.Enums.BallastBonusBrokerageRateType.Amount ? this.gcAmount : this.gcRate;
                }
            }
            else
            {
                // Any other brokerage column triggers a recalculation through
                // ChangeBrokerageAsFormula.
                this.ViewModel.ChangeBrokerageAsFormula();
            }

            this.gBallastBonus.RefreshData();
            this.gBrokerage.RefreshData();
        }

        private void CeUseMulti_Checked(object sender, RoutedEventArgs e)
        {
            if (sender is CheckEdit checkEdit)
            {
                // Only a checkbox holding keyboard focus reacts, so checks caused by loading or
                // refreshing data do nothing here. PostEditor writes the value so
                // TlvBrokerage_CellValueChanged handles it, and the focused node is expanded.
                if (checkEdit.IsKeyboardFocusWithin)
                {
                    this.tlvBrokerage.PostEditor();
                    this.tlvBrokerage.FocusedNode.IsExpanded = true;
                }
            }
        }

        private void CeUseMulti_Unchecked(object sender, RoutedEventArgs e)
        {
            if (sender is CheckEdit checkEdit)
            {
                if (checkEdit.IsKeyboardFocusWithin)
                {
                    // This reverses the checked case: the node is collapsed first and then the
                    // value is posted.
                    this.tlvBrokerage.FocusedNode.IsExpanded = false;
                    this.tlvBrokerage.PostEditor();
                }
            }
        }

        private void BtnAddBrokerageItem_Click(object sender, EventArgs e)
        {
            if (this.gBrokerage.CurrentItem is TimeCharterBallastBonusBrokerageViewItem pItem)
            {
                // The new entry is added relative to the current row, and RestoreFocus returns
                // keyboard focus to the tree.
                this.ViewModel.AddBrokerage(pItem);
                this.tlvBrokerage.RestoreFocus();
            }
        }

        private void BtnDeleteBrokerageItem_Click(object sender, EventArgs e)
        {
            if (this.gBrokerage.CurrentItem is TimeCharterBallastBonusBrokerageViewItem item)
            {
                // The open editor is closed before the row is removed, so no pending edit stays
                // attached to the deleted item.
                this.tlvBrokerage.CloseEditor();
                this.ViewModel.DeleteBrokerage(item);
            }
        }

        private void AeAccount_AccountChanged(object sender, ItemEventArgs e)
        {
            if (!(sender is Tramper.Controls.Account.AccountEdit edit))
            {
                return;
            }

            // The account editor sits in a grid cell, so its DataContext carries the row being
            // edited. Any other context is ignored.
            if (edit.DataContext is EditGridCellData gridCellData)
            {
                if (gridCellData.Row is TimeCharterBallastBonusBrokerageViewItem item)
                {
                    this.ViewModel.ChooseAccount(item, e.Acc, e.ActualName);
                }
            }
        }

        private void AeAccount_ApplyDuplicatedAccountsId(object sender, ItemRenamedEventArgs e)
        {
            this.ViewModel.AccountDuplicatedDataChanged(e.BaseAccount, e.ParentAccountIds, e.ExcelAccId);
        }

        private bool AeAccount_IsExistDuplicatedAccountNames(string accountName)
        {
            return this.ViewModel.IsExistDuplicatedName(accountName);
        }

        private void CbeRateType_EditorActivated(object sender, RoutedEventArgs e)
        {
            if (sender is ComboBoxEdit cbEdit)
            {
                // The dropdown opens on its own only when the editor has keyboard focus. Closing
                // it posts the value, which leads to the rate type branch of
                // TlvBrokerage_CellValueChanged.
                if (cbEdit.IsKeyboardFocusWithin)
                {
                    cbEdit.ShowPopup();
                }
            }
        }

        private void CbeRateType_PopupClosed(object sender, ClosePopupEventArgs e)
        {
            this.tlvBrokerage.PostEditor();
        }

        #endregion
    }
}
