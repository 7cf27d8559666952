using DevExpress.Xpf.Editors;

namespace Jaldevo.Tramper.Controls.Estimation
{
    public static class PopupBaseEditExtensions
    {
        /// <summary>
        /// Passes the editor's value on to its binding source at once.
        /// </summary>
        public static void ForceEditValue(this PopupBaseEdit edit) =>
            edit.GetBindingExpression(BaseEdit.EditValueProperty)?.UpdateSource();
        /// <summary>
        /// The popup takes the height of its content again.
        /// </summary>
        public static void AdjustPopupHeightToDefaultDocumentHeight(this PopupBaseEdit edit) => edit.PopupHeight = double.NaN;
    }
}
