// Stand-in for DevExpress RowHandle: holds values and raises events only.

namespace DevExpress.Xpf.Grid
{
    public class RowHandle
    {
        public int Value { get; set; }
    }
}
