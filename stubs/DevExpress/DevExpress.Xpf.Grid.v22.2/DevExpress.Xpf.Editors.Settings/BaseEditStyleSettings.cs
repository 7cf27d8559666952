// Stand-in for DevExpress BaseEditStyleSettings: holds values and raises events only.
using System.Windows;

namespace DevExpress.Xpf.Editors.Settings
{
    public class BaseEditStyleSettings : DependencyObject
    {
    }
}
