// Stand-in for DevExpress TreeListCustomSummaryEventHandler: holds values and raises events only.
namespace DevExpress.Xpf.Grid.TreeList
{
    public delegate void TreeListCustomSummaryEventHandler(object sender, TreeListCustomSummaryEventArgs e);
}
