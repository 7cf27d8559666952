// Stand-in for DevExpress LookUpValueCollection: holds values and raises events only.
using System.Collections.ObjectModel;
namespace DevExpress.XtraReports.Parameters
{
    public class LookUpValueCollection : Collection<LookUpValue>
    {
        public void AddRange(LookUpValue[] items)
        {
            foreach (LookUpValue item in items)
                Add(item);
        }

        public void AddRange(System.Collections.Generic.IEnumerable<LookUpValue> items)
        {
            foreach (LookUpValue item in items)
                Add(item);
        }
    }
}
