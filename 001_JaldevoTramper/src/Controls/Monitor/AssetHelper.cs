using System.Windows.Media;
using System.Windows.Media.Imaging;
using Jaldevo.Tramper.Controls.Portal;

namespace Jaldevo.Tramper.Controls.Monitor
{
    public static class AssetHelper
    {
        public static ImageSource GetImage60(string name)
        {
            return new BitmapImage(ResourceLocator.GetImageUri(name));
        }
    }
}
