// Stand-in for DevExpress IBarItemLinkControl: holds values and raises events only.
namespace DevExpress.Xpf.Bars
{
    public interface IBarItemLinkControl
    {
        BarItemLink Link { get; }
    }
}
