// Stand-in for DevExpress CustomCellAppearanceEventHandler: holds values and raises events only.
namespace DevExpress.Xpf.Grid
{
    public delegate void CustomCellAppearanceEventHandler(object sender, CustomCellAppearanceEventArgs e);
}
