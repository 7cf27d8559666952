using System.Windows;
using System.Windows.Controls;

namespace Jaldevo.Tramper.Controls.Estimation
{
    /// <summary>
    /// A grid cell's text that follows its row's values as they are worked out; FocusValid tells
    /// whether the row is valid, for the style to show.
    /// </summary>
    public class LiveStreamingTextBlock : TextBlock
    {
        public static readonly DependencyProperty FocusValidProperty =
            DependencyProperty.Register(nameof(FocusValid), typeof(bool), typeof(LiveStreamingTextBlock), new PropertyMetadata(false));

        public bool FocusValid
        {
            get => (bool)GetValue(FocusValidProperty);
            set => SetValue(FocusValidProperty, value);
        }
    }
}
