// Stand-in for DevExpress ChartControl: holds values and raises events only.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

namespace DevExpress.Xpf.Charts
{
    [ContentProperty("Diagram")]
    public class ChartControl : Control
    {
        public static readonly DependencyProperty DiagramProperty = DependencyProperty.Register(nameof(Diagram), typeof(Diagram), typeof(ChartControl), new PropertyMetadata(default(Diagram)));
        public Diagram Diagram { get => (Diagram)GetValue(DiagramProperty); set => SetValue(DiagramProperty, value); }
        public static readonly DependencyProperty DataSourceProperty = DependencyProperty.Register(nameof(DataSource), typeof(object), typeof(ChartControl), new PropertyMetadata(default(object)));
        public object DataSource { get => GetValue(DataSourceProperty); set => SetValue(DataSourceProperty, value); }
        public static readonly DependencyProperty PaletteProperty = DependencyProperty.Register(nameof(Palette), typeof(Palette), typeof(ChartControl), new PropertyMetadata(default(Palette)));
        public Palette Palette { get => (Palette)GetValue(PaletteProperty); set => SetValue(PaletteProperty, value); }
        public static readonly RoutedEvent BoundDataChangedEvent = EventManager.RegisterRoutedEvent(nameof(BoundDataChanged), RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(ChartControl));
        public event RoutedEventHandler BoundDataChanged { add => AddHandler(BoundDataChangedEvent, value); remove => RemoveHandler(BoundDataChangedEvent, value); }
        public event CustomDrawCrosshairEventHandler CustomDrawCrosshair;
        public event CustomDrawSeriesPointEventHandler CustomDrawSeriesPoint;
        public event QueryChartCursorEventHandler QueryChartCursor;
        /// <summary>
        /// The body is empty here, so nothing is refreshed. DevExpress reloads the chart's data
        /// from its sources.
        /// </summary>
        public void UpdateData() { }
    }
}
