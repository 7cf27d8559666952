// Stand-in for DevExpress EditFormPostMode: holds values and raises events only.
namespace DevExpress.Xpf.Grid
{
    public enum EditFormPostMode
    {
        Cached,
        Immediate
    }
}
