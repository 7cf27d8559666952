using System.Drawing;
using System.IO;

public static class ReportImageLoader
{
    /// <summary>
    /// The image stored in the given bytes; null when there are none.
    /// </summary>
    public static Image LoadSvg(byte[] data)
    {
        if (data == null || data.Length == 0)
            return null;
        using (var stream = new MemoryStream(data))
        {
            return new Bitmap(Image.FromStream(stream));
        }
    }
}
