/*
 * Hosts two DevExpress grids, one for receivables and one for payables, which restore their saved
 * column layouts when the control is built outside the designer. The search panel passes account,
 * search-type, clear and refresh actions to the view model taken from DataContext. The current
 * grid row is tracked into SelectedBalance, and double-clicking a data row raises
 * OpenBalancingClick. Group headers show the group's account name and the balance total summed
 * from the view model collection behind the grid that raised the event.
 */
using DevExpress.Xpf.Grid;
using Jaldevo.Tramper.Controls.Account;
using Jaldevo.Tramper.Dialogs.Balancing;
using Jaldevo.Tramper.Types.Balancing;
using Jaldevo.Tramper.Types.Search;
using Jaldevo.Tramper.ViewModel.Balancing;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;

namespace Jaldevo.Tramper.Controls.Portal.Balancing
{
    /// <summary>
    /// Interaction logic for BalancingOutstandingStatisticsControl.xaml
    /// </summary>
    public partial class BalancingOutstandingStatisticsControl : UserControl
    {
        /// <summary>
        /// Casts DataContext on every access, so handlers assume a BalancingOutstandingVM is set; a
        /// null or other context makes them throw.
        /// </summary>
        BalancingOutstandingVM ViewModel => (BalancingOutstandingVM)DataContext;

        #region DPs

        /// <summary>
        /// Defaults to null and is updated from grid current-item changes and grid focus, so owners
        /// can bind to the highlighted row.
        /// </summary>
        public static readonly DependencyProperty SelectedBalanceProperty = DependencyProperty.Register(nameof(SelectedBalance), typeof(BalancingItem), typeof(BalancingOutstandingStatisticsControl), new PropertyMetadata(null));

        public BalancingItem SelectedBalance
        {
            get { return (BalancingItem)GetValue(SelectedBalanceProperty); }
            set { SetValue(SelectedBalanceProperty, value); }
        }
        #endregion

        #region Events
        /// <summary>
        /// Carries no row data; listeners read SelectedBalance to learn which row was opened.
        /// </summary>
        public event EventHandler OpenBalancingClick;
        #endregion

        public BalancingOutstandingStatisticsControl()
        {
            InitializeComponent();
            if (DesignerProperties.GetIsInDesignMode(this)) { return; }

            // Each grid uses a fixed key that SaveLayout writes under the same name, so changing a
            // key on one side stops the saved layout from being found.
            LoadLayout();
        }

        private void LoadLayout()
        {
            gcReceivableItems.RestoreLayoutFromXml("LayoutKey_ReceivableListTab");
            gcPayableItems.RestoreLayoutFromXml("LayoutKey_PayableListTab");
        }

        /// <summary>
        /// Nothing in this control calls it; the owner must call it so the next construction
        /// restores the current layout.
        /// </summary>
        public void SaveLayout()
        {
            gcReceivableItems.SaveLayoutToXml("LayoutKey_ReceivableListTab");
            gcPayableItems.SaveLayoutToXml("LayoutKey_PayableListTab");
        }

        private void GcItems_ItemsSourceChanged(object sender, ItemsSourceChangedEventArgs e)
        {
            GridControl gridControl = sender as GridControl;
            if (gridControl == null) { return; }
            // Fits column widths each time a grid receives a new items source.
            gridControl.View.BestFitColumns();
        }

        private void TvItems_RowDoubleClick(object sender, RowDoubleClickEventArgs e)
        {
            // Negative handles do not refer to data rows, so clicks on them raise nothing.
            if (e.HitInfo.RowHandle < 0) { return; }
            OpenBalancingClick?.Invoke(this, new EventArgs());

        }

        private void BtnClear_Click(object sender, RoutedEventArgs e)
        {

            ViewModel.ClearSearchCondition();
        }
        
        private void AeAccount_KeyDown(object sender, KeyEventArgs e) { e.KeyDownEnter(aeAccount, CbeSearchType); }

        private void AeAccount_AccountChanged(object sender, ItemEventArgs e)
        {
            // Deferred through the dispatcher so the editor's Account and Workbook are read after
            // the current event handling finishes.
            Dispatcher.InvokeAsync(() =>
            {
                ViewModel.SetAccountSearchCondition(aeAccount.Account, aeAccount.Workbook);
            });
        }

