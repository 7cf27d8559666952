using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Media;

namespace Jaldevo.Tramper.Controls.Account
{
    public partial class AddressListControl
    {
        public void HideEditor() => ceCountry.ClosePopup();

        public UIElement GetFocusedElement() => FocusedAddress == null ? null : FirstUIElement;

        /// <summary>
        /// The first element of the address list that can take the focus; null when none can.
        /// </summary>
        public UIElement GetFirstFocusableElement() => GetFocusableElements(this).FirstOrDefault();

        /// <summary>
        /// The last element of the address list that can take the focus; null when none can.
        /// </summary>
        public UIElement GetLastFocusableElement() => GetFocusableElements(this).LastOrDefault();

        private static IEnumerable<UIElement> GetFocusableElements(DependencyObject parent)
        {
            for (int i = 0; i < VisualTreeHelper.GetChildrenCount(parent); i++)
            {
                var child = VisualTreeHelper.GetChild(parent, i);
                if (child is UIElement element && element.Focusable && element.IsVisible && element.IsEnabled)
                    yield return element;
                foreach (var descendant in GetFocusableElements(child))
                    yield return descendant;
            }
        }
    }
}
