// Stand-in for DevExpress LabelControl: holds values and raises events only.
using System.Windows.Controls;

namespace DevExpress.Xpf.Core
{
    public class LabelControl : Label
    {
    }
}
