// Stand-in for DevExpress TreeListControl: nothing is drawn; its rows are the nodes that its tree
// list view builds from ItemsSource, and the row members of DataControlBase answer from them.
using System.Windows;
using System.Windows.Markup;

namespace DevExpress.Xpf.Grid
{
    [ContentProperty("Columns")]
    public class TreeListControl : DataControlBase
    {
        public TreeListColumnCollection Columns { get; } = new TreeListColumnCollection();
        public TreeListSummaryItemCollection TotalSummary { get; } = new TreeListSummaryItemCollection();
        public static readonly DependencyProperty ViewProperty = DependencyProperty.Register(nameof(View), typeof(TreeListView), typeof(TreeListControl), new PropertyMetadata(default(TreeListView), (d, e) => ((TreeListControl)d).OnViewChanged(e.OldValue as DataViewBase, e.NewValue as DataViewBase)));
        public TreeListView View { get => (TreeListView)GetValue(ViewProperty); set => SetValue(ViewProperty, value); }

        public static readonly DependencyProperty IsSearchPanelActiveProperty = DependencyProperty.Register(nameof(IsSearchPanelActive), typeof(bool), typeof(TreeListControl), new PropertyMetadata(default(bool)));

        public bool IsSearchPanelActive { get => (bool)GetValue(IsSearchPanelActiveProperty); set => SetValue(IsSearchPanelActiveProperty, value); }

        public void ResetSearch() { }

        public TreeListControl()
        {
            SetCurrentValue(ViewProperty, new TreeListView());
            Columns.CollectionChanged += (sender, e) => OnColumnsChanged(e);
        }

        internal override DataViewBase ActiveView => View;
        internal override System.Collections.Generic.IEnumerable<ColumnBase> ColumnsCore => Columns;
    }
}
