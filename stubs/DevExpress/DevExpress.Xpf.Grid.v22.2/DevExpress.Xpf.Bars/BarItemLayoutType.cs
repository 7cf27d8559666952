// Stand-in for DevExpress BarItemLayoutType: holds values and raises events only.
namespace DevExpress.Xpf.Bars
{
    public enum BarItemLayoutType
    {
        Default,
        TextUnder,
    }
}
