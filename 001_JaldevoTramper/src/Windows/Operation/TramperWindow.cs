using System.Windows;
using Jaldevo.App.Windows;

namespace Jaldevo.Tramper.Windows.Operation
{
    public static class TramperWindow
    {
        /// <summary>
        /// A position left of <paramref name="anchor" />, <paramref name="offsetY" /> pixels below
        /// its top.
        /// </summary>
        public static WindowPosition SetLeftWindowPosition(Window owner, FrameworkElement anchor, double offsetY)
        {
            return owner.CalcWindowPosition(anchor.PointToScreen(new Point(0, offsetY)), WindowPositionType.Left);
        }
    }
}
