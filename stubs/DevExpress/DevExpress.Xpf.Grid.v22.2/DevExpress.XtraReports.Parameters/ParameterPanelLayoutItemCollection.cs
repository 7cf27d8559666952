// Stand-in for DevExpress ParameterPanelLayoutItemCollection: holds values and raises events only.
using System.Collections.ObjectModel;
namespace DevExpress.XtraReports.Parameters
{
    public class ParameterPanelLayoutItemCollection : Collection<ParameterPanelLayoutItem>
    {
        public void AddRange(ParameterPanelLayoutItem[] items)
        {
            foreach (ParameterPanelLayoutItem item in items)
                Add(item);
        }
    }
}
