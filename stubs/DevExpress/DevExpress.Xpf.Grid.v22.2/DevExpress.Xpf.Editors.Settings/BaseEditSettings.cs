// Stand-in for DevExpress BaseEditSettings: holds values and raises events only.
using System.Windows;

namespace DevExpress.Xpf.Editors.Settings
{
    public class BaseEditSettings : FrameworkContentElement
    {
    }
}
