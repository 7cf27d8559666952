/*
 * Builds WPF images from a URI, with a relative URI resolved against the application's pack base,
 * and copies a drawing image into a new bitmap.
 */
using System;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace Jaldevo.Tramper.Controls.Ets
{
    internal static class ImageHelper
    {
        private static readonly Uri applicationBase = new Uri("pack://application:,,,/");

        public static ImageSource CreateImageSource(Uri uri, bool useLayoutRounding, bool snapsToDevicePixels)
        {
            var image = new BitmapImage();
            image.BeginInit();
            image.UriSource = uri.IsAbsoluteUri ? uri : new Uri(applicationBase, uri);
            // DelayCreation puts off decoding until the image is first used.
            image.CreateOptions = BitmapCreateOptions.DelayCreation;
            image.EndInit();
            return image;
        }

        public static System.Drawing.Bitmap ToBitmap(System.Drawing.Image image) => new System.Drawing.Bitmap(image);
    }
}
