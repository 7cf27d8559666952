// Stand-in for DevExpress ImageSource: holds values and raises events only.
using System.Drawing;
namespace DevExpress.XtraPrinting.Drawing
{
    public class ImageSource
    {
        public ImageSource(Image image) { Image = image; }

        public Image Image { get; }
    }
}
