// Stand-in for DevExpress ComboBoxEdit: holds values and raises events only.

namespace DevExpress.Xpf.Editors
{
    public class ComboBoxEdit : PopupBaseEdit
    {
    }
}
