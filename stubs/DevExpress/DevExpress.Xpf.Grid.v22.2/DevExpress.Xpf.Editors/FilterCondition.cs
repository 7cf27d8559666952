// Stand-in for DevExpress FilterCondition: holds values and raises events only.
namespace DevExpress.Xpf.Editors
{
    public enum FilterCondition
    {
        Default,
        StartsWith,
        Contains,
        Equals,
        Like
    }
}
