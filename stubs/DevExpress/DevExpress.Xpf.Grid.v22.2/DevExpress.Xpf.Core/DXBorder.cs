// Stand-in for DevExpress DXBorder: holds values and raises events only.
using System.Windows.Controls;

namespace DevExpress.Xpf.Core
{
    public class DXBorder : Border
    {
    }
}
