// Stand-in for DevExpress XYDiagram2D: holds values and raises events only.
using System.Collections.ObjectModel;

namespace DevExpress.Xpf.Charts
{
    public class XYDiagram2D : Diagram2D
    {
        public ObservableCollection<SecondaryAxisY2D> SecondaryAxesY { get; } = new ObservableCollection<SecondaryAxisY2D>();
        public ObservableCollection<SecondaryAxisX2D> SecondaryAxesX { get; } = new ObservableCollection<SecondaryAxisX2D>();
        public Axis2D AxisX { get; set; } = new Axis2D();
        public Axis2D AxisY { get; set; } = new Axis2D();
    }
}
