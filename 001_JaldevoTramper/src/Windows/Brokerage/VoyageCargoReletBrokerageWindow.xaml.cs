/*
 * Hosts a modal dialog for editing brokerage commission rows, for either a voyage or a cargo
 * relet, in two tree lists: cargo items and port items. A caller opens it through one of the two
 * Load overloads, which build the view model from the matching pair of sections. After the dialog
 * closes, the caller reads the edited data back through the matching pair of section properties.
 * Grid events pass edits on to the view model. Changes that can reshape the rows go through
 * UpdateViewItems, which saves expansion and focus before the change and restores them afterwards.
 */
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.Grid.TreeList;
using Jaldevo.App.Controls;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Controls.Account;
using Jaldevo.Tramper.ViewModel.Brokerage;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.CargoRelet;
using Jaldevo.Tramper.Types.Voyage;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Input;

namespace Jaldevo.Tramper.Windows.Brokerage
{
    /// <summary>
    /// VoyageCargoReletBrokerageWindow.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class VoyageCargoReletBrokerageWindow : BaseWindow
    {
        /// <summary>
        /// Serves as both the DataContext and the target of every handler below, so the XAML
        /// bindings and the code-behind work on the same state.
        /// </summary>
        private readonly VoyageCargoReletBrokerageVM viewModel;
        /// <summary>
        /// Each read runs a fresh conversion from the view model, so these properties show the
        /// current edits and nothing is cached; they are meant to be read once the dialog has
        /// closed.
        /// </summary>
        public VoyageCargoSection VoyageCargoSection { get { return viewModel.ToVoyageCargoSection(); } }
        public VoyagePortSection VoyagePortSection { get { return viewModel.ToVoyagePortSection(); } }

        public static VoyageCargoReletBrokerageWindow Load(WindowPosition windowPosition, VoyageCargoSection cargoSection, VoyagePortSection portSection)
        {
            VoyageCargoReletBrokerageVM vm = new VoyageCargoReletBrokerageVM(cargoSection, portSection);

            return new VoyageCargoReletBrokerageWindow(vm, windowPosition);
        }

        /// <summary>
        /// These work like the voyage pair above, converting on every read, but produce the cargo
        /// relet section types.
        /// </summary>
        public CargoReletCargoSection CargoReletCargoSection { get { return viewModel.ToCargoReletCargoSection(); } }
        public CargoReletPortSection CargoReletPortSection { get { return viewModel.ToCargoReletPortSection(); } }

        /// <summary>
        /// Passes true for isCargoRelet, which only adds a suffix to the title; the grids and
        /// handlers behave the same for both kinds.
        /// </summary>
        public static VoyageCargoReletBrokerageWindow Load(WindowPosition windowPosition, CargoReletCargoSection cargoSection, CargoReletPortSection portSection)
        {
            VoyageCargoReletBrokerageVM vm = new VoyageCargoReletBrokerageVM(cargoSection, portSection);

            return new VoyageCargoReletBrokerageWindow(vm, windowPosition, true);
        }

        public VoyageCargoReletBrokerageWindow(VoyageCargoReletBrokerageVM vm, WindowPosition windowPosition, bool isCargoRelet = false)
        {
            // The DataContext is set before InitializeComponent, so the bindings built from the
            // XAML find the view model as soon as they are created.
            this.DataContext = this.viewModel = vm;

            InitializeComponent();
            SetPosition(windowPosition);

            if (isCargoRelet == true)
                this.Title += " (Cargo Relet)";
        }

        private void BtnOk_Click(object sender, RoutedEventArgs e)
        {
            // In WPF, setting DialogResult on a window shown with ShowDialog closes it and returns
            // this value to the caller.
            DialogResult = true;
        }

        private void BtnCancel_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }

        /// <summary>
        /// When the window loads, this expands the subtree of every top-level multi-commission row
        /// in both grids so their child rows are visible. An item whose MultiCommission is null is
        /// skipped, because the null-conditional yields null, which is not equal to true.
        /// </summary>
        private void WVoyageCargoReletBrokerage_Loaded(object sender, RoutedEventArgs e)
        {
            foreach (var item in viewModel.Items)
            {
                if (item.MultiCommission?.IsUsingMultiCommission != true)
                    continue;

                if (item.MultiCommission?.IsTopCommission != true)
                    continue;

                // The node is found by matching the "Commission" cell value against the item's
                // commission; when no node matches, the item is skipped.
                TreeListNode? targetNode = tlvCargoItems.GetNodeByCellValue("Commission", item.ToCommission());

                if (targetNode == null)
                    continue;

                targetNode.ExpandAll();
            }

            foreach (var item in viewModel.PortItems)
            {
                if (item.MultiCommission?.IsUsingMultiCommission != true)
                    continue;

                if (item.MultiCommission?.IsTopCommission != true)
                    continue;

                TreeListNode? targetNode = tlvPortItems.GetNodeByCellValue("Commission", item.ToCommission());

                if (targetNode == null)
                    continue;

                targetNode.ExpandAll();
            }
        }

