// Stand-in for DevExpress TreeListView: holds values and raises events only.
using System.Collections.ObjectModel;
using System.Windows;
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
        public ObservableCollection<TreeListNode> Nodes { get; } = new ObservableCollection<TreeListNode>();
        public static readonly RoutedEvent NodeExpandedEvent = EventManager.RegisterRoutedEvent(nameof(NodeExpanded), RoutingStrategy.Bubble, typeof(TreeListNodeEventHandler), typeof(TreeListView));
        public event TreeListNodeEventHandler NodeExpanded { add => AddHandler(NodeExpandedEvent, value); remove => RemoveHandler(NodeExpandedEvent, value); }
        public static readonly RoutedEvent NodeCollapsedEvent = EventManager.RegisterRoutedEvent(nameof(NodeCollapsed), RoutingStrategy.Bubble, typeof(TreeListNodeEventHandler), typeof(TreeListView));
        public event TreeListNodeEventHandler NodeCollapsed { add => AddHandler(NodeCollapsedEvent, value); remove => RemoveHandler(NodeCollapsedEvent, value); }
        public static readonly RoutedEvent NodeExpandingEvent = EventManager.RegisterRoutedEvent(nameof(NodeExpanding), RoutingStrategy.Bubble, typeof(TreeListNodeAllowEventHandler), typeof(TreeListView));
        public event TreeListNodeAllowEventHandler NodeExpanding { add => AddHandler(NodeExpandingEvent, value); remove => RemoveHandler(NodeExpandingEvent, value); }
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
        public TreeListNode FocusedNode { get; set; }
        public TreeListNode GetNodeByRowHandle(int rowHandle) => null;
        public TreeListNode GetNodeByContent(object content) => null;
        public void ExpandAllNodes() { }
        public void CollapseAllNodes() { }
        public void ExpandNode(int rowHandle) { }
        public void BestFitColumns() { }

        public object GetRow(int rowHandle) => DataControl?.GetRow(rowHandle);
        public void SetCellValue(int rowHandle, ColumnBase column, object value) => DataControl?.SetCellValue(rowHandle, column, value);

        public void MakeRowVisible(TreeListNode node) { }

        public TreeListNode GetNodeByCellValue(string fieldName, object value) => null;
        public void RefreshData() { }
        public void FocusCurrentCell() { }
        public TreeListNode GetNodeByVisibleIndex(int visibleIndex) => null;
        public bool IsCellNavigationKey(System.Windows.Input.KeyEventArgs e) => false;
        public FrameworkElement GetCellElementByRowHandleAndColumn(int rowHandle, ColumnBase column) => null;
        public void ChangeNodeExpanded(int rowHandle, bool isExpanded) { var node = GetNodeByRowHandle(rowHandle); if (node != null) node.IsExpanded = isExpanded; }
    }
}
