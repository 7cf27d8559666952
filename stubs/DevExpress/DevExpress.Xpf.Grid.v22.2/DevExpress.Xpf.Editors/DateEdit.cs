// Stand-in for DevExpress DateEdit: holds values and raises events only.

namespace DevExpress.Xpf.Editors
{
    public class DateEdit : PopupBaseEdit
    {
    }
}
