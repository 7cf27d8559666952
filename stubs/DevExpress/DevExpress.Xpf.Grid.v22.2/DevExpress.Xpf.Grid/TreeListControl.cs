// Stand-in for DevExpress TreeListControl: holds values and raises events only.
using System.Windows;
using System.Windows.Markup;

namespace DevExpress.Xpf.Grid
{
    [ContentProperty("Columns")]
    public class TreeListControl : DataControlBase
    {
        public TreeListColumnCollection Columns { get; } = new TreeListColumnCollection();
        public TreeListSummaryItemCollection TotalSummary { get; } = new TreeListSummaryItemCollection();
        public static readonly DependencyProperty ViewProperty = DependencyProperty.Register(nameof(View), typeof(TreeListView), typeof(TreeListControl), new PropertyMetadata(default(TreeListView)));
        public TreeListView View { get => (TreeListView)GetValue(ViewProperty); set => SetValue(ViewProperty, value); }

        public static readonly DependencyProperty IsSearchPanelActiveProperty = DependencyProperty.Register(nameof(IsSearchPanelActive), typeof(bool), typeof(TreeListControl), new PropertyMetadata(default(bool)));

        public bool IsSearchPanelActive { get => (bool)GetValue(IsSearchPanelActiveProperty); set => SetValue(IsSearchPanelActiveProperty, value); }

        public void ResetSearch() { }
    }
}
