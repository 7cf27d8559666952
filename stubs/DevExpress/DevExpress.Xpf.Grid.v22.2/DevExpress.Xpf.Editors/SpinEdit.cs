// Stand-in for DevExpress SpinEdit: holds values and raises events only.

namespace DevExpress.Xpf.Editors
{
    public class SpinEdit : ButtonEdit
    {
    }
}
