// Stand-in for DevExpress Diagram2D: holds values and raises events only.

namespace DevExpress.Xpf.Charts
{
    public class Diagram2D : Diagram
    {
    }
}