        private void WVoyageCargoReletBrokerage_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape closes the window through CloseForcibly; DialogResult is not set on this
            // path.
            if (e.Key == Key.Escape)
            {
                this.CloseForcibly();
            }
        }

        /// <summary>
        /// Opens the dropdown as soon as a combo editor in a cell is activated, so one click both
        /// selects and opens it; an editor that is not yet loaded is left alone.
        /// </summary>
        private void ComboBoxEdit_EditorActivated(object sender, RoutedEventArgs e)
        {
            var comboBoxEdit = sender as ComboBoxEdit;
            if (comboBoxEdit == null)
                return;

            if (comboBoxEdit.IsLoaded == true)
            {
                comboBoxEdit.ShowPopup();
            }
        }

        /// <summary>
        /// Walks from the editor up to its grid cell and then to the row item; if any step in that
        /// chain has an unexpected type, the change is ignored.
        /// </summary>
        private void AccountEdit_AccountChanged(object sender, ItemEventArgs e)
        {
            if (sender is AccountEdit == false)
                return;

            AccountEdit accountEdit = (AccountEdit)sender;

            if (accountEdit.Parent is EditGridCellData == false)
                return;

            EditGridCellData cellData = (EditGridCellData)accountEdit.Parent;

            if (cellData.Row is VoyageCargoReletBrokerageViewItem == false)
                return;

            VoyageCargoReletBrokerageViewItem viewItem = (VoyageCargoReletBrokerageViewItem)cellData.Row;

            viewModel.UpdateAccount(viewItem, e.NewAccountId, e.NewAccountName);
        }

        /// <summary>
        /// Duplicate-name handling for accounts belongs to the view model; these two handlers only
        /// forward to it.
        /// </summary>
        private void AccountEdit_ApplyDuplicatedAccountsId(object sender, ItemRenamedEventArgs e)
        {
            viewModel.ApplyDuplicatedAccountsId(e.AccountName, e.AccountId, e.AccountFlag);
        }

        private bool AccountEdit_IsExistDuplicatedAccountNames(string accountName)
        {
            return viewModel.IsExistDuplicatedAccountNames(accountName);
        }

        /// <summary>
        /// GetEditorRow gives the row that owns the clicked button. The add and remove calls are
        /// wrapped in UpdateViewItems, so expanded groups and focused rows survive the change.
        /// </summary>
        private void BtnAddMultiItem_Click(object sender, EventArgs e)
        {
            var button = sender as GridRowButtonControl;

            var multiViewItem = button?.GetEditorRow() as VoyageCargoReletBrokerageViewItem;

            if (multiViewItem != null)
                this.UpdateViewItems(() => viewModel.AddMultiItems(multiViewItem));
        }

        private void BtnRemoveMultiItem_Click(object sender, EventArgs e)
        {
            var button = sender as GridRowButtonControl;

            var multiViewItem = button?.GetEditorRow() as VoyageCargoReletBrokerageViewItem;

            if (multiViewItem != null)
                this.UpdateViewItems(() => viewModel.RemoveMultiItems(multiViewItem));
        }

        private void CeUseMultiple_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            var checkEdit = sender as CheckEdit;
            if (checkEdit == null)
                return;

            // This ignores value changes raised while the check editor is still loading, so that
            // only a user toggle starts the multi-item update.
            if (checkEdit.IsLoaded == false)
                return;

            var grid = checkEdit.Parent as EditGridCellData;
            if (grid == null)
                return;

            var view = grid.View as TreeListView;
            if (view == null)
                return;

            var viewItem = grid.Row as VoyageCargoReletBrokerageViewItem;
            if (viewItem == null)
                return;

            if (e.NewValue is bool == false)
                return;

            bool newValue = (bool)e.NewValue;

            this.UpdateViewItems(() => viewModel.MultiItemCheckingChanged(viewItem, newValue));

            // The node is looked up again after the view model change instead of being reused,
            // because the change may have altered the tree.
            TreeListNode node = view.GetNodeByCellValue("Commission", viewItem.ToCommission());
            view.FocusedRowHandle = node.RowHandle;

            // When multiple commissions are switched on, the group is expanded and focus moves
            // down one row. For example, a parent at handle 4 expands and focus lands on handle 5,
            // the row right below it.
            if (newValue == true)
            {
                node.ExpandAll();
                view.FocusedRowHandle = view.FocusedRowHandle + 1;
            }

            view.DataControl.RefreshRow(view.FocusedRowHandle);

            // Puts the current column on the account column of whichever grid raised the event,
            // ready for the next entry.
            view.DataControl.CurrentColumn = view == tlvCargoItems ? tlcCargoAccount : tlcPortAccount;
        }

        /// <summary>
        /// Only root-level nodes from both grids are captured. Union drops duplicate nodes, and
        /// ToList fixes the commission list before the action runs; with deferred evaluation, the
        /// query would see the tree as it is after the change.
        /// </summary>
        private void UpdateViewItems(Action action)
        {
            var nodes = this.tlvCargoItems.Nodes
                            .Where(n => n.IsExpanded)
                            .Union(this.tlvPortItems.Nodes.Where(n => n.IsExpanded));

            var commissions = nodes.Select(node => ((VoyageCargoReletBrokerageViewItem)node.Content).ToCommission()).ToList();

            // Focus is saved as row handles, that is, positions, not items. If rows are inserted
            // above the focused row, the restored focus points at whatever row now sits at that
            // position.
            var cargoSelectedItemIndex = this.tlvCargoItems.FocusedRowHandle;
            var portSelectedItemIndex = this.tlvPortItems.FocusedRowHandle;

            action.Invoke();

            // Each saved commission is looked up in both grids, because the saved list mixes nodes
            // from the two trees; a node that no longer exists is skipped.
            foreach (Commission commission in commissions)
            {
                TreeListNode? targetNode = this.tlvCargoItems.GetNodeByCellValue("Commission", commission);

                if (targetNode != null)
                    targetNode.ExpandAll();

                TreeListNode? targetNode2 = this.tlvPortItems.GetNodeByCellValue("Commission", commission);

                if (targetNode2 != null)
                    targetNode2.ExpandAll();
            }

            this.tlvCargoItems.FocusedRowHandle = cargoSelectedItemIndex;
            this.tlvPortItems.FocusedRowHandle = portSelectedItemIndex;
        }

        private void TreeListView_CellValueChanging(object sender, TreeListCellValueChangedEventArgs e)
        {
            // A rate type edit is committed at once, so the row shows the new type while the user
            // is still on it. The current column then jumps to Amount when the type is Amount and
            // to Rate for any other value.
            if (e.Column == tlcCargoRateType)
            {
                tlvCargoItems.CommitEditing();
                tlcCargoItems.RefreshRow(this.tlvCargoItems.FocusedRowHandle);
                tlcCargoItems.CurrentColumn =
                    e.Value is CommissionRateType && (CommissionRateType)e.Value == CommissionRateType.Amount ? tlcCargoAmount : tlcCargoRate;
            }
            else if (e.Column == tlcPortRateType)
            {
                tlvPortItems.CommitEditing();
                tlcPortItems.RefreshRow(this.tlvPortItems.FocusedRowHandle);
                tlcPortItems.CurrentColumn =
                    e.Value is CommissionRateType && (CommissionRateType)e.Value == CommissionRateType.Amount ? tlcPortAmount : tlcPortRate;
            }
        }

        /// <summary>
        /// Edits are routed by column. A rate type change in either grid goes to RateTypeChanged,
        /// and a cargo rate change has its own handler. Cargo amount, port rate and port amount all
        /// go to RateOrAmountChanged with false.
        /// </summary>
        private void TreeListView_CellValueChanged(object sender, TreeListCellValueChangedEventArgs e)
        {
            var viewItem = e.Row as VoyageCargoReletBrokerageViewItem;
            if (viewItem == null)
                return;

            if (e.Column == tlcCargoRateType ||
                e.Column == tlcPortRateType)
            {
                viewModel.RateTypeChanged(viewItem);

                return;
            }

            if (e.Column == tlcCargoRate)
            {
                viewModel.CargoRateChanged(viewItem);

                return;
            }

            if (e.Column == tlcCargoAmount ||
                e.Column == tlcPortRate ||
                e.Column == tlcPortAmount)
            {
                viewModel.RateOrAmountChanged(false);
            }
        }

        /// <summary>
        /// The read-only appearance of the cargo columns is refreshed whenever either the current
        /// column or the current row changes, because it depends on both.
        /// </summary>
        private void TlcCargoItems_CurrentColumnChanged(object sender, CurrentColumnChangedEventArgs e)
        {
            UpdateTlcCargoColumnsReadonlyAppearance();
        }

        private void TlcCargoItems_CurrentItemChanged(object sender, CurrentItemChangedEventArgs e)
        {
            UpdateTlcCargoColumnsReadonlyAppearance();
        }

        /// <summary>
        /// The port grid gets the same refresh on column and row changes through its own method.
        /// </summary>
        private void TlcPortItems_CurrentColumnChanged(object sender, CurrentColumnChangedEventArgs e)
        {
            UpdateTlcPortColumnsReadonlyAppearance();
        }

        private void TlcPortItems_CurrentItemChanged(object sender, CurrentItemChangedEventArgs e)
        {
            UpdateTlcPortColumnsReadonlyAppearance();
        }

        /// <summary>
        /// Copies the expansion state of the node onto the row's MultiCommission, so the view model
        /// knows which groups are open.
        /// </summary>
        private void TreeListView_NodeExpanded(object sender, TreeListNodeEventArgs e)
        {
            var viewItem = e.Row as VoyageCargoReletBrokerageViewItem;
            if (viewItem == null)
                return;

            viewItem.MultiCommission.IsExpanded = true;
        }

        /// <summary>
        /// This is the counterpart of the expanded handler and clears the same flag when the user
        /// collapses a group.
        /// </summary>
        private void TreeListView_NodeCollapsed(object sender, TreeListNodeEventArgs e)
        {
            var viewItem = e.Row as VoyageCargoReletBrokerageViewItem;
            if (viewItem == null)
                return;

            viewItem.MultiCommission.IsExpanded = false;
        }
    }
}
