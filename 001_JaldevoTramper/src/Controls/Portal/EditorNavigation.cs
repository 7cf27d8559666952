using System.Windows;
using System.Windows.Input;
using DevExpress.Xpf.Editors;

namespace Jaldevo.Tramper.Controls.Portal
{
    public static class EditorNavigation
    {
        /// <summary>
        /// Tab closes the editor's drop-down and moves the focus on, to <paramref name="previous" />
        /// with Shift; the key is then handled.
        /// </summary>
        public static void CloseEditorOnTabKey(UIElement editor, KeyEventArgs e, UIElement previous, UIElement next)
        {
            if (e.Key != Key.Tab)
                return;

            if (editor is PopupBaseEdit popup)
                popup.IsPopupOpen = false;

            var target = (Keyboard.Modifiers & ModifierKeys.Shift) != 0 ? previous : next;
            target?.Focus();
            e.Handled = true;
        }
    }
}
