// Stand-in for DevExpress DXImage: holds values and raises events only.
using System.Windows.Controls;

namespace DevExpress.Xpf.Core
{
    public class DXImage : Image
    {
    }
}
