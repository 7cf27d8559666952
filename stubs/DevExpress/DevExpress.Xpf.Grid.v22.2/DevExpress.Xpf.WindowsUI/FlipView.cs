// Stand-in for DevExpress FlipView: holds values and raises events only.
using System.Windows.Controls.Primitives;

namespace DevExpress.Xpf.WindowsUI
{
    public class FlipView : Selector
    {
    }
}
