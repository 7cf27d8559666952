using DevExpress.Xpf.Editors;

namespace Jaldevo.App.Controls
{
    public static class BaseEditExtensions
    {
        /// <summary>
        /// Whether the user is changing the value: the editor has the keyboard focus.
        /// </summary>
        public static bool IsLackToMinimum(this BaseEdit edit)
        {
            return edit.IsKeyboardFocusWithin;
        }
    }
}
