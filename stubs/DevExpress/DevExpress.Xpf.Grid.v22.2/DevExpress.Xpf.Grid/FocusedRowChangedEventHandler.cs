// Stand-in for DevExpress FocusedRowChangedEventHandler: holds values and raises events only.
namespace DevExpress.Xpf.Grid
{
    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);
}
