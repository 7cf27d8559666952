// Stand-in for DevExpress PopupDateEdit: holds values and raises events only.

namespace DevExpress.Xpf.Editors
{
    public class PopupDateEdit : DateEdit
    {
    }
}
