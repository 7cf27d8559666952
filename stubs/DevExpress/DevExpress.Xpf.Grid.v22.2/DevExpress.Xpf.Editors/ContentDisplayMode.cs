// Stand-in for DevExpress ContentDisplayMode: holds values and raises events only.
namespace DevExpress.Xpf.Editors
{
    public enum ContentDisplayMode
    {
        None,
        Value,
        Content
    }
}
