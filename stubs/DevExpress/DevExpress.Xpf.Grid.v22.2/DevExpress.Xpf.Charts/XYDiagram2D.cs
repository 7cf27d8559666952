// Stand-in for DevExpress XYDiagram2D: holds values and raises events only.
using System.Collections.ObjectModel;

namespace DevExpress.Xpf.Charts
{
    public class XYDiagram2D : Diagram2D
    {
        public ObservableCollection<SecondaryAxisY2D> SecondaryAxesY { get; } = new ObservableCollection<SecondaryAxisY2D>();
    }
}
