// Stand-in for DevExpress TreeListView: nothing is drawn. Its nodes are built from the grid's
// ItemsSource: the items are the root nodes and the collection that ChildNodesPath names on an item
// holds its child nodes (without ChildNodesPath, those the code adds to a node's Nodes). Without
// ItemsSource (unbound), the nodes are those the code adds to Nodes. A node's row handle is its
// place in the tree read parents first; a node is visible when all its parents are expanded.
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using DevExpress.Xpf.Grid.TreeList;

namespace DevExpress.Xpf.Grid
{
    public class TreeListView : DataViewBase
    {
        public TreeListControl TreeListControl => DataControl as TreeListControl;
        public static readonly DependencyProperty AutoWidthProperty = DependencyProperty.Register(nameof(AutoWidth), typeof(bool), typeof(TreeListView), new PropertyMetadata(default(bool)));
        public bool AutoWidth { get => (bool)GetValue(AutoWidthProperty); set => SetValue(AutoWidthProperty, value); }
        public static readonly DependencyProperty ChildNodesPathProperty = DependencyProperty.Register(nameof(ChildNodesPath), typeof(string), typeof(TreeListView), new PropertyMetadata(default(string)));
        public string ChildNodesPath { get => (string)GetValue(ChildNodesPathProperty); set => SetValue(ChildNodesPathProperty, value); }
        public static readonly DependencyProperty TreeDerivationModeProperty = DependencyProperty.Register(nameof(TreeDerivationMode), typeof(TreeDerivationMode), typeof(TreeListView), new PropertyMetadata(default(TreeDerivationMode)));
        public TreeDerivationMode TreeDerivationMode { get => (TreeDerivationMode)GetValue(TreeDerivationModeProperty); set => SetValue(TreeDerivationModeProperty, value); }
        public static readonly DependencyProperty ShowCheckboxesProperty = DependencyProperty.Register(nameof(ShowCheckboxes), typeof(bool), typeof(TreeListView), new PropertyMetadata(default(bool)));
        public bool ShowCheckboxes { get => (bool)GetValue(ShowCheckboxesProperty); set => SetValue(ShowCheckboxesProperty, value); }
        public static readonly DependencyProperty CheckBoxFieldNameProperty = DependencyProperty.Register(nameof(CheckBoxFieldName), typeof(string), typeof(TreeListView), new PropertyMetadata(default(string)));
        public string CheckBoxFieldName { get => (string)GetValue(CheckBoxFieldNameProperty); set => SetValue(CheckBoxFieldNameProperty, value); }
        public static readonly DependencyProperty AutoExpandAllNodesProperty = DependencyProperty.Register(nameof(AutoExpandAllNodes), typeof(bool), typeof(TreeListView), new PropertyMetadata(default(bool)));
        public bool AutoExpandAllNodes { get => (bool)GetValue(AutoExpandAllNodesProperty); set => SetValue(AutoExpandAllNodesProperty, value); }
        public static readonly DependencyProperty RowIndicatorContentTemplateProperty = DependencyProperty.Register(nameof(RowIndicatorContentTemplate), typeof(DataTemplate), typeof(TreeListView), new PropertyMetadata(default(DataTemplate)));
        public DataTemplate RowIndicatorContentTemplate { get => (DataTemplate)GetValue(RowIndicatorContentTemplateProperty); set => SetValue(RowIndicatorContentTemplateProperty, value); }
        public static readonly DependencyProperty ShowIndicatorProperty = DependencyProperty.Register(nameof(ShowIndicator), typeof(bool), typeof(TreeListView), new PropertyMetadata(true));
        public bool ShowIndicator { get => (bool)GetValue(ShowIndicatorProperty); set => SetValue(ShowIndicatorProperty, value); }
        public static readonly DependencyProperty RowStyleProperty = DependencyProperty.Register(nameof(RowStyle), typeof(Style), typeof(TreeListView), new PropertyMetadata(default(Style)));
        public Style RowStyle { get => (Style)GetValue(RowStyleProperty); set => SetValue(RowStyleProperty, value); }
        private readonly ObservableCollection<TreeListNode> nodes = new ObservableCollection<TreeListNode>();
        private Dictionary<object, TreeListNode> nodeByContent = new Dictionary<object, TreeListNode>();
        private List<TreeListNode> allNodes = new List<TreeListNode>();

