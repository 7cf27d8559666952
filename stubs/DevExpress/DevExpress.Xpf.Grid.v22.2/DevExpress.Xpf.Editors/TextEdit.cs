// Stand-in for DevExpress TextEdit: holds values and raises events only.

namespace DevExpress.Xpf.Editors
{
    public class TextEdit : BaseEdit
    {
    }
}
