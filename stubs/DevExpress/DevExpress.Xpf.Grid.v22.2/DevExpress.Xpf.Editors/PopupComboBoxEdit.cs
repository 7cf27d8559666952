// Stand-in for DevExpress PopupComboBoxEdit: holds values and raises events only.

namespace DevExpress.Xpf.Editors
{
    public class PopupComboBoxEdit : ComboBoxEdit
    {
    }
}
