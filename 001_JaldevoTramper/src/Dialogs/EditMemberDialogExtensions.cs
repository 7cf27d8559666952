using DevExpress.Xpf.Editors;
using Jaldevo.Types.Helpers;

namespace Jaldevo.Tramper.Dialogs
{
    public static class EditMemberDialogExtensions
    {
        /// <summary>
        /// The text of the key in the signed-in user's language.
        /// </summary>
        public static string GetStringForLoginUserLanguage(this string key) => Localize.Get(key);

        public static bool IsEmpty(this TextEdit edit) => string.IsNullOrWhiteSpace(edit.Text);

        /// <summary>
        /// Focuses the editor and selects its text.
        /// </summary>
        public static void FocusOrSelect(this TextEdit edit)
        {
            edit.Focus();
            edit.SelectAll();
        }

        public static void PopupOpenOnActivate(this ComboBoxEdit edit) => edit.ShowPopup();
    }
}
