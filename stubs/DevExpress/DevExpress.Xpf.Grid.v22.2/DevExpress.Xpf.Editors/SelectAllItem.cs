// Stand-in for DevExpress SelectAllItem: holds values and raises events only.
namespace DevExpress.Xpf.Editors
{
    public class SelectAllItem
    {
    }
}