        public TreeListView()
        {
            nodes.CollectionChanged += (sender, e) =>
            {
                if (DataControl != null && DataControl.ItemsSource == null)
                {
                    DataControl.SyncRows(false);
                }
            };
        }

        /// <summary>The root nodes, built anew from ItemsSource on each call (a node keeps its state while its item stays); unbound, those the code added.</summary>
        public ObservableCollection<TreeListNode> Nodes
        {
            get
            {
                SyncNodes();
                return nodes;
            }
        }

        /// <summary>All nodes by row handle.</summary>
        internal List<TreeListNode> GetAllNodes()
        {
            SyncNodes();
            return allNodes;
        }

        /// <summary>The nodes whose parents are all expanded, by visible index.</summary>
        internal List<TreeListNode> GetVisibleNodes() => GetAllNodes().Where(IsShown).ToList();

        private static bool IsShown(TreeListNode node)
        {
            for (var parent = node.ParentNode; parent != null; parent = parent.ParentNode)
            {
                if (!parent.IsExpanded)
                {
                    return false;
                }
            }
            return true;
        }

        private void SyncNodes()
        {
            var known = nodeByContent;
            nodeByContent = new Dictionary<object, TreeListNode>();
            allNodes = new List<TreeListNode>();
            if (DataControl?.ItemsSource == null)
            {
                IndexLevel(nodes, null, 0);
                return;
            }
            FillLevel(nodes, DataControl.GetItems().Cast<object>(), null, 0, known);
        }

        /// <summary>Unbound: numbers the nodes the code added, parents first.</summary>
        private void IndexLevel(IEnumerable<TreeListNode> levelNodes, TreeListNode parent, int level)
        {
            foreach (var node in levelNodes)
            {
                node.ParentNode = parent;
                node.Level = level;
                node.RowHandle = allNodes.Count;
                node.Owner = this;
                allNodes.Add(node);
                if (node.Content != null && !nodeByContent.ContainsKey(node.Content))
                {
                    nodeByContent[node.Content] = node;
                }
                IndexLevel(node.Nodes, node, level + 1);
            }
        }

        private void FillLevel(ObservableCollection<TreeListNode> target, IEnumerable<object> items, TreeListNode parent, int level, Dictionary<object, TreeListNode> known)
        {
            var levelNodes = new List<TreeListNode>();
            foreach (var item in items)
            {
                // An item met a second time (a cycle through the child path) is shown once.
                if (item == null || nodeByContent.ContainsKey(item))
                {
                    continue;
                }
                if (!known.TryGetValue(item, out var node))
                {
                    node = new TreeListNode { Content = item, IsExpanded = AutoExpandAllNodes };
                }
                node.ParentNode = parent;
                node.Level = level;
                node.RowHandle = allNodes.Count;
                node.Owner = this;
                nodeByContent[item] = node;
                allNodes.Add(node);
                levelNodes.Add(node);
                // Without ChildNodesPath, a node's children are those the code adds to its Nodes.
                if (string.IsNullOrEmpty(ChildNodesPath))
                {
                    IndexLevel(node.Nodes, node, level + 1);
                }
                else
                {
                    FillLevel(node.Nodes, GetChildItems(item), node, level + 1, known);
                }
            }
            if (!target.SequenceEqual(levelNodes))
            {
                target.Clear();
                levelNodes.ForEach(target.Add);
            }
        }

