// Stand-in for DevExpress ImageSizeMode: holds values and raises events only.
namespace DevExpress.XtraPrinting
{
    public enum ImageSizeMode
    {
        Normal,
        StretchImage,
        AutoSize,
        CenterImage,
        ZoomImage,
        Squeeze,
        Cover,
        Tile
    }
}
