using System;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace Jaldevo.Tramper.Controls.Portal
{
    public static class BitmapImageLoader
    {
        /// <summary>
        /// Loads the image at the uri, scaled to the size when one is given.
        /// </summary>
        public static ImageSource LoadImage(Uri uri, object key, Size? size, Brush brush, object color, bool? isLarge, bool freeze, bool cache)
        {
            var image = new BitmapImage();
            image.BeginInit();
            image.UriSource = uri;
            if (size.HasValue)
            {
                image.DecodePixelWidth = (int)size.Value.Width;
                image.DecodePixelHeight = (int)size.Value.Height;
            }
            image.CacheOption = cache ? BitmapCacheOption.OnLoad : BitmapCacheOption.Default;
            image.EndInit();
            if (freeze)
            {
                image.Freeze();
            }
            return image;
        }
    }
}