        private IEnumerable<object> GetChildItems(object item) =>
            DataControlBase.TryGetFieldValue(item, ChildNodesPath, out object children) && children is IEnumerable list && !(children is string)
                ? list.Cast<object>()
                : Enumerable.Empty<object>();
        public static readonly RoutedEvent NodeExpandedEvent = EventManager.RegisterRoutedEvent(nameof(NodeExpanded), RoutingStrategy.Bubble, typeof(TreeListNodeEventHandler), typeof(TreeListView));
        public event TreeListNodeEventHandler NodeExpanded { add => AddHandler(NodeExpandedEvent, value); remove => RemoveHandler(NodeExpandedEvent, value); }
        public static readonly RoutedEvent NodeCollapsedEvent = EventManager.RegisterRoutedEvent(nameof(NodeCollapsed), RoutingStrategy.Bubble, typeof(TreeListNodeEventHandler), typeof(TreeListView));
        public event TreeListNodeEventHandler NodeCollapsed { add => AddHandler(NodeCollapsedEvent, value); remove => RemoveHandler(NodeCollapsedEvent, value); }
        public static readonly RoutedEvent NodeExpandingEvent = EventManager.RegisterRoutedEvent(nameof(NodeExpanding), RoutingStrategy.Bubble, typeof(TreeListNodeAllowEventHandler), typeof(TreeListView));
        public event TreeListNodeAllowEventHandler NodeExpanding { add => AddHandler(NodeExpandingEvent, value); remove => RemoveHandler(NodeExpandingEvent, value); }
        /// <summary>
        /// CustomNodeFilter, CustomColumnDisplayText and CustomSummary are never raised in this
        /// stub, so nodes are not filtered, display text is not customized and custom summaries are
        /// not computed, unlike DevExpress, which raises them while filtering nodes, showing cells
        /// and computing summaries.
        /// </summary>
        public event TreeListNodeFilterEventHandler CustomNodeFilter;
        public event TreeListCustomColumnDisplayTextEventHandler CustomColumnDisplayText;
        public event TreeListCustomSummaryEventHandler CustomSummary;
        public static readonly RoutedEvent CellValueChangedEvent = EventManager.RegisterRoutedEvent(nameof(CellValueChanged), RoutingStrategy.Bubble, typeof(TreeListCellValueChangedEventHandler), typeof(TreeListView));
        public event TreeListCellValueChangedEventHandler CellValueChanged { add => AddHandler(CellValueChangedEvent, value); remove => RemoveHandler(CellValueChangedEvent, value); }
        public static readonly RoutedEvent CellValueChangingEvent = EventManager.RegisterRoutedEvent(nameof(CellValueChanging), RoutingStrategy.Bubble, typeof(TreeListCellValueChangedEventHandler), typeof(TreeListView));
        public event TreeListCellValueChangedEventHandler CellValueChanging { add => AddHandler(CellValueChangingEvent, value); remove => RemoveHandler(CellValueChangingEvent, value); }
        public static readonly RoutedEvent RowDoubleClickEvent = EventManager.RegisterRoutedEvent(nameof(RowDoubleClick), RoutingStrategy.Bubble, typeof(RowDoubleClickEventHandler), typeof(TreeListView));
        public event RowDoubleClickEventHandler RowDoubleClick { add => AddHandler(RowDoubleClickEvent, value); remove => RemoveHandler(RowDoubleClickEvent, value); }
        public static readonly RoutedEvent CustomCellAppearanceEvent = EventManager.RegisterRoutedEvent(nameof(CustomCellAppearance), RoutingStrategy.Bubble, typeof(CustomCellAppearanceEventHandler), typeof(TreeListView));
        public event CustomCellAppearanceEventHandler CustomCellAppearance { add => AddHandler(CustomCellAppearanceEvent, value); remove => RemoveHandler(CustomCellAppearanceEvent, value); }
        public static readonly RoutedEvent CustomRowAppearanceEvent = EventManager.RegisterRoutedEvent(nameof(CustomRowAppearance), RoutingStrategy.Bubble, typeof(CustomRowAppearanceEventHandler), typeof(TreeListView));
        public event CustomRowAppearanceEventHandler CustomRowAppearance { add => AddHandler(CustomRowAppearanceEvent, value); remove => RemoveHandler(CustomRowAppearanceEvent, value); }
        public TreeListNode FocusedNode { get => GetNodeByRowHandle(FocusedRowHandle); set => FocusedRowHandle = value?.RowHandle ?? DataControlBase.InvalidRowHandle; }
        public TreeListNode GetNodeByRowHandle(int rowHandle)
        {
            var all = GetAllNodes();
            return rowHandle >= 0 && rowHandle < all.Count ? all[rowHandle] : null;
        }
        public TreeListNode GetNodeByContent(object content)
        {
            SyncNodes();
            return content != null && nodeByContent.TryGetValue(content, out var node) ? node : null;
        }
        public void ExpandAllNodes() => Nodes.ToList().ForEach(node => node.ExpandAll());
        public void CollapseAllNodes() => Nodes.ToList().ForEach(node => node.CollapseAll());
        public void ExpandNode(int rowHandle) => ChangeNodeExpanded(rowHandle, true);
        /// <summary>
        /// Does nothing in this stub, unlike DevExpress, which resizes the columns to fit their
        /// contents.
        /// </summary>
        public void BestFitColumns() { }

