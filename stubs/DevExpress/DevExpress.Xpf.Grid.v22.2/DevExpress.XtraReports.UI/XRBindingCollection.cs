// Stand-in for DevExpress XRBindingCollection: holds values and raises events only.
using System.Collections.ObjectModel;
namespace DevExpress.XtraReports.UI
{
    public class XRBindingCollection : Collection<XRBinding>
    {
        public void AddRange(XRBinding[] bindings)
        {
            foreach (XRBinding binding in bindings)
                Add(binding);
        }
    }
}
