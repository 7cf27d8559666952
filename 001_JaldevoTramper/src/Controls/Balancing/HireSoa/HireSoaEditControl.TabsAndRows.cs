/*
 * Connects the edit control's tabs and grids to the view model: it picks the tab for an item type,
 * moves keyboard focus when popup editors close or Escape is pressed, and turns row-button clicks
 * into apply, add and delete calls. Each grid handler first works out which DevExpress view raised
 * the event from the sender's DataContext (GetComponentView, GetComponentRow). It then compares
 * that view by reference with the named grid fields to choose the call. Table views pass the row's
 * list index, while tree lists pass the node, its parent and its index among its siblings. A few
 * cases call members of this control instead of ViewModel directly.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Markup;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using Jaldevo.App.Controls;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.ViewModel.Balancing.HireSoa;

namespace Jaldevo.Tramper.Controls.Balancing.HireSoa
{
    public partial class HireSoaEditControl : UserControl, IComponentConnector, IStyleConnector
    {
        /// <summary>
        /// Get current display tab scrollviewer
        /// </summary>
        /// <returns></returns>
        ScrollViewer GetCurrentScrollViewer()
        {
            // SelectedTabItem may be null; no comparison below then matches, so the method falls
            // through to return null.
            DXTabItem? currentTab = tcTab.SelectedTabItem;

            // if tab is contract
            if (currentTab == tiContract) return svContract;
            // if tab is general
            else if (currentTab == tiGeneral) return svGeneral;
            // if tab is hire
            else if (currentTab == tiHire) return svHire;
            // if tab is bunker
            else if (currentTab == tiBunker) return svBunker;
            // if tab is operation
            else if (currentTab == tiOperation) return svOperation;
            // if tab is owner expense
            else if (currentTab == tiOwnerExpense) return svOwnerExpense;
            // if tab is off-hire
            else if (currentTab == tiOffHire) return svOffHire;
            // if tab is payment
            else if (currentTab == tiPayment) return svPayment;

            // Reached when the selected tab is none of the eight listed, for example when nothing
            // is selected, so callers must handle a null scroll viewer.
            return null;
        }

        /// <summary>
        /// Maps an item type to the tab that hosts its grid, and several types share a tab. For
        /// example, BunkerConsumed, BunkerConsumable and Brokerage all open Operation. Types with
        /// no case here leave the current tab selected.
        /// </summary>
        public void ChangeTabItem(HireSoaItemViewType type)
        {
            switch (type)
            {
                // Hire
                case HireSoaItemViewType.ContractHire:
                // ContractHire falls through to the Hire tab, not the Contract tab.
                case HireSoaItemViewType.Hire:
                    {
                        tcTab.SelectedTabItem = tiHire;
                        break;
                    }

                // ContractBunker
                case HireSoaItemViewType.ContractBunker:
                    {
                        // ContractBunker opens the Bunker tab rather than the Contract tab.
                        tcTab.SelectedTabItem = tiBunker;
                        break;
                    }

                // Operation
                case HireSoaItemViewType.BunkerConsumed:
                case HireSoaItemViewType.BunkerConsumable:
                case HireSoaItemViewType.Brokerage:
                    {
                        tcTab.SelectedTabItem = tiOperation;
                        break;
                    }

                // Off-Hire
                case HireSoaItemViewType.OffHire:
                    {
                        tcTab.SelectedTabItem = tiOffHire;
                        break;
                    }

                // Owner's Expense
                case HireSoaItemViewType.OwnerExpenseItem:
                    {
                        tcTab.SelectedTabItem = tiOwnerExpense;
                        break;
                    }

                // Payment
                case HireSoaItemViewType.Payment:
                    {
                        tcTab.SelectedTabItem = tiPayment;
                        break;
                    }
            }
        }

        private void UcHireSoaEdit_Loaded(object sender, RoutedEventArgs e)
        {
            // Resolved on Loaded, once the control is attached to the element tree, and kept in
            // the window field for use elsewhere in the class.
            window = this.FindBaseWindow();
        }

        private void PMain_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape moves focus forward from whatever holds keyboard focus, using the
            // parameterless MoveFocusNext below. Marking the event handled stops further routing
            // of the key.
            if (e.Key == Key.Escape)
            {
                this.MoveFocusNext();
                e.Handled = true;
            }
        }

        #region ComponentOperator



        /// <summary>
        /// Focuses a popup editor as soon as the grid activates it in a cell, so typed keys go to
        /// the editor. Nothing happens when the sender is not a PopupBaseEdit or cannot take focus.
        /// </summary>
        private void GridCellPopupEdit_EditorActivated(object sender, RoutedEventArgs e)
        {
            PopupBaseEdit? popupEditor = sender as PopupBaseEdit;
            if (popupEditor is not null && popupEditor.CanFocus)
            {
                popupEditor.Focus();
            }
        }

        private void PopupEdit_PopupClosed(object sender, ClosePopupEventArgs e)
        {
            // Specific editors are matched by reference before the generic path, each with its own
            // follow-up. The charter type combo sends focus on to the hire unit type combo, and
            // the other four commit their value into their grid.
            if (sender == cbeCharterType)
            {
                cbeContractHireUnitType.Focus();
                return;
            }

            if (sender == cbeContractHireFixType)
            {
                tvContractHire.PostEditor();
                return;
            }

            if (sender == cbeContractBorType)
            {
                tvContractBunker.PostEditor();
                return;
            }

            if (sender == cbeHireFixType)
            {
                tvHire.PostEditor();
                return;
            }

            // The bor type combo commits into the consumed-bunker grid.
            if (sender == cbeBorType)
            {
                tvBunkerConsumed.PostEditor();
                return;
            }

            // Generic path: find the grid view the editor belongs to from its cell DataContext.
            DataViewBase? view = this.GetComponentView(sender);

            // No view means the editor is not bound to grid cell data, so focus moves on from the
            // keyboard-focused element.
            if (view is null)
            {
                // Optional to set null focus
                this.MoveFocusNext();
                return;
            }

            // Post new value for popup editor
            if (view.IsEditing)
            {
                // Only the two bunker grids commit on close. Every other grid, and these two when
                // not editing, go on to move focus within the view.
                if (view == tvBunkerConsumable)
                {
                    view.PostEditor();
                    return;
                }

                if (view == tvBunkerConsumed)
                {
                    view.PostEditor();
                    return;
                }
            }

            view.MoveFocusNext();
        }

        private void PopupEdit_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape inside a popup editor brings focus back to the editor itself. Handled keeps
            // bubbling KeyDown handlers higher up, unless registered for handled events, from
            // acting on the same key.
            if (e.Key == Key.Escape)
            {
                PopupBaseEdit? popupEditor = sender as PopupBaseEdit;
                if (popupEditor is not null && popupEditor.CanFocus)
                {
                    popupEditor.Focus();
                    e.Handled = true;
                }
            }
        }
        #endregion



        #region MoveFocus
        /// <summary>
        /// Moves focus to the next element in tab order, starting from the given element or, when
        /// none is given, from the current keyboard focus.
        /// </summary>
        private void MoveFocusNext(UIElement? focused = null)
        {
            // Exits when neither candidate is a UIElement, for example when nothing has focus,
            // because MoveFocus is only called on a UIElement.
            if ((focused ?? Keyboard.FocusedElement as UIElement) is not UIElement target)
            {
                return;
            }

            target.MoveFocus(new TraversalRequest(FocusNavigationDirection.Next));
        }

        #endregion



        #region Apply
        /// <summary>
        /// Apply and Unapply share ChangeIsApply; only the flag differs.
        /// </summary>
        private void BtnApply_Click(object sender, RoutedEventArgs e)
        {
            this.ChangeIsApply(sender, isApply: true);
        }

        private void BtnUnapply_Click(object sender, RoutedEventArgs e)
        {
            this.ChangeIsApply(sender, isApply: false);
        }

        /// <summary>
        /// Sets the apply flag on the row whose button was clicked. For table views it uses the
        /// focused row's list index, and for the owner-expense tree it uses the focused node.
        /// </summary>
        private void ChangeIsApply(object sender, bool isApply)
        {
            // Row button to apply value only for row
            var view = this.GetComponentView(sender);

            if (view is TableView tableView)
            {
                // Converts the view's row handle into the index in the bound list. After sorting
                // or grouping the two can differ, and the view model works by list index.
                var rowIndex = tableView.Grid.GetListIndexByRowHandle(tableView.FocusedRowHandle);

                // The brokerage grid routes the flag to ChangeBrokerageIsDomanic instead of an
                // IsApply method.
                if (view == tvBrokerage)
                {
                    this.ViewModel.ChangeBrokerageIsDomanic(rowIndex, isApply);
                }
                else if (view == tvBunkerConsumed)
                {
                    this.ViewModel.ChangeBunkerConsumedIsApply(rowIndex, isApply);
                }
                else if (view == tvBunkerConsumable)
                {
                    this.ViewModel.ChangeBunkerConsumableIsApply(rowIndex, isApply);
                }
                else if (view == ImhcTable)
                {
                    this.ViewModel.ChangeImhcIsApply(rowIndex, isApply);
                }
                else if (view == tvOthers)
                {
                    this.ViewModel.ChangeOthersIsApply(rowIndex, isApply);
                }
                else if (view == tvOffHire)
                {
                    this.ViewModel.ChangeOffHireIsApply(rowIndex, isApply);
                }
                else if (tableView.DataContext is HireSoaOffHireViewItem ofhRowItem)
                {
                    // Reached only when the view matched none of the named grids but is a table
                    // whose own DataContext is an off-hire item. That item is passed along so the
                    // index refers to its rows.
                    this.ViewModel.ChangeOffHireEBM_IsApply(ofhRowItem, rowIndex, isApply);
                }

                // A table view that matches no branch is ignored.
                return;
            }

            if (view is TreeListView treeListView)
            {
                // Tree rows are identified by node, and the index is taken among siblings. For
                // example, the third child under a parent gives 2, and a top-level node gives its
                // position in the root Nodes.
                var row = treeListView.GetNodeByRowHandle(treeListView.FocusedRowHandle);
                var parent = row?.ParentNode;

                var rowIndex = parent is not null ? parent.Nodes.IndexOf(row) : treeListView.Nodes.IndexOf(row);

                if (treeListView == tlvOwnerExpense)
                {
                    this.ChangeOwnerExpenseIsApply(row, parent, rowIndex, isApply);
                    return;
                }

                // Tree views other than the owner-expense tree are ignored.
                return;
            }
        }
        #endregion



        #region AddRow, AddChild
        /// <summary>
        /// Adds a row next to the clicked row. The index passed is the focused row's list index, as
        /// in ChangeIsApply.
        /// </summary>
        private void BtnRowAdd_Click(object sender, EventArgs e)
        {
            var view = this.GetComponentView(sender);

            if (view is TableView tableView)
            {
                var rowIndex = tableView.Grid.GetListIndexByRowHandle(tableView.FocusedRowHandle);

                if (view == tvContractHire)
                {
                    this.AddHireSoaContractFixHire(rowIndex);
                }
                else if (view == tvContractBunker)
                {
                    this.ViewModel.AddHireSoaContractFixBunker(rowIndex);
                }
                else if (view == tvHire)
                {
                    this.AddHireSoaHireFixedRate(rowIndex);
                }
                else if (view == tvBrokerage)
                {
                    this.ViewModel.AddHireSoaBrokerage(rowIndex);
                }
                else if (view == tvBunkerConsumed)
                {
                    this.ViewModel.AddHireSoaBunkerConsumed(rowIndex);
                }
                else if (view == tvBunkerConsumable)
                {
                    this.ViewModel.AddHireSoaBunkerConsumable(rowIndex);
                }
                else if (view == ImhcTable)
                {
                    this.ViewModel.AddHireSoaImhc(rowIndex);
                }
                else if (view == tvOthers)
                {
                    this.ViewModel.AddHireSoaOthers(rowIndex);
                }
                else if (tableView.DataContext is HireSoaOffHireViewItem ofhRowItem)
                {
                    // No named-view test applies here. This branch is checked before the payment
                    // and previous-balance views, so any view that reaches it with an off-hire
                    // DataContext is handled here.
                    this.ViewModel.AddHireSoaOffHire(ofhRowItem, rowIndex);
                }
                else if (view == tvPayment)
                {
                    this.ViewModel.AddHireSoaPayment(rowIndex);
                }
                else if (view == tvAlreadyPayment)
                {
                    // The already-paid grid uses the same add call as the payment grid.
                    this.ViewModel.AddHireSoaPayment(rowIndex);
                }
                else if (view == tvPreviousBalance)
                {
                    this.ViewModel.AddHireSoaPreviousBalance(rowIndex);
                }

                return;
            }

            if (view is TreeListView treeListView)
            {
                // Unlike ChangeIsApply, the node is found from the clicked button's row object
                // rather than the focused row. This way a button in an unfocused row acts on its
                // own row.
                var row = treeListView.GetNodeByContent(this.GetComponentRow(sender));
                var parent = row?.ParentNode;
                var rowIndex = parent is not null ? parent.Nodes.IndexOf(row) : treeListView.Nodes.IndexOf(row);

                if (treeListView == tlvOwnerExpense)
                {
                    this.AddHireSoaOwnerExpense(row, parent, rowIndex);
                    return;
                }

                return;
            }
        }
        #endregion



        #region DeleteRows
        /// <summary>
        /// Mirrors BtnRowAdd_Click: the same view matching and order, calling the delete
        /// counterpart of each add.
        /// </summary>
        private void BtnRowDelete_Click(object sender, EventArgs e)
        {
            var view = this.GetComponentView(sender);

            if (view is TableView tableView)
            {
                // Index of the focused row in the bound list, as used by the add path.
                var rowIndex = tableView.Grid.GetListIndexByRowHandle(tableView.FocusedRowHandle);

                if (view == tvContractHire)
                {
                    this.DeleteHireSoaContractFixHire(rowIndex);
                }
                else if (view == tvContractBunker)
                {
                    this.ViewModel.DeleteHireSoaContractFixBunker(rowIndex);
                }
                else if (view == tvHire)
                {
                    this.DeleteHireSoaHire(rowIndex);
                }
                else if (view == tvBrokerage)
                {
                    this.ViewModel.DeleteHireSoaBrokerage(rowIndex);
                }
                else if (view == tvBunkerConsumed)
                {
                    this.ViewModel.DeleteHireSoaBunkerConsumed(rowIndex);
                }
                else if (view == tvBunkerConsumable)
                {
                    this.ViewModel.DeleteHireSoaBunkerConsumable(rowIndex);
                }
                else if (view == ImhcTable)
                {
                    this.ViewModel.DeleteHireSoaImhc(rowIndex);
                }
                else if (view == tvOthers)
                {
                    this.ViewModel.DeleteHireSoaOthers(rowIndex);
                }
                else if (tableView.DataContext is HireSoaOffHireViewItem ofhRowItem)
                {
                    this.ViewModel.DeleteHireSoaOffHire(ofhRowItem, rowIndex);
                }
                else if (view == tvPayment)
                {
                    this.ViewModel.DeleteHireSoaPayment(rowIndex);
                }
                else if (view == tvAlreadyPayment)
                {
                    // Both payment grids delete through the same call.
                    this.ViewModel.DeleteHireSoaPayment(rowIndex);
                }
                else if (view == tvPreviousBalance)
                {
                    this.ViewModel.DeletePreviousBalance(rowIndex);
                }

                return;
            }

            if (view is TreeListView treeListView)
            {
                // The node comes from the clicked button's row, with its index among its siblings,
                // as in the add path.
                var row = treeListView.GetNodeByContent(this.GetComponentRow(sender));
                var parent = row?.ParentNode;
                var rowIndex = parent is not null ? parent.Nodes.IndexOf(row) : treeListView.Nodes.IndexOf(row);

                if (treeListView == tlvOwnerExpense)
                {
                    this.DeleteHireSoaOwnerExpense(row, parent, rowIndex);
                    return;
                }

                return;
            }
        }
        #endregion



        #region Util
        /// <summary>
        /// Finds the grid view that owns an in-cell control by reading the EditGridCellData in its
        /// DataContext, either directly or through a ButtonInfo wrapper. Row buttons expose their
        /// view directly.
        /// </summary>
        private DataViewBase? GetComponentView(object component)
        {
            if (component is Button button)
            {
                // A button's cell data may sit on the button or, for editor buttons, one level
                // down on the ButtonInfo.
                if (button.DataContext is EditGridCellData editGridCellData)
                {
                    return editGridCellData.View;
                }
                else if (button.DataContext is ButtonInfo buttonInfo && buttonInfo.DataContext is EditGridCellData editGridCellDataButtonInfo)
                {
                    return editGridCellDataButtonInfo.View;
                }

                // A button without cell data returns null here without checking the later types.
                return null;
            }

            if (component is PopupBaseEdit popupEdit)
            {
                // A popup editor whose DataContext is not cell data falls through to the later
                // checks.
                if (popupEdit.DataContext is EditGridCellData editGridCellData)
                {
                    return editGridCellData.View;
                }
            }

            if (component is GridRowButtonControl gridRowButtonControl)
            {
                return gridRowButtonControl.View;
            }

            return null;
        }

        /// <summary>
        /// Same lookup as GetComponentView but returns the row object, which the tree list paths
        /// use to find the node by content.
        /// </summary>
        private object? GetComponentRow(object component)
        {
            if (component is Button button)
            {
                if (button.DataContext is EditGridCellData editGridCellData)
                {
                    return editGridCellData.Row;
                }
                else if (button.DataContext is ButtonInfo buttonInfo && buttonInfo.DataContext is EditGridCellData editGridCellDataButtonInfo)
                {
                    return editGridCellDataButtonInfo.Row;
                }

                return null;
            }

            if (component is PopupBaseEdit popupEdit)
            {
                if (popupEdit.DataContext is EditGridCellData editGridCellData)
                {
                    return editGridCellData.Row;
                }
            }

            if (component is GridRowButtonControl gridRowButtonControl)
            {
                return gridRowButtonControl.Row;
            }

            return null;
        }
        #endregion

        /// <summary>Bunker Type 을 Filterling 할떼 1차로 필터링 된 표시 필요</summary>
        private void CbeBunkerType_PopupOpened(object sender, RoutedEventArgs e)
        {
            // The item source is rebuilt each time the popup opens, so it reflects the row's
            // current values.
            if (sender is BunkerTypeComboBoxEdit bnkrTypeCmb)
            {
                object? bunkerTypeCell = bnkrTypeCmb.DataContext;
                if (bunkerTypeCell is EditGridCellData gridCell)
                {
                    // Precondition: the cell's row must be a HireSoaBunkerConsumable, since the
                    // direct cast throws InvalidCastException for any other row type.
                    bnkrTypeCmb.SetBunkerTypeItemSource(bnkrTypeCmb.GetBunkerTypeItemSource((HireSoaBunkerConsumable)gridCell.Row));
                }
            }
        }
    }
}
