// Stand-in for DevExpress AutoFilterCondition: holds values and raises events only.
namespace DevExpress.Xpf.Grid
{
    public enum AutoFilterCondition
    {
        Default,
        Like,
        Equals,
        Contains
    }
}
