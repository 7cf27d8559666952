// Stand-in for DevExpress NewItemRowPosition: holds values only.
namespace DevExpress.Xpf.Grid
{
    public enum NewItemRowPosition
    {
        None,
        Top,
        Bottom
    }
}
