/*
 * Keyboard and spin handling that turns Tab, Enter, Up, Down and spin events into focus moves
 * between editors. Each public overload forwards to a private five-parameter version and passes
 * either explicit target controls or focus callbacks, leaving the rest null. Combo boxes take a
 * separate key path that leaves the arrow keys alone and uses Enter to open the popup. FocusToNext
 * and FocusToPrevious focus the given target and run the callback. Only when both are null do they
 * fall back to tab-order traversal from the keyboard-focused element, wrapping at the ends.
 */
using DevExpress.Data.Filtering;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.LayoutControl;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Jaldevo.Tramper.Controls
{
    public static class UIElementExtension
    {
        /// <summary>
        /// Shared by every fallback move. Wrapped lets Next from the last focusable element in the
        /// focus scope return to the first, and lets Previous from the first reach the last.
        /// </summary>
        private static readonly TraversalRequest nextDirection = new TraversalRequest(FocusNavigationDirection.Next) { Wrapped = true };
        private static readonly TraversalRequest prevDirection = new TraversalRequest(FocusNavigationDirection.Previous) { Wrapped = true };

        /// <summary>
        /// No targets or callbacks are given here, so only the wrapped tab-order traversal applies.
        /// </summary>
        public static void HandleKeyEvent(this UIElement element, KeyEventArgs e)
        {
            element.HandleKeyEvent(e, null, null, null, null);
        }
        public static void HandleKeyEvent(this UIElement element, KeyEventArgs e, UIElement prevControl, UIElement nextControl)
        {
            element.HandleKeyEvent(e, prevControl, nextControl, null, null);
        }
        public static void HandleKeyEvent(this UIElement element, KeyEventArgs e, Action prevFocus, Action nextFocus)
        {
            element.HandleKeyEvent(e, null, null, prevFocus, nextFocus);
        }

        /// <summary>
        /// ComboBoxEdit is tested first because it needs its own key map; every other element uses
        /// the general one.
        /// </summary>
        private static void HandleKeyEvent(this UIElement element, KeyEventArgs e,
            UIElement prevControl, UIElement nextControl, Action prevFocus, Action nextFocus)
        {
            if (element is ComboBoxEdit comboBox)
            {
                comboBox.HandleComboBoxKeyEvent(e, prevControl, nextControl, prevFocus, nextFocus);
                return;
            }

            element.HandleUIElementKeyEvent(e, prevControl, nextControl, prevFocus, nextFocus);
        }

        /// <summary>
        /// Any key other than the four listed falls through with e.Handled unchanged, so the
        /// element still processes it normally.
        /// </summary>
        private static void HandleUIElementKeyEvent(this UIElement element, KeyEventArgs e,
            UIElement prevControl, UIElement nextControl, Action prevFocus, Action nextFocus)
        {
            switch (e.Key)
            {
                //Tab
                case Key.Tab:
                    // The key is marked handled before focus moves, so default handling does not
                    // act on it as well. The Shift test is an exact match, so Ctrl+Shift+Tab fails
                    // it and moves forward.
                    e.Handled = true;
                    //Shift＋Tab
                    if (e.KeyboardDevice.Modifiers == ModifierKeys.Shift)
                    {
                        element.FocusToPrevious(prevControl, prevFocus);
                        break;
                    }
                    element.FocusToNext(nextControl, nextFocus);
                    break;
                //Enter
                case Key.Return:
                    // Enter behaves like Tab, so data entry can move from field to field with
                    // Enter alone.
                    e.Handled = true;
                    element.FocusToNext(nextControl, nextFocus);
                    break;
                //Up
                case Key.Up:
                    // Up and Down act as previous and next for non-combo elements only.
                    e.Handled = true;
                    element.FocusToPrevious(prevControl, prevFocus);
                    break;
                //Down
                case Key.Down:
                    e.Handled = true;
                    element.FocusToNext(nextControl, nextFocus);
                    break;
            }
        }

        /// <summary>
        /// Up and Down are not handled here and stay with the combo box. Enter is taken only while
        /// the popup is closed, so an Enter pressed with the list open goes to the editor.
        /// </summary>
        private static void HandleComboBoxKeyEvent(this ComboBoxEdit element, KeyEventArgs e,
            UIElement prevControl, UIElement nextControl, Action prevFocus, Action nextFocus)
        {
            switch (e.Key)
            {
                //Tab
                case Key.Tab:
                    e.Handled = true;
                    //SHIFT＋Tab
                    if (e.KeyboardDevice.Modifiers == ModifierKeys.Shift)
                    {
                        element.FocusToPrevious(prevControl, prevFocus);
                        break;
                    }
                    element.FocusToNext(nextControl, nextFocus);
                    break;
                //Enter
                case Key.Return when element.IsPopupOpen == false:
                    e.Handled = true;
                    // The first Enter just opens the list, and focus stays where it is.
                    element.ShowPopup();
                    break;
                default:
                    break;
            }
        }

        public static void HandleSpinEvent(this UIElement element, SpinEventArgs e)
        {
            element.HandleSpinEvent(e, null, null, null, null);
        }
        public static void HandleSpinEvent(this UIElement element, SpinEventArgs e, UIElement prevControl, UIElement nextControl)
        {
            element.HandleSpinEvent(e, prevControl, nextControl, null, null);
        }
        public static void HandleSpinEvent(this UIElement element, SpinEventArgs e, Action prevFocus, Action nextFocus)
        {
            element.HandleSpinEvent(e, null, null, prevFocus, nextFocus);
        }

        /// <summary>
        /// Every spin event is consumed, whichever way it turns: spin up moves focus back and spin
        /// down moves it forward.
        /// </summary>
        private static void HandleSpinEvent(this UIElement element, SpinEventArgs e,
            UIElement prevControl, UIElement nextControl, Action prevFocus, Action nextFocus)
        {
            e.Handled = true;

            //Up
            if (e.IsSpinUp)
            {
                element.FocusToPrevious(prevControl, prevFocus);
                return;
            }
            //Down
            element.FocusToNext(nextControl, nextFocus);
        }

        /// <summary>
        /// The private paths can pass both a control and a callback. The control is focused first
        /// and the callback runs after it, so the callback's focus wins. If either one is non-null,
        /// the fallback traversal is skipped.
        /// </summary>
        public static void FocusToNext(this UIElement element, UIElement nextControl = null, Action nextFocus = null)
        {
            switch (nextControl)
            { 
                case DataViewBase grid:
                    grid.Focus();
                    break;
                default:
                    nextControl?.Focus();
                    break;
            }
                       
            nextFocus?.Invoke();
            
            if (nextControl != null || nextFocus != null) return;

            // Traversal starts from whatever holds keyboard focus, not from element. If that is
            // not a UIElement, focus does not move.
            var pointer = Keyboard.FocusedElement as UIElement;
            pointer?.MoveFocus(nextDirection);
        }

        /// <summary>
        /// Mirrors FocusToNext, using the previous target, the previous callback and the Previous
        /// traversal request.
        /// </summary>
        public static void FocusToPrevious(this UIElement element, UIElement prevControl = null, Action prevFocus = null)
        {
            switch (prevControl)
            {
                case DataViewBase grid:
                    grid.Focus();
                    break;
                default:
                    prevControl?.Focus();
                    break;
            }

            prevFocus?.Invoke();

            if (prevControl != null || prevFocus != null) return;

            var pointer = Keyboard.FocusedElement as UIElement;
            pointer?.MoveFocus(prevDirection);
        }
    }
}
