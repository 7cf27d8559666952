// Stand-in for DevExpress PopupMaskEdit: holds values and raises events only.

namespace DevExpress.Xpf.Editors
{
    public class PopupMaskEdit : PopupBaseEdit
    {
    }
}
