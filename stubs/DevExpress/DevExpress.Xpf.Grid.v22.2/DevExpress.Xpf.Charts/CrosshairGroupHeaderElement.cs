// Stand-in for DevExpress CrosshairGroupHeaderElement: holds values and raises events only.

namespace DevExpress.Xpf.Charts
{
    public class CrosshairGroupHeaderElement
    {
        public string Text { get; set; }
    }
}
