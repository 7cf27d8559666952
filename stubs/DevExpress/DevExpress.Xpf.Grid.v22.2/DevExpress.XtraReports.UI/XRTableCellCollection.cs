// Stand-in for DevExpress XRTableCellCollection: holds values and raises events only.
using System.Collections.ObjectModel;
namespace DevExpress.XtraReports.UI
{
    public class XRTableCellCollection : Collection<XRTableCell>
    {
        public void AddRange(XRTableCell[] items)
        {
            foreach (XRTableCell item in items)
                Add(item);
        }
    }
}
