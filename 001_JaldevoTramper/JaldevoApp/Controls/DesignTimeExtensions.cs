using System.ComponentModel;
using System.Windows;

namespace Jaldevo.App.Controls
{
    public static class DesignTimeExtensions
    {
        /// <summary>
        /// True when <paramref name="element" /> is shown by a XAML designer, not by the running program.
        /// </summary>
        public static bool IsDesignTime(this DependencyObject element) => DesignerProperties.GetIsInDesignMode(element);
    }
}
