// Stand-in for DevExpress VisualBrick: holds values and raises events only.
using System.Drawing;
namespace DevExpress.XtraPrinting
{
    public class VisualBrick : Brick
    {
        public VisualBrick() { }
        public VisualBrick(IBrickOwner brickOwner) { BrickOwner = brickOwner; }

        public IBrickOwner BrickOwner { get; }
        public BorderSide Sides { get; set; }
        public Color BackColor { get; set; }
    }
}
