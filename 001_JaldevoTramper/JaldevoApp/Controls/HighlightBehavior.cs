using System.Windows;

namespace Jaldevo.App.Controls
{
    /// <summary>
    /// Asks an element to show itself highlighted; its style reads the request.
    /// </summary>
    public static class HighlightBehavior
    {
        public static readonly DependencyProperty IsHighlightingRequestedProperty = DependencyProperty.RegisterAttached(
            "IsHighlightingRequested", typeof(bool), typeof(HighlightBehavior), new PropertyMetadata(false));

        public static bool GetIsHighlightingRequested(DependencyObject element) => (bool)element.GetValue(IsHighlightingRequestedProperty);

        public static void SetIsHighlightingRequested(DependencyObject element, bool value) => element.SetValue(IsHighlightingRequestedProperty, value);
    }
}
