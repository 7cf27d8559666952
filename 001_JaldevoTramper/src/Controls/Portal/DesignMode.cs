using System.ComponentModel;
using System.Windows;

namespace Jaldevo.Tramper.Controls.Portal
{
    public static class DesignMode
    {
        public static bool IsInDesignMode(DependencyObject element) => DesignerProperties.GetIsInDesignMode(element);
    }
}
