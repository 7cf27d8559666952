// Stand-in for DevExpress ImageSource: holds values and raises events only.

namespace DevExpress.XtraPrinting.Drawing
{
    public class ImageSource
    {
        public ImageSource(System.Drawing.Image image)
        {
            Image = image;
        }

        public System.Drawing.Image Image { get; }
    }
}
