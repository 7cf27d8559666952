using DevExpress.Xpf.Editors;

namespace Jaldevo.App.Controls
{
    /// <summary>
    /// A combo box that picks a bunker type.
    /// </summary>
    public class BunkerTypeComboBoxEdit : ComboBoxEdit
    {
    }
}
