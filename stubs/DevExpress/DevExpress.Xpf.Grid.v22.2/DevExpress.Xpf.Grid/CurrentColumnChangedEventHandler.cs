// Stand-in for DevExpress CurrentColumnChangedEventHandler: holds values and raises events only.
namespace DevExpress.Xpf.Grid
{
    public delegate void CurrentColumnChangedEventHandler(object sender, CurrentColumnChangedEventArgs e);
}
