using System.Windows;
using System.Windows.Controls;

namespace Jaldevo.App.Controls
{
    /// <summary>
    /// A horizontal line between sections.
    /// </summary>
    public class Divider : Border
    {
        public Divider()
        {
            BorderThickness = new Thickness(0, 1, 0, 0);
        }
    }
}
