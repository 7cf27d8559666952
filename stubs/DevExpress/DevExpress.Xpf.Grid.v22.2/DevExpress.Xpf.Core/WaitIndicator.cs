// Stand-in for DevExpress WaitIndicator: holds values and raises events only.
using System.Windows.Controls;

namespace DevExpress.Xpf.Core
{
    public class WaitIndicator : ContentControl
    {
    }
}
