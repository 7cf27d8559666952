// Stand-in for DevExpress ParameterBindingCollection: holds values and raises events only.
using System.Collections.ObjectModel;
namespace DevExpress.XtraReports.UI
{
    public class ParameterBindingCollection : Collection<ParameterBinding>
    {
        public void AddRange(ParameterBinding[] items)
        {
            foreach (ParameterBinding item in items)
                Add(item);
        }
    }
}
