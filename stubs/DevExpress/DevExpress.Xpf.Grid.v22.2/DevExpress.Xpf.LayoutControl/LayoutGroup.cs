// Stand-in for DevExpress LayoutGroup: holds values and raises events only.
using System.Windows;
using System.Windows.Controls;

namespace DevExpress.Xpf.LayoutControl
{
    /// <summary>
    /// Adds no measure or arrange code to Panel, so its children are not laid out and Orientation,
    /// ItemSpace and Padding change nothing here, unlike DevExpress, which arranges the items along
    /// Orientation with ItemSpace between them.
    /// </summary>
    public class LayoutGroup : Panel
    {
        public static readonly DependencyProperty OrientationProperty = DependencyProperty.Register(nameof(Orientation), typeof(Orientation), typeof(LayoutGroup), new PropertyMetadata(default(Orientation)));
        public Orientation Orientation { get => (Orientation)GetValue(OrientationProperty); set => SetValue(OrientationProperty, value); }
        public static readonly DependencyProperty ItemSpaceProperty = DependencyProperty.Register(nameof(ItemSpace), typeof(double), typeof(LayoutGroup), new PropertyMetadata(4.0));
        public double ItemSpace { get => (double)GetValue(ItemSpaceProperty); set => SetValue(ItemSpaceProperty, value); }
        public static readonly DependencyProperty PaddingProperty = DependencyProperty.Register(nameof(Padding), typeof(Thickness), typeof(LayoutGroup), new PropertyMetadata(default(Thickness)));
        public Thickness Padding { get => (Thickness)GetValue(PaddingProperty); set => SetValue(PaddingProperty, value); }
        public static readonly DependencyProperty ViewProperty = DependencyProperty.Register(nameof(View), typeof(LayoutGroupView), typeof(LayoutGroup), new PropertyMetadata(default(LayoutGroupView)));
        public LayoutGroupView View { get => (LayoutGroupView)GetValue(ViewProperty); set => SetValue(ViewProperty, value); }
        public static readonly DependencyProperty ItemLabelsAlignmentProperty = DependencyProperty.Register(nameof(ItemLabelsAlignment), typeof(LayoutItemLabelsAlignment), typeof(LayoutGroup), new PropertyMetadata(default(LayoutItemLabelsAlignment)));
        public LayoutItemLabelsAlignment ItemLabelsAlignment { get => (LayoutItemLabelsAlignment)GetValue(ItemLabelsAlignmentProperty); set => SetValue(ItemLabelsAlignmentProperty, value); }
        public static readonly DependencyProperty HeaderProperty = DependencyProperty.Register(nameof(Header), typeof(object), typeof(LayoutGroup), new PropertyMetadata(default(object)));
        public object Header { get => GetValue(HeaderProperty); set => SetValue(HeaderProperty, value); }
    }
}
