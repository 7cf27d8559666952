// Stand-in for DevExpress DXMargins: holds values and raises events only.
using System;
using System.Drawing.Printing;
namespace DevExpress.Drawing
{
    public class DXMargins : ICloneable
    {
        public DXMargins() { }
        public DXMargins(float left, float right, float top, float bottom)
        {
            Left = left;
            Right = right;
            Top = top;
            Bottom = bottom;
        }

        public float Left { get; set; }
        public float Right { get; set; }
        public float Top { get; set; }
        public float Bottom { get; set; }

        public object Clone() => new DXMargins(Left, Right, Top, Bottom);

        public static implicit operator DXMargins(Margins margins) => margins == null ? null : new DXMargins(margins.Left, margins.Right, margins.Top, margins.Bottom);
        public static implicit operator Margins(DXMargins margins) => margins == null ? null : new Margins((int)margins.Left, (int)margins.Right, (int)margins.Top, (int)margins.Bottom);
    }
}
