using DevExpress.Xpf.Editors;

namespace Jaldevo.App.Controls
{
    /// <summary>
    /// A combo box that picks the HTTP scheme.
    /// </summary>
    public class HttpTypeComboBoxEdit : ComboBoxEdit
    {
    }
}
