using DevExpress.Xpf.Editors;

namespace Jaldevo.Tramper.Windows.Operation
{
    public static class EditValueChangingExtensions
    {
        /// <summary>
        /// A rejected value: the change is cancelled, so the editor goes back to its last valid text.
        /// </summary>
        public static void SetInvalidRestoreText(this EditValueChangingEventArgs e, bool restore)
        {
            e.IsCancel = restore;
            e.IsValid = !restore;
        }
    }
}
