// Stand-in for DevExpress Brick: holds values and raises events only.
using System.Drawing;
namespace DevExpress.XtraPrinting
{
    public class Brick
    {
        public RectangleF Rect { get; set; }
    }
}
