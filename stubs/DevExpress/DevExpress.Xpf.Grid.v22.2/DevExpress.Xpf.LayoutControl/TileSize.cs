// Stand-in for DevExpress TileSize: holds values and raises events only.
namespace DevExpress.Xpf.LayoutControl
{
    public enum TileSize
    {
        ExtraSmall,
        Small,
        Large,
        ExtraLarge
    }
}
