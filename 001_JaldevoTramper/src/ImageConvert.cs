using System.Drawing;
using System.IO;

public static class ImageConvert
{
    /// <summary>
    /// The image stored in the bytes, or null when there are none.
    /// </summary>
    public static Image ToImage(byte[] bytes)
    {
        if (bytes == null || bytes.Length == 0)
        {
            return null;
        }

        using (var stream = new MemoryStream(bytes))
        {
            return new Bitmap(Image.FromStream(stream));
        }
    }
}
