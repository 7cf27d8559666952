// Stand-in for DevExpress LookUpEdit: holds values and raises events only.
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;

namespace DevExpress.Xpf.Grid.LookUp
{
    public class LookUpEdit : LookUpEditBase
    {
        public GridControl GetGridControl() => null;
    }
}
