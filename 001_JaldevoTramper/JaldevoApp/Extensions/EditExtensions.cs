using DevExpress.Xpf.Editors;

namespace Jaldevo.App.Extensions
{
    public static class EditExtensions
    {
        /// <summary>
        /// Makes the editor read-only.
        /// </summary>
        public static void DisableEdit(this BaseEdit edit) => edit.IsReadOnly = true;
    }
}
