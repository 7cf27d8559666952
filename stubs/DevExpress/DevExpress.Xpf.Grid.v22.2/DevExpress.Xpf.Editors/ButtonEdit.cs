// Stand-in for DevExpress ButtonEdit: holds values and raises events only.

namespace DevExpress.Xpf.Editors
{
    public class ButtonEdit : TextEdit
    {
    }
}
