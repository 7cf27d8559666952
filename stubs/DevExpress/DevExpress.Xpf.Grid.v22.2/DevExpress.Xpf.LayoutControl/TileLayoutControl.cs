// Stand-in for DevExpress TileLayoutControl: holds values and raises events only.
using System.Windows.Controls;

namespace DevExpress.Xpf.LayoutControl
{
    public class TileLayoutControl : Panel
    {
    }
}
