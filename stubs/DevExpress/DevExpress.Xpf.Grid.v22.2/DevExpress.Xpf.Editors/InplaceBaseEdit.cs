// Stand-in for DevExpress InplaceBaseEdit: holds values and raises events only.
namespace DevExpress.Xpf.Editors
{
    public class InplaceBaseEdit : BaseEdit
    {
    }
}
