// Stand-in for DevExpress TreeListCellValueChangedEventHandler: holds values and raises events only.
namespace DevExpress.Xpf.Grid.TreeList
{
    public delegate void TreeListCellValueChangedEventHandler(object sender, TreeListCellValueChangedEventArgs e);
}
