/*
 * Lets the user edit brokerage commission rows for either a voyage or a cargo relet, shown in two
 * DevExpress tree lists (cargo items and port items) bound to a VoyageCargoReletBrokerageVM. One
 * of the two static Load overloads builds the view model from the matching pair of sections and
 * hands it to the constructor. The constructor makes the view model the DataContext and reads the
 * currency rate data before the XAML is initialised. Grid and editor events pass each edit to a
 * view-model method (rate type, rate, unit rate, amount, account, multi-commission sub-rows), then
 * refresh rows or move the current column. Expansion of multi-commission rows is kept in
 * MultiCommission.IsExpanded, which the expand and collapse handlers write and the Loaded handler
 * reads back.
 */
using DevExpress.Xpf.Grid;
using Jaldevo.App.Controls;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Controls;
using Jaldevo.Tramper.Converters;
using Jaldevo.Tramper.Dialogs.Currency;
using Jaldevo.Tramper.ViewModel.Brokerage;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.CargoRelet;
using Jaldevo.Tramper.Types.Currency;
using Jaldevo.Tramper.Types.Voyage;
using System;
using System.Linq;
using System.Windows;

namespace Jaldevo.Tramper.Dialogs.Brokerage
{
    /// <summary>
    /// Interaction logic for VoyageCargoReletBrokerageDialog.xaml
    /// </summary>
    public partial class VoyageCargoReletBrokerageDialog : BaseWindow
    {
        /// <summary>
        /// Shared by every handler. The Loaded handler looks up its Items in the cargo tree and its
        /// AddInItems in the port tree, and all recalculation goes through it.
        /// </summary>
        private readonly VoyageCargoReletBrokerageVM viewModel;
        /// <summary>
        /// Kept so the currency dialogs opened by right-clicking a currency cell can be given the
        /// same rate source.
        /// </summary>
        private readonly ICurrencyRateGetter currencyRateGetter;

        /// <summary>
        /// Read-only pass-throughs to the sections held by the view model; the dialog stores no
        /// section of its own.
        /// </summary>
        public VoyageCargoSection VoyageCargoSection => viewModel.VoyageCargoSection;

        public VoyagePortSection VoyagePortSection => viewModel.VoyagePortSection;

        public CargoReletCargoSection CargoReletCargoSection => viewModel.CargoReletCargoSection;

        public CargoReletPortSection CargoReletPortSection => viewModel.CargoReletPortSection;

        /// <summary>
        /// CurrencySpinEdit_RightClick returns early while this is null, so no currency dialog can
        /// open without rate data.
        /// </summary>
        public CurrencyRateData CurrencyRateData
        {
            get { return (CurrencyRateData)GetValue(CurrencyRateDataProperty); }
            set { SetValue(CurrencyRateDataProperty, value); }
        }

        // Using a DependencyProperty as the backing store for CurrencyRateData.  This enables animation, styling, binding, etc...
        public static readonly DependencyProperty CurrencyRateDataProperty =
            DependencyProperty.Register("CurrencyRateData", typeof(CurrencyRateData), typeof(VoyageCargoReletBrokerageDialog), new PropertyMetadata(null));

        /// <summary>
        /// Voyage entry point: builds the view model from voyage cargo and port sections and leaves
        /// the XAML title unchanged.
        /// </summary>
        public static VoyageCargoReletBrokerageDialog Load(WindowPosition windowPosition,
            VoyageCargoSection cargoSection,
            VoyagePortSection portSection,
            ICurrencyRateGetter currencyRateGetter)
        {
            VoyageCargoReletBrokerageVM viewModel = new VoyageCargoReletBrokerageVM(cargoSection, portSection);
            VoyageCargoReletBrokerageDialog dialog = new VoyageCargoReletBrokerageDialog(viewModel, windowPosition, currencyRateGetter);
            return dialog;
        }

        /// <summary>
        /// Cargo relet entry point: same steps, but passes isCargoRelet: true so the constructor
        /// alters the title.
        /// </summary>
        public static VoyageCargoReletBrokerageDialog Load(WindowPosition windowPosition,
            CargoReletCargoSection cargoSection,
            CargoReletPortSection portSection,
            ICurrencyRateGetter currencyRateGetter)
        {
            VoyageCargoReletBrokerageVM viewModel = new VoyageCargoReletBrokerageVM(cargoSection, portSection);
            VoyageCargoReletBrokerageDialog dialog = new VoyageCargoReletBrokerageDialog(viewModel, windowPosition, currencyRateGetter, isCargoRelet: true);
            return dialog;
        }

