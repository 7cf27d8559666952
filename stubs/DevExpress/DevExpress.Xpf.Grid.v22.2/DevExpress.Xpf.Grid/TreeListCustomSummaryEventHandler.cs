// Stand-in for DevExpress TreeListCustomSummaryEventHandler: holds values and raises events only.
namespace DevExpress.Xpf.Grid
{
    public delegate void TreeListCustomSummaryEventHandler(object sender, TreeListCustomSummaryEventArgs e);
}
