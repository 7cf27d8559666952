// Stand-in for DevExpress ImageSource: holds values and raises events only.
using System.Drawing;
namespace DevExpress.XtraPrinting.Drawing
{
    public class ImageSource
    {
        public ImageSource(Image image) { Image = image; }
        public ImageSource(string imageFormat, string data)
        {
            ImageFormat = imageFormat;
            Data = data;
        }

        public Image Image { get; }
        public string ImageFormat { get; }
        public string Data { get; }
    }
}
