// Stand-in for DevExpress DataController: holds values and raises events only.

namespace DevExpress.Data
{
    public class DataController
    {
        public int FindRowByRowValue(object value) => DevExpress.Xpf.Grid.DataControlBase.InvalidRowHandle;
    }
}
