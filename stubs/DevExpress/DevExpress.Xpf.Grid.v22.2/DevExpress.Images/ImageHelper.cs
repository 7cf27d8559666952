// Stand-in for DevExpress ImageHelper: holds values and raises events only.
using System.IO;
using System.Windows.Media;

namespace DevExpress.Images
{
    public static class ImageHelper
    {
        public static Stream GetSvgImageStream(string uri) => null;
        public static ImageSource CreateImageFromStreamCore(Stream stream, object size, object palette, object options, bool autoSize, bool cache) => null;
    }
}
