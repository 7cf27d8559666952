// Stand-in for DevExpress SimpleButton: holds values and raises events only.
using System.Windows.Controls;

namespace DevExpress.Xpf.Core
{
    public class SimpleButton : Button
    {
    }
}
