// Stand-in for DevExpress CustomDrawCrosshairEventHandler: holds values and raises events only.
namespace DevExpress.Xpf.Charts
{
    public delegate void CustomDrawCrosshairEventHandler(object sender, CustomDrawCrosshairEventArgs e);
}
