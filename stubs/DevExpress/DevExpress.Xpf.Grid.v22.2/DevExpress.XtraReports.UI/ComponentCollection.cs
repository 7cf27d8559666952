// Stand-in for DevExpress ComponentCollection: holds values and raises events only.
using System.Collections.ObjectModel;
using System.ComponentModel;
namespace DevExpress.XtraReports.UI
{
    public class ComponentCollection : Collection<IComponent>
    {
        public void AddRange(IComponent[] items)
        {
            foreach (IComponent item in items)
                Add(item);
        }
    }
}
