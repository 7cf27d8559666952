// Stand-in for DevExpress XRControlStyleSheet: holds values and raises events only.
using System.Collections.ObjectModel;
using System.Linq;
namespace DevExpress.XtraReports.UI
{
    public class XRControlStyleSheet : Collection<XRControlStyle>
    {
        public XRControlStyle this[string name] => this.FirstOrDefault(item => item.Name == name);

        public void AddRange(XRControlStyle[] items)
        {
            foreach (XRControlStyle item in items)
                Add(item);
        }
    }
}
