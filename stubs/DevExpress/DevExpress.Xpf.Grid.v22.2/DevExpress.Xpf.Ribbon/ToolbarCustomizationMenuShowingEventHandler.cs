// Stand-in for DevExpress ToolbarCustomizationMenuShowingEventHandler: holds values and raises events only.
namespace DevExpress.Xpf.Ribbon
{
    public delegate void ToolbarCustomizationMenuShowingEventHandler(object sender, ToolbarCustomizationMenuShowingEventArgs e);
}