        private void PSearch_KeyDown(object sender, KeyEventArgs e)
        {
            var key = e.Key;
            if (key != Key.Return)
            {
                return;
            }

            // Enter on any DevExpress editor in the search panel moves focus onward; other sources
            // are ignored.
            var editor = e.OriginalSource as DevExpress.Xpf.Editors.BaseEdit;
            if (editor != null) editor.MoveFocus(nextDirection);
        }

        /// <summary>
        /// Shared by both focus-moving handlers; Wrapped lets focus go from the last field back to
        /// the first.
        /// </summary>
        static readonly TraversalRequest nextDirection = new TraversalRequest(FocusNavigationDirection.Next) { Wrapped = true };

        private void GcItems_CustomGroupDisplayText(object sender, CustomGroupDisplayTextEventArgs e)
        {
            var item = e.Row as OutstandingStatisticsViewItem;
            if (item == null) { return; }
            // Only the first account name is shown, so AccountNames must hold at least one entry.
            string accountName = item.AccountNames[0];
            string valStr = string.IsNullOrEmpty(accountName) ? "N/A" : accountName;
            // Example: a receivable group with balances 100 and -40 gives 60, so the header reads
            // "Name: / Rec. : 60".
            double sum = GetSumOfGroup(item.GroupCompanyID, ref sender);
            e.DisplayText = $"{valStr}: {GetDistinctOfGroup(sum, ref sender)}";
            e.Handled = true;
        }

        /// <summary>
        /// The ref parameter is only compared and never reassigned; any sender other than
        /// gcReceivableItems is treated as the payable grid.
        /// </summary>
        private double GetSumOfGroup(string groupId, ref object sender)
        {

            if (sender == gcReceivableItems)
            {
                return ViewModel.ReceivableItems.Where(i => i.GroupCompanyID == groupId).Sum(i => i.Balance);
            }
            return ViewModel.PayableItems.Where(i => i.GroupCompanyID == groupId).Sum(i => i.Balance);
        }
        private string GetDistinctOfGroup(double balance, ref object sender)
        {
            // A zero total leaves just the name and a colon, for example "Name: ".
            if (balance == 0) { return ""; }
            if (sender == gcReceivableItems)
            {
                return $"/ Rec. : {balance}";
            }

            return $"/ Pay. : {balance}";
        }
        private void GcItems_CurrentItemChanged(object sender, CurrentItemChangedEventArgs e)
        {
            // A new row that is not a BalancingItem, or no row, sets the selection to null.
            SelectedBalance = e.NewItem as BalancingItem;
        }

        private void GcItems_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // The value is a sequence whose duplicates are dropped and the rest joined by commas,
            // so A1, A1, B2 shows as "A1,B2"; other values keep their default text.
            if (e.Column.FieldName == "FinalInvoiceNumber")
            {
                var invoice = e.Value as IEnumerable<string>;
                if (invoice == null) { return; }
                e.DisplayText = string.Join(",", invoice.Distinct());
            }
        }


        private void PopupEdit_PopupClosed(object sender, DevExpress.Xpf.Editors.ClosePopupEventArgs e)
        {
            DevExpress.Xpf.Editors.PopupBaseEdit editor = sender as DevExpress.Xpf.Editors.PopupBaseEdit;
            if (editor != null) editor.MoveFocus(nextDirection);
        }

        private void CbeSearchType_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            // Changes that arrive while the combo is not focused, such as values set from code, do
            // not reach the view model.
            if (CbeSearchType.IsNotFocused()) { return; }

            ViewModel.ChangeSearchType((BalancingOutstandingSearchType)e.NewValue);
        }

        private void BtnRefresh_Click(object sender, EventArgs e)
        {
            ViewModel.RefreshItems();
        }

        private void gcItems_GotFocus(object sender, RoutedEventArgs e)
        {
            // Reads the current item again on focus, so SelectedBalance follows whichever of the
            // two grids was used last.
            SelectedBalance = (sender as GridControl).CurrentItem as BalancingItem;
        }
    }
}
