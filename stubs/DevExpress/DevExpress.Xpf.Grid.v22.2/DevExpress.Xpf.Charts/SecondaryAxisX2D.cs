// Stand-in for DevExpress SecondaryAxisX2D: holds values and raises events only.
namespace DevExpress.Xpf.Charts
{
    public class SecondaryAxisX2D : Axis2D
    {
    }
}
