// Stand-in for DevExpress ItemClickEventHandler: holds values and raises events only.
namespace DevExpress.Xpf.Bars
{
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);
}
