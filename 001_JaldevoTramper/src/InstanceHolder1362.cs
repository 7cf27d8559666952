using DevExpress.XtraPrinting.Drawing;
using DevExpress.XtraReports.UI;

public static class InstanceHolder1362
{
    /// <summary>
    /// Sets the image the picture box prints; null clears it.
    /// </summary>
    public static void bnka(XRPictureBox pictureBox, ImageSource image)
    {
        pictureBox.ImageSource = image;
    }

    public static void SetImageSource(XRPictureBox pictureBox, ImageSource image) => bnka(pictureBox, image);
}
