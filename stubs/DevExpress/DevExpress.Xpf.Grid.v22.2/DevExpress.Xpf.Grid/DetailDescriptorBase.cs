// Stand-in for DevExpress DetailDescriptorBase: holds values and raises events only.
using System.Windows;

namespace DevExpress.Xpf.Grid
{
    public class DetailDescriptorBase : FrameworkContentElement
    {
    }
}
