using System.Windows;
using System.Windows.Documents;
using System.Windows.Media;

namespace Jaldevo.Tramper.Controls.Laytime
{
    /// <summary>
    /// A frame around the element a record may be dropped on.
    /// </summary>
    public class DropFrameAdorner : Adorner
    {
        public DropFrameAdorner(UIElement adornedElement)
            : base(adornedElement)
        {
            IsHitTestVisible = false;
        }

        protected override void OnRender(DrawingContext drawingContext)
        {
            drawingContext.DrawRectangle(null, new Pen(SystemColors.HighlightBrush, 2), new Rect(AdornedElement.RenderSize));
        }
    }
}
