using System.Collections.Generic;
using System.Windows;
using System.Windows.Media;
using DevExpress.Xpf.Bars;

namespace Jaldevo.Tramper.Controls.Balancing
{
    public static class BarItemExtensions
    {
        /// <summary>
        /// The elements under <paramref name="element" /> in the visual tree, depth first.
        /// </summary>
        public static IEnumerable<DependencyObject> GetVisualDescendants(this DependencyObject element)
        {
            if (element is not Visual)
            {
                yield break;
            }
            for (var i = 0; i < VisualTreeHelper.GetChildrenCount(element); i++)
            {
                var child = VisualTreeHelper.GetChild(element, i);
                yield return child;
                foreach (var descendant in child.GetVisualDescendants())
                {
                    yield return descendant;
                }
            }
        }

        /// <summary>
        /// True when the link shows its item with a large glyph.
        /// </summary>
        public static bool IsLargeItem(this IBarItemLinkControl control) =>
            control.Link?.Item is BarItem item && item.GlyphSize == GlyphSize.Large;
    }
}
