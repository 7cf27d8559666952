// Stand-in for DevExpress BaseColumn: holds values and raises events only.
using System.Windows;
using System.Windows.Media;
using DevExpress.Utils;

namespace DevExpress.Xpf.Grid
{
    /// <summary>
    /// Stores column layout values as plain settable dependency properties with no measuring behind
    /// them.
    /// </summary>
    public class BaseColumn : FrameworkContentElement
    {
        public static readonly DependencyProperty ActualHeaderWidthProperty = DependencyProperty.Register(nameof(ActualHeaderWidth), typeof(double), typeof(BaseColumn), new PropertyMetadata(default(double)));
        public double ActualHeaderWidth { get => (double)GetValue(ActualHeaderWidthProperty); set => SetValue(ActualHeaderWidthProperty, value); }
        public static readonly DependencyProperty HeaderProperty = DependencyProperty.Register(nameof(Header), typeof(object), typeof(BaseColumn), new PropertyMetadata(default(object)));
        public object Header { get => GetValue(HeaderProperty); set => SetValue(HeaderProperty, value); }
        public static readonly DependencyProperty HeaderTemplateProperty = DependencyProperty.Register(nameof(HeaderTemplate), typeof(DataTemplate), typeof(BaseColumn), new PropertyMetadata(default(DataTemplate)));
        public DataTemplate HeaderTemplate { get => (DataTemplate)GetValue(HeaderTemplateProperty); set => SetValue(HeaderTemplateProperty, value); }
        public static readonly DependencyProperty HeaderToolTipProperty = DependencyProperty.Register(nameof(HeaderToolTip), typeof(object), typeof(BaseColumn), new PropertyMetadata(default(object)));
        public object HeaderToolTip { get => GetValue(HeaderToolTipProperty); set => SetValue(HeaderToolTipProperty, value); }
        public static readonly DependencyProperty ImageProperty = DependencyProperty.Register(nameof(Image), typeof(ImageSource), typeof(BaseColumn), new PropertyMetadata(default(ImageSource)));
        public ImageSource Image { get => (ImageSource)GetValue(ImageProperty); set => SetValue(ImageProperty, value); }
        public static readonly DependencyProperty VisibleProperty = DependencyProperty.Register(nameof(Visible), typeof(bool), typeof(BaseColumn), new PropertyMetadata(true));
        public bool Visible { get => (bool)GetValue(VisibleProperty); set => SetValue(VisibleProperty, value); }
        public static readonly DependencyProperty VisibleIndexProperty = DependencyProperty.Register(nameof(VisibleIndex), typeof(int), typeof(BaseColumn), new PropertyMetadata(-1));
        public int VisibleIndex { get => (int)GetValue(VisibleIndexProperty); set => SetValue(VisibleIndexProperty, value); }
        public static readonly DependencyProperty WidthProperty = DependencyProperty.Register(nameof(Width), typeof(GridColumnWidth), typeof(BaseColumn), new PropertyMetadata(default(GridColumnWidth)));
        public GridColumnWidth Width { get => (GridColumnWidth)GetValue(WidthProperty); set => SetValue(WidthProperty, value); }
        public static readonly DependencyProperty MinWidthProperty = DependencyProperty.Register(nameof(MinWidth), typeof(double), typeof(BaseColumn), new PropertyMetadata(default(double)));
        public double MinWidth { get => (double)GetValue(MinWidthProperty); set => SetValue(MinWidthProperty, value); }
        public static readonly DependencyProperty MaxWidthProperty = DependencyProperty.Register(nameof(MaxWidth), typeof(double), typeof(BaseColumn), new PropertyMetadata(double.PositiveInfinity));
        public double MaxWidth { get => (double)GetValue(MaxWidthProperty); set => SetValue(MaxWidthProperty, value); }
        public static readonly DependencyProperty FixedProperty = DependencyProperty.Register(nameof(Fixed), typeof(FixedStyle), typeof(BaseColumn), new PropertyMetadata(default(FixedStyle)));
        public FixedStyle Fixed { get => (FixedStyle)GetValue(FixedProperty); set => SetValue(FixedProperty, value); }
        public static readonly DependencyProperty AllowResizingProperty = DependencyProperty.Register(nameof(AllowResizing), typeof(DefaultBoolean), typeof(BaseColumn), new PropertyMetadata(DefaultBoolean.Default));
        public DefaultBoolean AllowResizing { get => (DefaultBoolean)GetValue(AllowResizingProperty); set => SetValue(AllowResizingProperty, value); }
        public static readonly DependencyProperty HorizontalHeaderContentAlignmentProperty = DependencyProperty.Register(nameof(HorizontalHeaderContentAlignment), typeof(HorizontalAlignment), typeof(BaseColumn), new PropertyMetadata(default(HorizontalAlignment)));
        public HorizontalAlignment HorizontalHeaderContentAlignment { get => (HorizontalAlignment)GetValue(HorizontalHeaderContentAlignmentProperty); set => SetValue(HorizontalHeaderContentAlignmentProperty, value); }
        /// <summary>
        /// Settable and never computed here; in DevExpress ActualWidth is read-only and set by the
        /// grid's layout, so a value written here does not match what a real grid would report.
        /// </summary>
        public static readonly DependencyProperty ActualWidthProperty = DependencyProperty.Register(nameof(ActualWidth), typeof(double), typeof(BaseColumn), new PropertyMetadata(default(double)));
        public double ActualWidth { get => (double)GetValue(ActualWidthProperty); set => SetValue(ActualWidthProperty, value); }
    }
}
