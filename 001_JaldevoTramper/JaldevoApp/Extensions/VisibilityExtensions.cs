using System.Windows;

namespace Jaldevo.App.Extensions
{
    public static class VisibilityExtensions
    {
        public static void SetVisibility(this UIElement element, Visibility visibility) => element.Visibility = visibility;
    }
}
