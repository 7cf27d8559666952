// Stand-in for DevExpress CurrentItemChangedEventHandler: holds values and raises events only.
namespace DevExpress.Xpf.Grid
{
    public delegate void CurrentItemChangedEventHandler(object sender, CurrentItemChangedEventArgs e);
}
