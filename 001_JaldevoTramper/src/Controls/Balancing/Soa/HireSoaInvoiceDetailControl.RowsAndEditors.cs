/*
 * Routes events from the hire statement-of-account detail screen to the view model or to view
 * recalculation; the screen's sources are popup editors, row add/delete buttons, account pickers,
 * Apply/Unapply buttons and date-time editors. Most handlers first get the grid view hosting the
 * sender from FindAncestor, then tell which table or tree view it is by reference or by Name.
 * Table views pass the focused row's list index. Tree views pass the node, its parent and its
 * position among siblings. Views whose DataContext is a HireSoaOffHireViewItem are nested per
 * off-hire entry, so their operations also pass that entry.
 */
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Editors.Validation;
using DevExpress.Xpf.Grid;
using Jaldevo.App.Controls;
using Jaldevo.Tramper.Controls.Account;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.ViewModel.Balancing.Soa;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Jaldevo.Tramper.Controls.Balancing.Soa
{
    /// <summary>
    /// Interaction logic for HireSoaInvoiceDetailControl.xaml
    /// </summary>
    public partial class HireSoaInvoiceDetailControl : UserControl
    {
        #region Event Handler
        /// <summary>
        /// 기본 단가 입력방식(Manual, Rate/Day, Total) 변경시, 기본 단가 입력 방식 변경 여부
        /// 'Rate/Day' 선택인 경우 단가 입력 
        /// 'Total' 선택인 경우 Total 입력 
        /// 'Manual', 'Rate/Day' -> 'Total', 'Manual', 'Total' -> 'Rate/Day', 'Rate/Day', 'Total' -> 'Manual'
        /// => Perform Period 변경시, 단가 요율 정보 다시 업데이트 필요
        /// </summary>
        private void PopupBaseEdit_PopupClosed(object sender, ClosePopupEventArgs e)
        {
            // The two header combo boxes are matched by reference. Each one recalculates a single
            // view: the hire fix type recalculates tvHire, and the BOR type recalculates
            // tvBorBunker.
            if (Equals(sender, this.cbeHireFixType))
                tvHire.RecaleColumnValue();
            else if (Equals(sender, this.cbeBorType))
                tvBorBunker.RecaleColumnValue();
            else if (FindAncestor(sender) is DataViewBase view)
            {
                // A popup closed in the BOD bunker view recalculates the BOR view, and one closed
                // in the BOR view recalculates the BOD view. The consumable view recalculates
                // itself.
                if (view.IsBunkerView())
                {
                    if (view == tvBodBunker)
                        tvBorBunker.RecaleColumnValue();
                    else if (view == tvBorBunker)
                        tvBodBunker.RecaleColumnValue();
                    else if (view == tvBunkerConsumable)
                        tvBunkerConsumable.RecaleColumnValue();
                }
                else if (view == tvOthers && sender is SoaOtherInputModeComboBoxEdit && e.PopupResult is SoaOtherRateInputMode type)
                {
                    // The input mode chosen in the Others view decides which column's editor is
                    // handed to ChangeCellEditor. Vat selects gcOtherVat, and every other mode
                    // selects gcOtherRate.
                    switch (type)
                    {
                        case SoaOtherRateInputMode.Vat:
                            gcOthers.ChangeCellEditor(gcOtherVat);
                            break;
                        default:
                            gcOthers.ChangeCellEditor(this.gcOtherRate);
                            break;
                    }
                }
                else
                    view.CloseEditor();
            }
            else
                this.RecaleColumnValue(null);
        }


        /// <summary>
        /// Enter is consumed here whether or not the sender is a PopupBaseEdit.
        /// </summary>
        private void PopupBaseEdit_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                // Enter flips the popup state, so it opens a closed popup and closes an open one.
                if (sender is PopupBaseEdit editor)
                    editor.IsPopupOpen = !editor.IsPopupOpen;

                // datagrid 에러창 필수 입력 문구창 와 충돌
                // enter key 연속 입력시 필수 입력 문구 황성화 됨
                e.Handled = true;
            }
        }


        /// <summary>
        /// Adds a row next to the current position in whichever grid hosts the clicked row button.
        /// </summary>
        private void GridRowButtonControl_AddButtonClick(object sender, EventArgs e)
        {
            DataViewBase view = FindAncestor(sender);
            if (view is TableView tableView)
            {
                // GetListIndexByRowHandle turns the focused visual row handle into the position in
                // the bound list. Sorting or grouping the grid therefore does not change the index
                // the view model receives.
                int rowIndex = tableView.Grid.GetListIndexByRowHandle(tableView.FocusedRowHandle);
                // Hire rows go through the control's own AddHireItem rather than straight to the
                // view model.
                if (tableView == this.tvHire)
                    this.AddHireItem(rowIndex);
                else if (tableView == this.tvBrokerage)
                    this.ViewModel.AddBrokerageItem(rowIndex);
                else if (tableView == this.tvBodBunker)
                    this.ViewModel.AddBodBunkerItem(rowIndex);
                else if (tableView == this.tvBunkerConsumable)
                    this.ViewModel.AddOnHandBunkerItem(rowIndex);
                else if (tableView == this.tvImhc)
                    this.ViewModel.AddImhcItem(rowIndex);
                else if (tableView == this.tvOthers)
                    this.ViewModel.AddOtherExpenseItem(rowIndex);
                else if (tableView.DataContext is HireSoaOffHireViewItem offHire)
                    this.ViewModel.AddClaimOffHireItem(offHire, rowIndex);
            }
            else if (view is TreeListView treeView)
            {
                // The tree node is found from the row data behind the clicked button, not from the
                // focused row.
                TreeListNode node = treeView.GetNodeByContent(GetRowData(sender));
                TreeListNode parentNode = node != null ? node.ParentNode : null;
                // The index is counted among the parent's children, or among the root nodes when
                // the node has no parent. For example, the third child under a root node gives
                // index 2.
                int index = parentNode != null ? parentNode.Nodes.IndexOf(node) : treeView.Nodes.IndexOf(node);
                if (treeView == this.tlvOwnerExpense)
                    this.AddOwnerExpenseItem(node, parentNode, index);
            }
        }

        /// <summary>
        /// Mirrors the add handler: it uses the same view matching and index derivation, but calls
        /// the delete operations instead.
        /// </summary>
        private void GridRowButtonControl_DeleteButtonClick(object sender, EventArgs e)
        {
            DataViewBase view = FindAncestor(sender);
            if (view is TableView tableView)
            {
                int rowIndex = tableView.Grid.GetListIndexByRowHandle(tableView.FocusedRowHandle);
                if (tableView == this.tvHire)
                    this.DeleteHireItem(rowIndex);
                else if (tableView == this.tvBrokerage)
                    this.ViewModel.DeleteBrokerageItem(rowIndex);
                else if (tableView == this.tvBodBunker)
                    this.ViewModel.DeleteBodBunkerItem(rowIndex);
                else if (tableView == this.tvBunkerConsumable)
                    this.ViewModel.DeleteOnHandBunkerItem(rowIndex);
                else if (tableView == this.tvImhc)
                    this.ViewModel.DeleteImhcItem(rowIndex);
                else if (tableView == this.tvOthers)
                    this.ViewModel.DeleteOtherExpenseItem(rowIndex);
                else if (tableView.DataContext is HireSoaOffHireViewItem offHire)
                    this.ViewModel.DeleteClaimOffHireItem(offHire, rowIndex);
            }
            else if (view is TreeListView treeView)
            {
                TreeListNode node = treeView.GetNodeByContent(GetRowData(sender));
                TreeListNode parentNode = node != null ? node.ParentNode : null;
                int index = parentNode != null ? parentNode.Nodes.IndexOf(node) : treeView.Nodes.IndexOf(node);
                if (treeView == this.tlvOwnerExpense)
                    this.DeleteOwnerExpenseItem(node, parentNode, index);
            }
        }
        /// <summary>
        /// The popup is opened on activation only while the editor holds keyboard focus.
        /// </summary>
        private void GridCellPopupEdit_EditorActivated(object sender, RoutedEventArgs e)
        {
            if (sender is PopupBaseEdit editor)
            {
                if (editor.IsKeyboardFocusWithin)
                    editor.ShowPopup();
            }
        }

        /// <summary>
        /// The four header account editors are matched by reference. Account editors inside grid
        /// rows fall through to the view lookup.
        /// </summary>
        private void AccountEdit_AccountChanged(object sender, ItemEventArgs e)
        {
            if (Equals(sender, this.aePayableAccount))
                this.ViewModel.ChangeAccountPayableBankAccountInformation(e.Account, e.AccountBankAccount);
            else if (Equals(sender, this.aeBeneficiaryAccount))
                this.ViewModel.ChangeAccountBeneficiaryBankAccountInformation(e.Account, e.AccountBankAccount);
            else if (Equals(sender, this.aeOwner))
                this.ViewModel.ChargeOwnerInformation(e.Account, e.AccountBankAccount);
            else if (Equals(sender, this.aeCharterer))
                this.ViewModel.ChargeChartererInformation(e.Account, e.AccountBankAccount);
            else if (FindAncestor(sender) is DataViewBase view)
            {
                if (view is TableView tableView)
                {
                    // Only the brokerage table and the nested off-hire tables react to a row
                    // account change.
                    int rowIndex = tableView.Grid.GetListIndexByRowHandle(tableView.FocusedRowHandle);
                    if (tableView == this.tvBrokerage)
                        this.ViewModel.ChangeBrokerageAccountInformation(rowIndex, e.Account, e.AccountBankAccount);
                    else if (tableView.DataContext is HireSoaOffHireViewItem offHire)
                        this.ViewModel.ChangeClaimOffHireAccountInformation(offHire, rowIndex, e.Account, e.AccountBankAccount);
                }
                else if (view is TreeListView treeView)
                {
                    TreeListNode node = treeView.GetNodeByContent(GetRowData(sender));
                    TreeListNode parentNode = node != null ? node.ParentNode : null;
                    int index = parentNode != null ? parentNode.Nodes.IndexOf(node) : treeView.Nodes.IndexOf(node);
                    if (treeView == this.tlvOwnerExpense)
                        this.ChangeOwnerExpenseAccountInformation(node, parentNode, index, e.Account, e.AccountBankAccount);
                }
            }
        }

        /// <summary>
        /// Passes the duplicated account ids and the chosen account to the view model to apply.
        /// </summary>
        private void AccountEdit_ApplyDuplicatedAccountsId(object sender, ItemRenamedEventArgs e)
        {
            this.ViewModel.ApplyDuplicatedAccountId(e.DuplicatedAccountIds, e.Account, e.AccountBankAccount);
        }

        /// <summary>
        /// Answers the account editor's duplicate-name check from the view model.
        /// </summary>
        private bool AccountEdit_IsExistDuplicatedAccountNames(string accountName)
        {
            return this.ViewModel.IsExistDuplicatedAccountNames(accountName);
        }
        #endregion

        /// <summary> Apply버튼 Click event </summary>
        private void BtnApply_Click(object sender, RoutedEventArgs e)
        {
            this.ChangeIsApply(sender, true);
        }
        /// <summary> Unapply버튼 Click event </summary>
        private void BtnUnapply_Click(object sender, RoutedEventArgs e)
        {
            this.ChangeIsApply(sender, false);
        }

        /// <summary>
        /// Shared by Apply and Unapply; isApply carries which button was pressed.
        /// </summary>
        private void ChangeIsApply(object sender, bool isApply)
        {
            DataViewBase view = FindAncestor(sender);
            if (view is TableView tableView)
            {
                int rowIndex = tableView.Grid.GetListIndexByRowHandle(view.FocusedRowHandle);
                if (tableView == this.tvBrokerage)
                    this.ViewModel.ChangeBrokerageIsApply(rowIndex, isApply);
                else if (tableView == this.tvBodBunker)
                {
                    // The third argument separates BOD (false) from BOR (true). The row is
                    // refreshed afterwards so the grid shows the changed apply state.
                    this.ViewModel.ChangeBunkerIsApply(rowIndex, isApply, false);
                    this.gcBodBunker.RefreshRow(rowIndex);
                }
                else if (tableView == this.tvBorBunker)
                {
                    this.ViewModel.ChangeBunkerIsApply(rowIndex, isApply, true);
                    this.gcBorBunker.RefreshRow(rowIndex);
                }
                else if (tableView == this.tvBunkerConsumable)
                {
                    this.ViewModel.ChangeOnHandBunkerIsApply(rowIndex, isApply);
                    this.gcBunkerConsumable.RefreshRow(rowIndex);
                }
                else if (tableView == this.tvImhc)
                    this.ViewModel.ChangeImhcIsApply(rowIndex, isApply);
                else if (tableView == this.tvOthers)
                    this.ViewModel.ChangeOtherExpenseIsApply(rowIndex, isApply);
                else if (tableView == this.tvOffHire)
                    this.ViewModel.ChangeOffHireIsApply(rowIndex, isApply);
                else if (tableView.DataContext is HireSoaOffHireViewItem offHire)
                {
                    // The nested off-hire views are told apart by Name. Reference checks against
                    // tvBunkerConsumable and tvOthers have already failed at this point, so the
                    // matching views here are other instances carrying those names.
                    if (Equals(tableView.Name, nameof(this.tvBunkerConsumable)))
                        this.ViewModel.ChangeClaimOffHireBunkerItemIsApply(offHire, rowIndex, isApply);
                    else if (Equals(tableView.Name, nameof(this.tvOthers)))
                        this.ViewModel.ChangeClaimOffHireOtherItemIsApply(offHire, rowIndex, isApply);
                }
            }
            else if (view is TreeListView treeView)
            {
                // Unlike add and delete, this tree lookup uses the focused row rather than the
                // sender's row data.
                TreeListNode node = treeView.GetNodeByRowHandle(treeView.FocusedRowHandle);
                TreeListNode parentNode = node != null ? node.ParentNode : null;
                int index = parentNode != null ? parentNode.Nodes.IndexOf(node) : treeView.Nodes.IndexOf(node);
                if (treeView == this.tlvOwnerExpense)
                    this.ChangeOwnerExpenseIsApply(node, parentNode, index, isApply);
            }
        }

        /// <summary>
        /// The bunker type list is rebuilt from the cell data every time the popup opens, so the
        /// choices follow the current row.
        /// </summary>
        private void CbeBunkerType_PopupOpened(object sender, RoutedEventArgs e)
        {
            if (sender is BunkerTypeComboBoxEdit editor)
            {
                EditGridCellData cellData = editor.DataContext as EditGridCellData;
                if (cellData != null)
                    editor.ItemsSource = RefinedBunkerTypeComboItem(cellData);
            }
        }
        /// <summary>
        /// 일자 변경
        /// </summary>
        private void TimeEdit_DateTimeChange(object sender, DateTimeChangeEventArgs e)
        {
            if (sender is UtcDateTimeEdit editor)
            {
                // The change is acted on only when the editor itself has keyboard focus. It is
                // also acted on when its grid view has focus and IsCellContainFocus reports false.
                // Changes raised while focus is elsewhere are ignored.
                if (editor.IsKeyboardFocusWithin
                    || (FindAncestor(editor) is DataViewBase view
                        && view.IsKeyboardFocusWithin
                        && !view.IsCellContainFocus()))
                {
                    ChangeTime(editor, e);
                }
            }
        }

        private void ChangeTime(UtcDateTimeEdit editor, DateTimeChangeEventArgs e)
        {
            // Editors with no hosting grid view are treated as header fields.
            DataViewBase view = FindAncestor(editor);
            if (view != null)
                ChangeGridTime();
            else
                ChangeEditorTime();

            void ChangeEditorTime()
            {
                // Among header editors, only the BOD and BOR hire base time editors react, each by
                // marking its hire rate as updating. Other standalone editors do nothing here.
                if (Equals(editor.Name, nameof(this.aeBodHireBaseDayTime)))
                {
                    this.ViewModel.SetBodHireRateUpdating();
                }
                else if (Equals(editor.Name, nameof(this.aeBorHireBaseDayTime)))
                {
                    this.ViewModel.SetBorHireRateUpdating();
                }
            }

            void ChangeGridTime()
            {
                // tvBunkerConsumable and tvOthers are matched by reference, so same-named nested
                // off-hire views skip those branches and reach the final one. The other views are
                // matched by Name.
                if (Equals(view.Name, nameof(this.tvOwnerAddition)))
                {
                    // For owner additions, RecalcGreaterThanEtdOrEtd runs before the collection
                    // applies the new time.
                    RecalcGreaterThanEtdOrEtd(editor, e, view);
                    this.ViewModel.OwnerAdditionalExpenseItems.ChangeTime(e, view);
                }
                else if (Equals(view.Name, nameof(this.tvHire)))
                {
                    this.ViewModel.HireItems.ChangeTime(e);
                }
                else if (view == this.tvBunkerConsumable)
                {
                    // The on-hand bunker collection is called with isBalancing set to false.
                    this.ViewModel.OnHandBunkerItems.ChangeTime(e, isBalancing: false);
                }
                else if (Equals(view.Name, nameof(this.tvImhc)))
                {
                    this.ViewModel.ImhcItems.ChangeTime(e);
                }
                else if (view == this.tvOthers)
                {
                    this.ViewModel.OtherExpenseItems.ChangeTime(e);
                }
                else if (Equals(view.Name, nameof(this.tvOffHire)))
                {
                    this.ViewModel.OffHireItems.ChangeTime(e);
                }
                else if (view.DataContext is HireSoaOffHireViewItem offHire)
                {
                    // Within an off-hire entry, the view's Name picks whether the bunker items or
                    // the other items take the time change.
                    if (Equals(view.Name, nameof(this.tvBunkerConsumable)))
                        this.ViewModel.ClaimOffHireItems.ChangeBunkerItemTime(offHire, e);
                    else if (Equals(view.Name, nameof(this.tvOthers)))
                        this.ViewModel.ClaimOffHireItems.ChangeOtherItemTime(offHire, e);
                }
            }
        }
    }
}
