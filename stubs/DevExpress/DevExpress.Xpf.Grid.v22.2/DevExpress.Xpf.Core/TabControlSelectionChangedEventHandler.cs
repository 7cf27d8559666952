// Stand-in for DevExpress TabControlSelectionChangedEventHandler: holds values and raises events only.
namespace DevExpress.Xpf.Core
{
    public delegate void TabControlSelectionChangedEventHandler(object sender, TabControlSelectionChangedEventArgs e);
}
