// Stand-in for DevExpress CustomRowAppearanceEventHandler: holds values and raises events only.
namespace DevExpress.Xpf.Grid
{
    public delegate void CustomRowAppearanceEventHandler(object sender, CustomRowAppearanceEventArgs e);
}
