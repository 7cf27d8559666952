// Stand-in for DevExpress CellValueChangedEventHandler: holds values and raises events only.
namespace DevExpress.Xpf.Grid
{
    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);
}
