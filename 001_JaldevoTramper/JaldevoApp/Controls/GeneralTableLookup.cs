using DevExpress.Xpf.Editors;

namespace Jaldevo.App.Controls
{
    /// <summary>
    /// An editor that picks its value from a table in its popup.
    /// </summary>
    public class GeneralTableLookup : PopupBaseEdit
    {
    }
}
