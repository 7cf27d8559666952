// Stand-in for DevExpress Palette: holds values and raises events only.
using System.Collections.Generic;
using System.Windows.Media;

namespace DevExpress.Xpf.Charts
{
    public class Palette : ChartDependencyObject
    {
        public List<Color> Colors { get; } = new List<Color>();
        public int Count => Colors.Count;
        public Color this[int index] => Colors[index];
    }
}
