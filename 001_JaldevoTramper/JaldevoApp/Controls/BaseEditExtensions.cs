using System;
using System.Windows.Input;
using DevExpress.Xpf.Editors;

namespace Jaldevo.App.Controls
{
    public static class BaseEditExtensions
    {
        /// <summary>
        /// Tab or Enter runs <paramref name="next" />, Shift+Tab runs <paramref name="previous" />; the key is then handled.
        /// </summary>
        public static void MoveFocusByKey(this BaseEdit edit, KeyEventArgs e, Action previous, Action next)
        {
            if (e.Handled)
            {
                return;
            }
            bool shift = (Keyboard.Modifiers & ModifierKeys.Shift) != 0;
            Action move = e.Key == Key.Enter || (e.Key == Key.Tab && !shift) ? next : e.Key == Key.Tab ? previous : null;
            if (move != null)
            {
                move();
                e.Handled = true;
            }
        }

        public static bool IsEditValueNotEmpty(this BaseEdit edit) => !string.IsNullOrEmpty(edit.EditValue?.ToString());

        public static T GetEditValue<T>(this BaseEdit edit) => edit.EditValue is T value ? value : default;

        /// <summary>
        /// Sets the value unless the editor is read-only; false when it was not set.
        /// </summary>
        public static bool TrySetEditValue(this BaseEdit edit, object value)
        {
            if (edit.IsReadOnly)
            {
                return false;
            }

            edit.EditValue = value;
            return true;
        }

        public static bool IsEmpty(this BaseEdit edit) => edit.EditValue == null || edit.EditValue is string text && text.Length == 0;

        /// <summary>
        /// Whether the user is changing the value: the editor has the keyboard focus.
        /// </summary>
        public static bool IsLackToMinimum(this BaseEdit edit)
        {
            return edit.IsKeyboardFocusWithin;
        }
    

        /// <summary>
        /// Whether the editor's value failed its validation.
        /// </summary>
        public static bool EditValueHasError(this BaseEdit edit) => edit.HasValidationError;
    }
}
