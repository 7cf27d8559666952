// Stand-in for DevExpress ScrollBox: holds values and raises events only.
using System.Windows.Controls;

namespace DevExpress.Xpf.LayoutControl
{
    public class ScrollBox : Panel
    {
    }
}
