// Stand-in for DevExpress XRTableRowCollection: holds values and raises events only.
using System.Collections.ObjectModel;
namespace DevExpress.XtraReports.UI
{
    public class XRTableRowCollection : Collection<XRTableRow>
    {
        public void AddRange(XRTableRow[] items)
        {
            foreach (XRTableRow item in items)
                Add(item);
        }
    }
}
