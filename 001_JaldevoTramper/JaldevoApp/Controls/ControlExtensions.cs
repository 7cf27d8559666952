using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Jaldevo.App.Controls
{
    public static class ControlExtensions
    {
        /// <summary>
        /// Gives the keyboard focus to the control when it can take it; whether it took it.
        /// </summary>
        public static bool TrySetFocus(this UIElement element)
        {
            return element != null && element.Focusable && element.IsEnabled && element.Focus();
        }

        /// <summary>
        /// Whether the element is shown in a designer rather than in the running program.
        /// </summary>
        public static bool IsDesignMode(this DependencyObject element)
        {
            return DesignerProperties.GetIsInDesignMode(element);
        }

        /// <summary>
        /// Asks the user to confirm <paramref name="message" />, over the window of the control; true for yes.
        /// </summary>
        public static bool ViewConfirm(this Control control, string message)
        {
            var window = Window.GetWindow(control);
            var result = window == null
                ? System.Windows.MessageBox.Show(message, string.Empty, MessageBoxButton.YesNo, MessageBoxImage.Question)
                : System.Windows.MessageBox.Show(window, message, string.Empty, MessageBoxButton.YesNo, MessageBoxImage.Question);
            return result == MessageBoxResult.Yes;
        }

        /// <summary>
        /// Moves the focus on from <paramref name="element" />: Shift+Tab and Up run <paramref name="previous" />,
        /// Tab, Enter and Down run <paramref name="next" />; whether a key was taken.
        /// </summary>
        public static bool TryMoveNext(this UIElement element, KeyEventArgs e, Action previous, Action next)
        {
            var back = (e.Key == Key.Tab && Keyboard.Modifiers.HasFlag(ModifierKeys.Shift)) || e.Key == Key.Up;
            var forward = !back && (e.Key == Key.Tab || e.Key == Key.Enter || e.Key == Key.Down);
            if (!back && !forward)
                return false;

            (back ? previous : next)?.Invoke();
            e.Handled = true;
            return true;
        }
    }
}