        public object GetRow(int rowHandle) => DataControl?.GetRow(rowHandle);
        public void SetCellValue(int rowHandle, ColumnBase column, object value) => DataControl?.SetCellValue(rowHandle, column, value);

        /// <summary>Expands the node's parents, so that the node is visible.</summary>
        public void MakeRowVisible(TreeListNode node)
        {
            for (var parent = node?.ParentNode; parent != null; parent = parent.ParentNode)
            {
                parent.IsExpanded = true;
            }
        }

        public TreeListNode GetNodeByCellValue(string fieldName, object value) =>
            GetAllNodes().FirstOrDefault(node => DataControlBase.TryGetFieldValue(node.Content, fieldName, out object cell) && Equals(cell, value));
        /// <summary>
        /// RefreshData and FocusCurrentCell do nothing in this stub, unlike DevExpress, which
        /// refreshes the shown rows and moves keyboard focus to the focused cell.
        /// </summary>
        public void RefreshData() { }
        public void FocusCurrentCell() { }
        public TreeListNode GetNodeByVisibleIndex(int visibleIndex)
        {
            var visible = GetVisibleNodes();
            return visibleIndex >= 0 && visibleIndex < visible.Count ? visible[visibleIndex] : null;
        }
        /// <summary>Whether the key moves the focused cell: an arrow, Tab, Enter, Home, End or a page key, while no cell editor is open.</summary>
        public bool IsCellNavigationKey(System.Windows.Input.KeyEventArgs e) => ActiveEditor == null && e != null &&
            new[] { Key.Left, Key.Right, Key.Up, Key.Down, Key.Tab, Key.Enter, Key.Home, Key.End, Key.PageUp, Key.PageDown }.Contains(e.Key);
        /// <summary>
        /// Always null in this stub, unlike DevExpress, which returns the element of that cell when
        /// it is shown.
        /// </summary>
        public FrameworkElement GetCellElementByRowHandleAndColumn(int rowHandle, ColumnBase column) => null;
        /// <summary>Expands (after NodeExpanding allows it) or collapses a node, then raises NodeExpanded or NodeCollapsed.</summary>
        public void ChangeNodeExpanded(int rowHandle, bool isExpanded)
        {
            var node = GetNodeByRowHandle(rowHandle);
            if (node == null || node.IsExpanded == isExpanded)
            {
                return;
            }
            // Only an expand can be stopped here, since this stub raises no NodeCollapsing event,
            // unlike DevExpress, which also lets a handler cancel a collapse.
            if (isExpanded)
            {
                var expanding = new TreeListNodeAllowEventArgs { RoutedEvent = NodeExpandingEvent, Node = node, Row = node.Content };
                RaiseEvent(expanding);
                if (!expanding.Allow)
                {
                    return;
                }
            }
            node.IsExpanded = isExpanded;
            RaiseEvent(new TreeListNodeEventArgs { RoutedEvent = isExpanded ? NodeExpandedEvent : NodeCollapsedEvent, Node = node, Row = node.Content });
        }
    }
}
