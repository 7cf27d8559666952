// Stand-in for DevExpress SimpleDiagram2D: holds values and raises events only.

namespace DevExpress.Xpf.Charts
{
    public class SimpleDiagram2D : Diagram2D
    {
    }
}
