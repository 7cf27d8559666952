using System.Drawing;
using DevExpress.XtraPrinting.Drawing;

public static class ReportImageSourceFactory
{
    /// <summary>
    /// The image as a report image source; null for no image.
    /// </summary>
    public static ImageSource ToImageSource(Image image)
    {
        return image == null ? null : new ImageSource(image);
    }
}
