// Stand-in for DevExpress SecondaryAxisY2D: holds values and raises events only.

namespace DevExpress.Xpf.Charts
{
    public class SecondaryAxisY2D : Axis2D
    {
    }
}
