// Stand-in for DevExpress CrosshairElementGroup: holds values and raises events only.

namespace DevExpress.Xpf.Charts
{
    public class CrosshairElementGroup
    {
        public CrosshairGroupHeaderElement HeaderElement { get; set; }
    }
}
