// Stand-in for DevExpress FlipViewItem: holds values and raises events only.
using System.Windows.Controls;

namespace DevExpress.Xpf.WindowsUI
{
    public class FlipViewItem : ContentControl
    {
    }
}
