using System.Windows;
using System.Windows.Input;

namespace Jaldevo.App.Virtualizing
{
    /// <summary>
    /// Helpers for small edit forms.
    /// </summary>
    public static class SimpleEditFormHelper
    {
        /// <summary>
        /// Moves the keyboard focus to the first editor of <paramref name="window" />.
        /// </summary>
        public static void SelectFirstEditor(Window window) =>
            window.MoveFocus(new TraversalRequest(FocusNavigationDirection.First));
    }
}
