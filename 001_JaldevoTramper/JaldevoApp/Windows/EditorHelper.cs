using DevExpress.Xpf.Editors;

namespace Jaldevo.App.Windows
{
    public static class EditorHelper
    {
        /// <summary>
        /// Writes the editor's value to its binding source now.
        /// </summary>
        public static void UpdateEditValue(BaseEdit edit, object oldValue, object newValue)
        {
            edit.GetBindingExpression(BaseEdit.EditValueProperty)?.UpdateSource();
        }

        /// <summary>
        /// Whether the editor holds the keyboard focus.
        /// </summary>
        public static bool IsFocusedEx(this BaseEdit edit) => edit.IsKeyboardFocusWithin;
    }
}
