// Stand-in for DevExpress ItemsImageSelectorHelper: holds values and raises events only.
using System.Windows.Media;

namespace DevExpress.Xpf.Utils.Serializing
{
    public static class ItemsImageSelectorHelper
    {
        public static ImageSource GetImageSource(int rowHandle, IBaseList items)
        {
            return null;
        }
    }
}
