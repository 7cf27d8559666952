/*
 * Loads images, raw bytes and a cursor from resources embedded in the executing assembly, and
 * caches some results for the life of the process. GetImage decodes through DevExpress
 * ThemeManager and caches by name plus an optional size. GetImageBytes caches raw bytes by name,
 * while ReadImageBytes and LoadBitmap read the resource again on every call. The named properties
 * pass fixed resource names to these methods, so the map images are re-read on each access and the
 * other byte images are cached. The cursor is built on first access to DefaultCursor.
 */
using DevExpress.Xpf.Core;
using Jaldevo.Tramper;
using Jaldevo.Tramper.Model.Managers;
using Jaldevo.Tramper.Types;
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;

public static class ImageLibrary
{
    /// <summary>
    /// Keyed by GetKey's output, so the same name requested with no size, or with two different
    /// sizes, produces separate entries.
    /// </summary>
    static readonly Dictionary<string, ImageSource> sourceCache;
    /// <summary>
    /// Holds the array that GetImageBytes returns, so every caller gets the same instance and
    /// changing its contents changes what later callers see.
    /// </summary>
    static readonly Dictionary<string, byte[]> byteCache;
    static readonly Lazy<Cursor> schedulerZoomCursor;

    public static Cursor DefaultCursor { get { return schedulerZoomCursor.Value; } }

    static ImageLibrary()
    {
        sourceCache = new Dictionary<string, ImageSource>();
        byteCache = new Dictionary<string, byte[]>();
        schedulerZoomCursor = new Lazy<Cursor>(() => new Cursor(Assembly.GetExecutingAssembly().
            GetManifestResourceStream("TramperViewModel.Resources.Cursors.ZoomInout.cur")));
    }

    public static ImageSource GetImage(string name, Size? size = null)
    {
        string key = GetKey();

        ImageSource image;
        if (sourceCache.TryGetValue(key, out image) == false)
        {
            image = ThemeManager.LoadImageFromStream(Assembly.GetExecutingAssembly().
                GetManifestResourceStream($"Jaldevo.Tramper.Resources.YourResource.{name}"), size);
            sourceCache.Add(key, image);
        }

        return image;

        string GetKey()
        {
            if (size == null)
            {
                return name;
            }
            else
            {
                // Example: name "Images.ImportShading.Yellow.gif" with size 20x20 gives the key
                // "Images.ImportShading.Yellow.gif 20X20"; with no size the key is just the name.
                return $"{name} {size.Value.Width}X{size.Value.Height}";
            }
        }
    }

    static public ImageSource SmallIconPrimary => GetImage(@"Images.ImportShading.Yellow.gif", new Size(20, 20));
    static public ImageSource SmallIconSecondary => GetImage(@"Images.ImportShading.Blue.gif", new Size(20, 20));

    public static byte[] GetImageBytes(string name)
    {
        byte[] bytes;
        if (byteCache.TryGetValue(name, out bytes) == false)
        {
            using (Stream ms = Assembly.GetExecutingAssembly().GetManifestResourceStream("Jaldevo.Tramper.Resources.YourResource." + name))
            {
                bytes = ms.ToBytes();
            }
            byteCache.Add(name, bytes);
        }

        return bytes;
    }

    /// <summary>
    /// Unlike GetImageBytes, this caches nothing, so each call reopens the stream and reads the
    /// bytes again.
    /// </summary>
    public static byte[] ReadImageBytes(string name)
    {
        using (Stream ms = Assembly.GetExecutingAssembly().GetManifestResourceStream("Jaldevo.Tramper.Resources.YourResource." + name))
        {
            return ms.ToBytes();
        }
    }

    public static byte[] BinaryDataOne => GetImageBytes("Images.FormWizard.Port.png");
    public static byte[] BinaryDataTwo => GetImageBytes("Images.FormWizard.Sea.png");
    public static byte[] EcaDistanceImageData => GetImageBytes("Images.ECASeaImage.jpg");
    public static byte[] BinaryDataThree => ReadImageBytes("Images.map.map_Asia.png");

    public static byte[] BinaryDataFour => ReadImageBytes("Images.map.map_Europe.png");
    public static byte[] BinaryDataFive => ReadImageBytes("Images.map.map_NorthAmerica.png");

    public static BitmapImage LoadBitmap(string name)
    {
        BitmapImage image = new BitmapImage();
        image.BeginInit();
        image.StreamSource = Assembly.GetExecutingAssembly().GetManifestResourceStream("Jaldevo.Tramper.Resources.YourResource.Images.Cpo." + name);
        image.EndInit();
        return image;
    }
}
