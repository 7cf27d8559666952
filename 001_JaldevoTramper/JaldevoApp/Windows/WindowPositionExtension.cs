using System.Windows;
using System.Windows.Media;

namespace Jaldevo.App.Windows
{
    public static class WindowPositionExtension
    {
        /// <summary>
        /// A position owned by <paramref name="owner" /> at the left-top corner of <paramref name="target" />;
        /// centred on the owner when the target is not shown.
        /// </summary>
        public static WindowPosition LTTarget(Window owner, DependencyObject target)
        {
            if (target is Visual visual && PresentationSource.FromVisual(visual) != null)
            {
                return new WindowPosition(owner, visual.PointToScreen(new Point(0, 0)), WindowPositionType.Default);
            }

            return new WindowPosition(owner, WindowStartupLocation.CenterOwner);
        }
    }
}
