// Stand-in for DevExpress XRPictureBox: holds values and raises events only.
using System.Drawing;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Drawing;
namespace DevExpress.XtraReports.UI
{
    public class XRPictureBox : XRControl
    {
        public ImageSizeMode Sizing { get; set; }
        public ImageAlignment ImageAlignment { get; set; }
        public ImageSource ImageSource { get; set; }
        public string ImageUrl { get; set; }
        public Image Image { get; set; }
    }
}
