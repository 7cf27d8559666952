// Stand-in for DevExpress ItemsSourceChangedEventHandler: holds values and raises events only.
namespace DevExpress.Xpf.Grid
{
    public delegate void ItemsSourceChangedEventHandler(object sender, ItemsSourceChangedEventArgs e);
}
