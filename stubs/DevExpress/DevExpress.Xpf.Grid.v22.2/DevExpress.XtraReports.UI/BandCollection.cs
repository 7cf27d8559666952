// Stand-in for DevExpress BandCollection: holds values and raises events only.
using System.Collections.ObjectModel;
namespace DevExpress.XtraReports.UI
{
    public class BandCollection : Collection<Band>
    {
        public void AddRange(Band[] items)
        {
            foreach (Band item in items)
                Add(item);
        }
    }
}
