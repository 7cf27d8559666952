using System.Windows;
using Jaldevo.App.Windows;

namespace Jaldevo.Tramper.Controls.Laytime
{
    /// <summary>
    /// A position at a point of the screen, owned by a window.
    /// </summary>
    public class PositionWindow : WindowPosition
    {
        public PositionWindow(Window owner, Point screenPoint)
            : base(owner, screenPoint, WindowPositionType.Default)
        {
        }
    }
}
