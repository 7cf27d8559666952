// Stand-in for DevExpress CompositeImageSource: holds values and raises events only.
using System.Windows.Media;

namespace DevExpress.Xpf.Utils.Serializing
{
    public static class CompositeImageSource
    {
        public static ImageSource Create(ImageSource image, ImageSource overlay, ImageSource stateImage, bool isSelected, bool isFocused)
        {
            return image;
        }
    }
}