        public VoyageCargoReletBrokerageDialog(VoyageCargoReletBrokerageVM vm, WindowPosition windowPosition, ICurrencyRateGetter currencyRateGetter, bool isCargoRelet = false)
        {
            // Assigned before InitializeComponent so the XAML bindings resolve against the view
            // model from the first load.
            DataContext = this.viewModel = vm;
            this.currencyRateGetter = currencyRateGetter;
            // Set before InitializeComponent so the dependency property already has a value when
            // bindings to it are first evaluated.
            CurrencyRateData = currencyRateGetter.CurrencyRateData;

            InitializeComponent();

            // Runs after InitializeComponent, once the window's content exists.
            windowPosition.SetWindowPosition(this);

            // Only the cargo relet Load overload reaches this with true; it appends a fixed suffix
            // to the title taken from the XAML.
            if (isCargoRelet == true)
                Title = Title + "ToPortItem";
        }

        /// <summary>
        /// In WPF, setting DialogResult on a window shown with ShowDialog closes it and returns
        /// that value.
        /// </summary>
        private void BtnOk_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = true;
        }
        private void BtnCancel_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }

        /// <summary>
        /// Restores expansion of multi-commission rows whose IsExpanded flag was left set. Each
        /// node is found by matching its Commission2 value, and a row with no matching node is
        /// skipped.
        /// </summary>
        private void WVoyageCargoReletBrokerage_Loaded(object sender, RoutedEventArgs e)
        {
            foreach (var viewItem in viewModel.Items)
            {
                var commission = viewItem.MultiCommission;
                if (commission != null && commission.IsMultiple == true && commission.IsExpanded == true)
                {
                    var node = tlvCargoItems.FindNode("Commission2", viewItem.Commission2);
                    if (node == null) continue;
                    node.ExpandAll();
                }
            }

            // Same restore for the port tree, driven by AddInItems instead of Items.
            foreach (var viewItem in viewModel.AddInItems)
            {
                var commission = viewItem.MultiCommission;
                if (commission != null && commission.IsMultiple == true && commission.IsExpanded == true)
                {
                    var node = tlvPortItems.FindNode("Commission2", viewItem.Commission2);
                    if (node == null) continue;
                    node.ExpandAll();
                }
            }
        }

        /// <summary>
        /// Escape closes without setting DialogResult; in WPF, ShowDialog then returns false, the
        /// same as Cancel.
        /// </summary>
        private void WVoyageCargoReletBrokerage_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            if (e.Key == System.Windows.Input.Key.Escape)
            {
                Close();
                return;
            }
        }

        /// <summary>
        /// Opens the drop-down as soon as a combo editor is activated, but only for an editor that
        /// is already loaded.
        /// </summary>
        private void ComboBoxEdit_EditorActivated(object sender, RoutedEventArgs e)
        {
            DevExpress.Xpf.Editors.ComboBoxEdit combo = sender as DevExpress.Xpf.Editors.ComboBoxEdit;
            if (combo == null) return;
            if (combo.IsLoaded == true)
                combo.ShowPopup();
        }

        /// <summary>
        /// Finds the row through the editor's Tag, which holds the grid cell data. If any link in
        /// that chain is missing, the change is ignored. Both old and new accounts go to the view
        /// model.
        /// </summary>
        private void AccountEdit_AccountChanged(object sender, Jaldevo.Seal.EventArgs<Jaldevo.Seal.Account.Account> e)
        {
            var accountEdit = sender as Jaldevo.Tramper.Controls.Account.AccountEdit;
            if (accountEdit == null) return;
            var cellData = accountEdit.Tag as DevExpress.Xpf.Grid.EditGridCellData;
            if (cellData == null) return;
            var viewItem = cellData.Row as VoyageCargoReletBrokerageViewItem;
            if (viewItem == null) return;

            viewModel.ChangeAccount(viewItem, e.OldValue, e.NewValue);
        }

        /// <summary>
        /// Passes the deduplication request straight to the view model with the new ID, the old IDs
        /// and the duplicated IDs.
        /// </summary>
        private void AccountEdit_ApplyDuplicatedAccountsId(object sender, Jaldevo.Tramper.Controls.Account.AccountEdit.ApplyDuplicatedAccountsIdRoutedEventArgs e)
        {
            viewModel.AccountDeduplication(e.NewAccountID, e.OldAccountIDs, e.DuplicatedAccountIDs);
        }

        /// <summary>
        /// Callback the AccountEdit uses to ask whether an account name already exists; the answer
        /// comes from the view model.
        /// </summary>
        private bool AccountEdit_IsExistDuplicatedAccountNames(string accountName)
        {
            return viewModel.IfAccountNameIsDuplicated(accountName);
        }

        
        /// <summary>
        /// The row button's DataItem is the row it sits in. The new sub-row is added under that row
        /// through this.Dispatch.
        /// </summary>
        private void BtnAddMultiItem_Click(object sender, EventArgs e)
        {
            var button = sender as GridRowButtonControl;
            var multiViewItem = button?.DataItem as VoyageCargoReletBrokerageViewItem;
            if (multiViewItem == null) return;

            this.Dispatch(() =>
            {
                viewModel.AddMultiItems(multiViewItem);
            });
        }

        /// <summary>
        /// Removes the sub-row whose button was clicked, again through this.Dispatch.
        /// </summary>
        private void BtnRemoveMultiItem_Click(object sender, EventArgs e)
        {
            var button = sender as GridRowButtonControl;
            var multiViewItem = button?.DataItem as VoyageCargoReletBrokerageViewItem;
            if (multiViewItem == null) return;

            this.Dispatch(() =>
            {
                viewModel.RemoveMultiItem(multiViewItem);
            });
        }

        /// <summary>
        /// Toggles multi-commission mode for a row. Editors that are not yet loaded are skipped,
        /// and the tree view and row are both taken from the cell data in the editor's Tag.
        /// </summary>
        private void CeUseMultiple_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            var chkEdit = sender as DevExpress.Xpf.Editors.CheckEdit;
            if (chkEdit == null || chkEdit.IsLoaded == false) return;
            var cellData = chkEdit.Tag as DevExpress.Xpf.Grid.EditGridCellData;
            if (cellData == null) return;
            var node = cellData.View as DevExpress.Xpf.Grid.TreeListView;
            if (node == null) return;
            var viewItem = cellData.Row as VoyageCargoReletBrokerageViewItem;
            if (viewItem == null) return;
            var newValue = e.NewValue;
            // Parsed as (newValue is bool) == false, so null or non-bool values stop here.
            if (newValue is bool == false) return;

            this.Dispatch(() =>
            {
                viewModel.ChangeUseMultiple(viewItem, (bool)newValue);
            });

            // Focus moves to the row holding the item's Commission2. When the mode is switched on,
            // that row is expanded and focus steps to the next row handle (parent at handle 4
            // gives focus at 5). The focused row is then refreshed, and that tree's account column
            // becomes current.
            TreeListNode parentNode = node.FindNode("Commission2", viewItem.Commission2);
            node.FocusedRowHandle = parentNode.RowHandle;

            if ((bool)newValue == true)
            {
                parentNode.Expand();
                node.FocusedRowHandle = node.FocusedRowHandle + 1;
            }

            node.DataControl.RefreshRow(node.FocusedRowHandle);
            node.DataControl.CurrentColumn = node == tlvCargoItems ? tlcCargoAccount : tlcPortAccount;
        }

        /// <summary>
        /// Right-clicking a currency cell opens CurrencyDialog for one of three cases: a fixed
        /// amount in either tree, or a per-unit rate in the cargo tree.
        /// </summary>
        private void CurrencySpinEdit_RightClick(object sender, EventArgs e)
        {
            var currencyEdit = sender as Controls.Currency.CurrencySpinEdit;

            var cellData = currencyEdit?.Tag as DevExpress.Xpf.Grid.EditGridCellData;
            if (cellData == null) return;

            if (CurrencyRateData == null) return;

            var item = cellData.Row as VoyageCargoReletBrokerageViewItem;
            if (item == null) return;

            // Positions the dialog at the cell's lower-left corner: the point is x 0 and y equal
            // to the cell's ActualHeight, with the window's top-left placed there.
            WindowPosition GetCellPosition(GeneralTreeListView treeListView)
            {
                FrameworkElement cellElement = treeListView.GetCellElementByRowHandleAndColumn(cellData.RowData.RowHandle.Value, cellData.Column);
                Point point = GetScreenPoint(cellElement, 0, cellElement.ActualHeight);
                return GetWindowPosition(point, WindowPositionType.TopLeft);
            }

            // No dialog opens for a row that uses multiple commissions.
            if (item.Commission2Type == CommissionRateType.Fixed && cellData.Column == tlcCargoAmount)
            {
                if (item.MultiCommission?.UseMultiple == true)
                {
                    return;
                }

                // The dialog gets a clone of the amount, and its result is cloned again before
                // going to the view model. The callback also closes the grid's open cell editor.
                var dialog = CurrencyDialog.Load(item.Commission2.Amount.Clone(), currencyRateGetter, GetCellPosition(tlvCargoItems));
                dialog.ShowCallback(() =>
                {
                    viewModel.ChangeAmount(item, dialog.CurrencyData.Clone());
                    tlvCargoItems.CloseEditor();
                });
            }
            else if (item.Commission2Type == CommissionRateType.PerUnit && cellData.Column == tlcCargoRate)
            {
                // Per-unit case: the dialog edits a clone of UnitRate, and the result goes to
                // ChangeUnitRate.
                var dialog = CurrencyDialog.Load(item.UnitRate.Clone(), currencyRateGetter, GetCellPosition(tlvCargoItems));
                dialog.ShowCallback(() =>
                {
                    viewModel.ChangeUnitRate(item, dialog.CurrencyData.Clone());
                    tlvCargoItems.CloseEditor();
                });
            }
            else if (item.Commission2Type == CommissionRateType.Fixed && cellData.Column == tlcPortAmount)
            {
                if (item.MultiCommission?.UseMultiple == true)
                {
                    return;
                }

                var dialog = CurrencyDialog.Load(item.Commission2.Amount.Clone(), currencyRateGetter, GetCellPosition(tlvPortItems));
                dialog.ShowCallback(() =>
                {
                    viewModel.ChangeAmount(item, dialog.CurrencyData.Clone());
                    tlvPortItems.CloseEditor();
                });
            }
        }

        private void UpdateViewItems(Action action)
        {
            var currentNodes = tlvCargoItems.Nodes.Where(n => n.IsExpanded).Union(tlvPortItems.Nodes.Where(n => n.IsExpanded));
            var currentCommissions = currentNodes.Select(node => ((VoyageCargoReletBrokerageViewItem)node.Content).Commission2).ToList();
            int currentCargoRowHandle = tlvCargoItems.FocusedRowHandle;
            int currentPortRowHandle = tlvPortItems.FocusedRowHandle;

            action.Invoke();

            foreach (var commission in currentCommissions)
            {
                var cargoNode = tlvCargoItems.FindNode("Commission2", commission);
                if (cargoNode != null) cargoNode.ExpandAll();

                var portNode = tlvPortItems.FindNode("Commission2", commission);
                if (portNode != null) portNode.ExpandAll();
            }

            tlvCargoItems.FocusedRowHandle = currentCargoRowHandle;
            tlvPortItems.FocusedRowHandle = currentPortRowHandle;
        }

        /// <summary>
        /// When the rate type editor changes, its value is posted at once and the row refreshed.
        /// The current column then moves to amount for Fixed, and to rate for any other value or a
        /// non-enum value. For example, choosing Percent moves to the rate column.
        /// </summary>
        private void TreeListView_CellValueChanging(object sender, DevExpress.Xpf.Grid.TreeList.TreeListCellValueChangedEventArgs e)
        {
            if (e.Column == tlcCargoRateType)
            {
                tlvCargoItems.PostEditor();
                tlcCargoItems.RefreshRow(tlvCargoItems.FocusedRowHandle);
                tlcCargoItems.CurrentColumn = e.Value is CommissionRateType == false || (CommissionRateType)e.Value != CommissionRateType.Fixed ? tlcCargoRate : tlcCargoAmount;
                return;
            }

            if (e.Column != tlcPortRateType) return;
            tlvPortItems.PostEditor();
            tlcPortItems.RefreshRow(tlvPortItems.FocusedRowHandle);
            tlcPortItems.CurrentColumn = e.Value is CommissionRateType == false || (CommissionRateType)e.Value != CommissionRateType.Fixed ? tlcPortRate : tlcPortAmount;
        }

        /// <summary>
        /// A rate type change in either tree goes to ChangeRateType; a committed change in any
        /// other column triggers a full Recalculate.
        /// </summary>
        private void TreeListView_CellValueChanged(object sender, DevExpress.Xpf.Grid.TreeList.TreeListCellValueChangedEventArgs e)
        {
            var viewItem = e.Row as VoyageCargoReletBrokerageViewItem;
            if (viewItem == null) return;
            if (e.Column == tlcCargoRateType)
            {
                viewModel.ChangeRateType(viewItem);
                return;
            }

            if (e.Column == tlcPortRateType)
            {
                viewModel.ChangeRateType(viewItem);
                return;
            }

            viewModel.Recalculate();
        }

        /// <summary>
        /// Delete or Backspace outside an active editor clears the value under the current column.
        /// Any other key, or a delete key while editing, goes to DataHelper.InvokeAction.
        /// </summary>
        private void TlvCargoItems_PreviewKeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            System.Windows.Input.KeyEventArgs keyDown = e;
            DevExpress.Xpf.Grid.TreeListColumn column = (DevExpress.Xpf.Grid.TreeListColumn)tlcCargoItems.CurrentColumn;
            if (IsDeleteKey(tlvCargoItems) == true)
            {
                var item = tlcCargoItems.CurrentItem as VoyageCargoReletBrokerageViewItem;

                if (item != null)
                {
                    // On the rate column, a Percent row has its rate set to null and a PerUnit row
                    // gets CurrencyData.Null. Any other rate type is left unchanged.
                    if (column == tlcCargoRate)
                    {
                        if (item.Commission2Type == CommissionRateType.Percent)
                            viewModel.ChangeRate(item, null);

                        else if (item.Commission2Type == CommissionRateType.PerUnit)
                            viewModel.ChangeUnitRate(item, CurrencyData.Null);
                    }
                    else if (column == tlcCargoAmount)
                    {
                        viewModel.ChangeAmount(item, CurrencyData.Null);
                    }
                    else if (column == tlcCargoAccount)
                    {
                        // The account is cleared directly on Commission2 rather than through the
                        // view model; the RefreshRow below makes the grid show it.
                        item.Commission2.Account = Jaldevo.Seal.Account.Account.Null;
                    }
                }
                
                tlcCargoItems.RefreshRow(tlvCargoItems.FocusedRowHandle);

                // Marked handled even when there is no current item, so the grid does not also
                // process the delete key.
                e.Handled = true;
            }
            if (e.Handled == false)
            {
                // Non-delete keys go to DataHelper.InvokeAction. The last argument is btnOk when
                // the port tree shows no rows, and the port tree otherwise.
                if (tlcPortItems.VisibleRowCount <= 0)
                    DataHelper.InvokeAction(tlvCargoItems, keyDown, null, btnOk);
                else
                    DataHelper.InvokeAction(tlvCargoItems, keyDown, null, tlvPortItems);

            }

            // True only for Delete or Backspace while the view is not editing, so those keys still
            // edit text inside an active editor.
            bool IsDeleteKey(DevExpress.Xpf.Grid.DataViewBase view)
            {
                if (e.Key == System.Windows.Input.Key.Delete || e.Key == System.Windows.Input.Key.Back)
                    return view.IsEditing == false;
                return false;
            }
        }
        /// <summary>
        /// Same clearing rules as the cargo handler, applied to the port tree's columns.
        /// </summary>
        private void TlvPortItems_PreviewKeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            System.Windows.Input.KeyEventArgs keyDown = e;
            DevExpress.Xpf.Grid.TreeListColumn column = (DevExpress.Xpf.Grid.TreeListColumn)tlcPortItems.CurrentColumn;

            if (IsDeleteKey(tlvPortItems) == true)
            {
                var item = tlcPortItems.CurrentItem as VoyageCargoReletBrokerageViewItem;

                if (item != null)
                {
                    if (column == tlcPortRate)
                    {
                        if (item.Commission2Type == CommissionRateType.Percent)
                            viewModel.ChangeRate(item, null);

                        else if (item.Commission2Type == CommissionRateType.PerUnit)
                            viewModel.ChangeUnitRate(item, CurrencyData.Null);
                    }
                    else if (column == tlcPortAmount)
                    {
                        viewModel.ChangeAmount(item, CurrencyData.Null);
                    }
                    else if (column == tlcPortAccount)
                    {
                        item.Commission2.Account = Jaldevo.Seal.Account.Account.Null;
                    }
                }

                tlcPortItems.RefreshRow(tlvPortItems.FocusedRowHandle);

                e.Handled = true;
            }

            if (e.Handled == false)
            {
                // Non-delete keys go to DataHelper.InvokeAction with null and btnOk when no port
                // rows are visible; otherwise the cargo tree and btnOk are passed.
                if (tlcPortItems.VisibleRowCount <= 0)
                    DataHelper.InvokeAction(tlvPortItems, keyDown, null, btnOk);
                else
                    DataHelper.InvokeAction(tlvPortItems, keyDown, tlvCargoItems, btnOk);
            }

            bool IsDeleteKey(DevExpress.Xpf.Grid.DataViewBase view)
            {
                if (e.Key == System.Windows.Input.Key.Delete || e.Key == System.Windows.Input.Key.Back)
                    return view.IsEditing == false;
                return false;
            }
        }
        /// <summary>
        /// Column and row changes in each tree refresh that tree's focus indicator.
        /// </summary>
        private void TlcCargoItems_CurrentColumnChanged(object sender, DevExpress.Xpf.Grid.CurrentColumnChangedEventArgs e)
        {
            UpdateCargoFocusIndicator();
        }

        private void TlcCargoItems_CurrentItemChanged(object sender, DevExpress.Xpf.Grid.CurrentItemChangedEventArgs e)
        {
            UpdateCargoFocusIndicator();
        }

        private void TlcPortItems_CurrentColumnChanged(object sender, DevExpress.Xpf.Grid.CurrentColumnChangedEventArgs e)
        {
            UpdatePortFocusIndicator();
        }

        private void TlcPortItems_CurrentItemChanged(object sender, DevExpress.Xpf.Grid.CurrentItemChangedEventArgs e)
        {
            UpdatePortFocusIndicator();
        }

        /// <summary>
        /// Writes the expansion state back into MultiCommission.IsExpanded; the Loaded handler
        /// reads it to re-expand nodes. Rows without a MultiCommission are ignored.
        /// </summary>
        private void TreeListView_NodeExpanded(object sender, DevExpress.Xpf.Grid.TreeList.TreeListNodeEventArgs e)
        {

            var viewItem = e.Row as VoyageCargoReletBrokerageViewItem;

            if (viewItem == null) return;

            var commission = viewItem.MultiCommission;
            if (commission == null) return;

            commission.IsExpanded = true;
        }
        /// <summary>
        /// Counterpart of the expand handler: clears IsExpanded so the node stays collapsed the
        /// next time it is restored.
        /// </summary>
        private void TreeListView_NodeCollapsed(object sender, DevExpress.Xpf.Grid.TreeList.TreeListNodeEventArgs e)
        {
            var viewItem = e.Row as VoyageCargoReletBrokerageViewItem;

            if (viewItem == null) return;

            var commission = viewItem.MultiCommission;
            if (commission == null) return;

            commission.IsExpanded = false;
        }

        /// <summary>
        /// Only the focused cell passes its value to the view model, so values pushed into other
        /// cells are not treated as edits. A value that is not a double arrives as null and clears
        /// the rate.
        /// </summary>
        private void SePercentRate_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            var commFixRateEdit = sender as PercentSpinEdit;
            var cellData = commFixRateEdit?.Tag as DevExpress.Xpf.Grid.EditGridCellData;
            if (cellData != null && cellData.IsFocusedCell)
            {
                var item = cellData.Row as VoyageCargoReletBrokerageViewItem;
                var newValue = e.NewValue as double?;
                if (item != null)
                    viewModel.ChangeRate(item, newValue);
            }
            // Both trees are refreshed even when nothing was forwarded.
            tlvCargoItems.RefreshData();
            tlvPortItems.RefreshData();
        }

        /// <summary>
        /// Any value that is not CurrencyData is sent as CurrencyData.Null. As with the percent
        /// editor, only the focused cell counts and both trees are refreshed.
        /// </summary>
        private void SeUnitRate_CurrencyDataChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            var currencyEdit = sender as Controls.Currency.CurrencySpinEdit;
            var cellData = currencyEdit?.Tag as DevExpress.Xpf.Grid.EditGridCellData;
            if (cellData != null && cellData.IsFocusedCell)
            {
                var item = cellData.Row as VoyageCargoReletBrokerageViewItem;
                if (item != null)
                    viewModel.ChangeUnitRate(item, e.NewValue as CurrencyData ?? CurrencyData.Null);
            }
            tlvCargoItems.RefreshData();
            tlvPortItems.RefreshData();
        }
    }
}
