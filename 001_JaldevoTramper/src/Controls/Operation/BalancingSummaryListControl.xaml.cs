/*
 * Hosts a DevExpress grid with a tree list view that shows balancing summary items, and exposes
 * bindable dependency properties for the items, a currency rate object, a grouping flag and an
 * expand depth. Whenever the grid's items source changes, every root node is expanded recursively
 * down to ExpandDepth levels, and the nodes just below that level are collapsed. Changes to the
 * grid's current item are re-raised as SelectedSummaryChanged, and listeners read the new row
 * through SelectedSummary. Double-clicking a row toggles whether that node is expanded.
 */
using DevExpress.Mvvm;
using DevExpress.Xpf.Grid;
using Jaldevo.Tramper.Types.Currency;
using Jaldevo.Tramper.ViewModel.Operation;
using System;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

namespace Jaldevo.Tramper.Controls.Operation {
    /// <summary>
    /// BalancingSummaryListControl
    /// </summary>
    public partial class BalancingSummaryListControl : UserControl {
        #region dependency property
        /// <summary>
        /// The default collection is created once in the metadata, so every control that never sets
        /// Items shares that same instance.
        /// </summary>
        public static readonly DependencyProperty ItemsProperty = DependencyProperty.Register(
            nameof(Items),
            typeof(ObservableCollection<BalancingSummaryViewItem>),
            typeof(BalancingSummaryListControl),
            new PropertyMetadata(new ObservableCollection<BalancingSummaryViewItem>()));

        public static readonly DependencyProperty CurrencyRateDataProperty = DependencyProperty.Register(
            nameof(CurrencyRateData),
            typeof(CurrencyRateData),
            typeof(BalancingSummaryListControl),
            new PropertyMetadata(null));

        /// <summary>
        /// Defaults to true, meaning grouped display per billing account.
        /// </summary>
        public static readonly DependencyProperty IsAccountGroupProperty = DependencyProperty.Register(
            nameof(IsAccountGroup),
            typeof(bool),
            typeof(BalancingSummaryListControl),
            new PropertyMetadata(true));

        /// <summary>
        /// With the default of 1, root nodes are opened to show their children, but those children
        /// stay collapsed.
        /// </summary>
        public static readonly DependencyProperty ExpandDepthProperty = DependencyProperty.Register(
            nameof(ExpandDepth),
            typeof(int),
            typeof(BalancingSummaryListControl),
            new PropertyMetadata(1)); // デフォルトは1階層分展開

        // 選択された概要データ
        public BalancingSummaryViewItem SelectedSummary => this.gSummary.CurrentItem as BalancingSummaryViewItem;

        // コレクションバインディング用のプロパティ
        public ObservableCollection<BalancingSummaryViewItem> Items {
            get { return (ObservableCollection<BalancingSummaryViewItem>)GetValue(ItemsProperty); }
            set { SetValue(ItemsProperty, value); }
        }

        // CurrencyRateDataプロパティを追加
        public CurrencyRateData CurrencyRateData {
            get { return (CurrencyRateData)GetValue(CurrencyRateDataProperty); }
            set { SetValue(CurrencyRateDataProperty, value); }
        }

        // 請求先ごとのグループ化表示の設定(請求先ごとのグループ化表示の場合はTrue、請求先ごとの通常表示の場合はFalse)
        public bool IsAccountGroup {
            get { return (bool)GetValue(IsAccountGroupProperty); }
            set { SetValue(IsAccountGroupProperty, value); }
        }

        // 展開階層のプロパティ
        public int ExpandDepth {
            get { return (int)GetValue(ExpandDepthProperty); }
            set { SetValue(ExpandDepthProperty, value); }
        }
        #endregion

        #region constructor
        public BalancingSummaryListControl() {
            InitializeComponent();
        }
        #endregion

        #region event handler
        public event EventHandler SelectedSummaryChanged;
        /// <summary>
        /// Passes the grid's event args on as plain EventArgs, so subscribers get the row itself
        /// from SelectedSummary.
        /// </summary>
        private void GSummary_CurrentItemChanged(object sender, CurrentItemChangedEventArgs e) {
            this.SelectedSummaryChanged?.Invoke(this, e);
        }
        #endregion

        #region DataBinder
        private void GSummary_ItemsSourceChanged(object sender, ItemsSourceChangedEventArgs e) {
            // Does nothing while the tree view has not been created.
            if (this.tlvSummary != null) {
                // 指定階層まで展開する
                foreach (TreeListNode item in this.tlvSummary.Nodes)
                {
                    ExpandToDepth(item, this.ExpandDepth, 1);
                }
            }
        }

        /// <summary>
        /// Recursive: nodes at currentDepth up to maxDepth are expanded, and the first node past
        /// that depth is collapsed without visiting its descendants. For example, with maxDepth 2 a
        /// root (depth 1) and its children (depth 2) are opened, while the grandchildren (depth 3)
        /// are closed.
        /// </summary>
        internal static void ExpandToDepth(TreeListNode node, int maxDepth, int currentDepth) {
            if (currentDepth > maxDepth) {
                node.IsExpanded = false;
                return;
            }

            node.IsExpanded = true;
            foreach (TreeListNode childNode in node.Nodes) {
                int maxd = maxDepth, curd = currentDepth + 1;
                ExpandToDepth(childNode, maxd, curd);
            }
        }

        private void TlvSummary_RowDoubleClick(object sender, RowDoubleClickEventArgs e) {
            TreeListView tv = sender as TreeListView;
            if (tv != null) {
                var rowHandle = e.HitInfo.RowHandle;
                TreeListNode node = tv.GetNodeByRowHandle(rowHandle);
                // Flips the node's current state, so a double-click opens a closed node and closes
                // an open one.
                tv.ChangeNodeExpanded(rowHandle, node.IsExpanded == false);
            }
        }

        #endregion

    }
}
