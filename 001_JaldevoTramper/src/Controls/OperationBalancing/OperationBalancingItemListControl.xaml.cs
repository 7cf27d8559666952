/*
 * A WPF control that shows operation balancing items in a DevExpress tree grid, with check boxes,
 * a text search and a details dialog. Changes of the current row go out through
 * SelectedItemChanged. Checking a box in a focused editor pushes the state down to every
 * descendant and then recomputes each ancestor from its children. The search handler stores the
 * text in a field and refreshes the grid. The grid's custom node filter then reads that field for
 * each node and shows a node when it or any descendant matches.
 */
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.Grid.TreeList;
using Jaldevo.Tramper.Types.Currency;
using Jaldevo.Tramper.ViewModel.OperationBalancing;
using Jaldevo.Tramper.Windows.Operation;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace Jaldevo.Tramper.Controls.OperationBalancing
{
    /// <summary>
    /// OperationBalancingItemListControl.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class OperationBalancingItemListControl : UserControl
    {
        /// <summary>
        /// Raised with the grid's current item, or with null when the current item is not an
        /// OperationBalancingViewItem.
        /// </summary>
        public event EventHandler<OperationBalancingViewItem> SelectedItemChanged;
        /// <summary>
        /// Null or empty means the node filter shows every node.
        /// </summary>
        private string searchText = null;

        public OperationBalancingItemListControl()
        {
            InitializeComponent();
        }

        #region Methods
        /// <summary>
        /// Collapses all nodes each time new data is bound. When the grid reports at least one
        /// group, it expands and focuses the node at row handle 0.
        /// </summary>
        private void GItems_ItemsSourceChanged(object sender, ItemsSourceChangedEventArgs e)
        {
            tvItems?.CollapseAllNodes();

            if (gItems.GroupCount > 0)
            {
                tvItems.ExpandNode(0);
                tvItems.FocusedRowHandle = 0;
            }
        }

        private void GItems_CurrentItemChanged(object sender, CurrentItemChangedEventArgs e)
        {
            if (this.SelectedItemChanged == null)
                return;

            this.SelectedItemChanged(this, gItems.CurrentItem as OperationBalancingViewItem);
        }
        /// <summary>
        /// Toggles the row's check state on a double-click. A double-click on the check column
        /// itself is ignored.
        /// </summary>
        private void TvItems_RowDoubleClick(object sender, RowDoubleClickEventArgs e)
        {
            if (e.HitInfo.Column == gcIsChecked)
                return;

            TreeListView view = sender as TreeListView;
            if (view == null)
                return;

            int rowHandle = e.HitInfo.RowHandle;
            TreeListNode node = view.GetNodeByRowHandle(rowHandle);
            OperationBalancingViewItem item = view.GetRow(rowHandle) as OperationBalancingViewItem;
            if (item == null)
                return;

            // Writes the negation of the node's current check state into the check column cell.
            view.SetCellValue(rowHandle, gcIsChecked, !node.IsChecked.Value);
        }
        private void BtnDetails_Click(object sender, RoutedEventArgs e)
        {
            OperationBalancingViewItem item = gItems.CurrentItem as OperationBalancingViewItem;
            if (item == null)
                return;

            // Opens the details window modally for the current item, and returns only after it
            // closes.
            new OperationBalancingVesselStatus(this.GetWindow(), this.GetBrokerIconSource(), item, this.FindResource<WindowStartupLocation>()).ShowDialog();
        }

        private void CheckEdit_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            CheckEdit checkEdit = sender as CheckEdit;
            if (checkEdit == null)
                return;

            // Editors that are not focused are ignored, such as those refreshed after
            // SetUpdateIsChecked on other rows. This way only the editor the user clicked starts a
            // propagation.
            if (!checkEdit.IsFocused)
                return;

            var data = checkEdit.DataContext as EditGridCellData;
            if (data == null)
                return;

            var item = data.Row as OperationBalancingViewItem;
            if (item == null)
                return;

            bool isChecked = (bool)e.NewValue;
            // Order matters: the item and its descendants are set first, because
            // UpdateParentCheckState reads the children's states to decide each ancestor.
            // UpdateSource then pushes the editor value back to its binding.
            item.SetUpdateIsChecked(isChecked);
            this.UpdateChildrenCheckState(item, isChecked);
            UpdateParentCheckState(data.RowData.RowHandle.Value);
            checkEdit.GetBindingExpression(BaseEdit.EditValueProperty).UpdateSource();
        }

        /// <summary>
        /// Depth-first recursion that gives every descendant the same state. An item with no
        /// children ends the recursion.
        /// </summary>
        private void UpdateChildrenCheckState(OperationBalancingViewItem item, bool isChecked)
        {
            foreach (var child in item.Children)
            {
                child.SetUpdateIsChecked(isChecked);
                UpdateChildrenCheckState(child, isChecked);
            }
        }

        /// <summary>
        /// Walks from the row's node up to the root, setting each ancestor's state from its
        /// children. For example, a parent with children A checked and B unchecked stays unchecked.
        /// Checking B makes all children checked, so the parent becomes checked and the walk goes
        /// on to the grandparent. The walk stops at the root or at a node whose content is not an
        /// item.
        /// </summary>
        private void UpdateParentCheckState(int rowHandle)
        {
            TreeListNode node = tvItems.GetNodeByRowHandle(rowHandle);
            if (node == null)
                return;

            TreeListNode parent;
            while (true)
            {
                parent = node.ParentNode;
                if (parent == null)
                    break;

                var item = parent.Content as OperationBalancingViewItem;
                if (item == null)
                    break;

                // A child whose IsChecked is not exactly true makes the parent unchecked.
                item.SetUpdateIsChecked(item.Children.All(d => d.IsChecked == true));
                node = parent;
            }
        }

        private void TeSearch_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            searchText = e.NewValue as string;

            // RefreshData makes the grid run TvItems_CustomNodeFilter again with the new text.
            // Expanding all nodes then shows matches that sit in nested rows.
            gItems.RefreshData();
            tvItems.ExpandAllNodes();
        }

        /// <summary>
        /// Nodes whose content is not an item return without setting Handled, which leaves their
        /// visibility to the grid.
        /// </summary>
        private void TvItems_CustomNodeFilter(object sender, TreeListNodeFilterEventArgs e)
        {
            if (string.IsNullOrEmpty(searchText))
            {
                e.Visible = true;
                e.Handled = true;
                return;
            }

            var item = e.Node.Content as OperationBalancingViewItem;
            if (item == null)
                return;

            e.Visible = this.IsMatchingItem(item, searchText);
            e.Handled = true;
        }

        /// <summary>
        /// Case-insensitive substring match on BalancingDescription. For example, "fuel" matches
        /// "Bunker Fuel Cost". A null description, or one that does not match, falls through to a
        /// recursive check of the children. A parent therefore stays visible when any descendant
        /// matches.
        /// </summary>
        private bool IsMatchingItem(OperationBalancingViewItem item, string text)
        {
            string value = item.BalancingDescription;
            if (value != null && value.IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0)
                return true;

            return item.Children.Any((child) => IsMatchingItem(child, text));
        }

        /// <summary>
        /// Resets the search editor. The filter treats a null or empty search text as showing every
        /// node.
        /// </summary>
        public void ClearSearchText()
        {
            teSearch.Text = null;
        }
        #endregion

        #region DependencyProperties
        /// <summary>
        /// Operation Balancing Row들의 ItemsSource 
        /// </summary>
        public static readonly DependencyProperty ItemsProperty =
            DependencyProperty.Register("Items", typeof(ObservableCollection<OperationBalancingViewItem>), typeof(OperationBalancingItemListControl), new PropertyMetadata(null));

        /// <summary>
        /// Collection bound as the rows of the tree. It is null until set.
        /// </summary>
        public ObservableCollection<OperationBalancingViewItem> Items
        {
            get { return (ObservableCollection<OperationBalancingViewItem>)GetValue(ItemsProperty); }
            set { SetValue(ItemsProperty, value); }
        }

        /// <summary>
        /// 기초 통화 정보
        /// </summary>
        public static readonly DependencyProperty CurrencyRateDataProperty =
            DependencyProperty.Register("CurrencyRateData", typeof(CurrencyRateData), typeof(OperationBalancingItemListControl), new PropertyMetadata(null));

        /// <summary>
        /// Currency rate data exposed for binding. It defaults to null.
        /// </summary>
        public CurrencyRateData CurrencyRateData
        {
            get { return (CurrencyRateData)GetValue(CurrencyRateDataProperty); }
            set { SetValue(CurrencyRateDataProperty, value); }
        }

        /// <summary>
        /// 계정 그룹별 조회 체크 여부
        /// </summary>
        public static readonly DependencyProperty IsAccountGroupProperty =
            DependencyProperty.Register("IsAccountGroup", typeof(bool), typeof(OperationBalancingItemListControl), new PropertyMetadata(true));

        /// <summary>
        /// Defaults to true, so account grouping is on until a binding changes it.
        /// </summary>
        public bool IsAccountGroup
        {
            get { return (bool)GetValue(IsAccountGroupProperty); }
            set { SetValue(IsAccountGroupProperty, value); }
        }

        /// <summary>
        /// Excel 파일 이름 생성에 사용 될 Workbook Name
        /// </summary>
        public static readonly DependencyProperty WorkbookNameProperty =
            DependencyProperty.Register("WorkbookName", typeof(string), typeof(OperationBalancingItemListControl), new PropertyMetadata(null));

        /// <summary>
        /// Name exposed for building the Excel file name. It defaults to null.
        /// </summary>
        public string WorkbookName
        {
            get { return (string)GetValue(WorkbookNameProperty); }
            set { SetValue(WorkbookNameProperty, value); }
        }

        /// <summary>
        /// 데이터를 선택 중인 지
        /// </summary>
        public static readonly DependencyProperty IsSelectModeProperty =
            DependencyProperty.Register("IsSelectMode", typeof(bool), typeof(OperationBalancingItemListControl), new PropertyMetadata(false));

        /// <summary>
        /// Defaults to false.
        /// </summary>
        public bool IsSelectMode
        {
            get { return (bool)GetValue(IsSelectModeProperty); }
            set { SetValue(IsSelectModeProperty, value); }
        }
        #endregion

    }
}
