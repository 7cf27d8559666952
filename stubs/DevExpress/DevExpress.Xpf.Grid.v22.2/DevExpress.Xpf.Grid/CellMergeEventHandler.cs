// Stand-in for DevExpress CellMergeEventHandler: holds values and raises events only.
namespace DevExpress.Xpf.Grid
{
    public delegate void CellMergeEventHandler(object sender, CellMergeEventArgs e);
}
