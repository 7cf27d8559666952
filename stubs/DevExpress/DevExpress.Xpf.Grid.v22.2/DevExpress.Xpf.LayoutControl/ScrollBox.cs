// Stand-in for DevExpress ScrollBox: holds values and raises events only.
using System.Windows;
using System.Windows.Controls;

namespace DevExpress.Xpf.LayoutControl
{
    public class ScrollBox : Panel
    {
        public Point Offset { get; private set; }

        public void SetOffset(Point offset) => Offset = offset;
    }
}
