using System.Windows;
using System.Windows.Documents;

namespace Jaldevo.Tramper.Controls.Laytime
{
    /// <summary>
    /// Marks an element as a drop target while a record is dragged over it: a frame drawn over
    /// the element, set and cleared through <see cref="SetAdorner" />.
    /// </summary>
    public class DragAdorner
    {
        private static readonly DependencyProperty AdornerProperty =
            DependencyProperty.RegisterAttached("Adorner", typeof(Adorner), typeof(DragAdorner), new PropertyMetadata(null));

        /// <summary>
        /// Draws the drop frame over <paramref name="element" />, or clears it when
        /// <paramref name="adorner" /> is null.
        /// </summary>
        public static void SetAdorner(UIElement element, DragAdorner adorner)
        {
            var layer = AdornerLayer.GetAdornerLayer(element);
            if (element.GetValue(AdornerProperty) is Adorner shown)
            {
                layer?.Remove(shown);
                element.ClearValue(AdornerProperty);
            }

            if (adorner != null && layer != null)
            {
                var frame = new DropFrameAdorner(element);
                layer.Add(frame);
                element.SetValue(AdornerProperty, frame);
            }
        }
    }
}
