// Stand-in for DevExpress Diagram: holds values and raises events only.
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Markup;

namespace DevExpress.Xpf.Charts
{
    [ContentProperty("Series")]
    public class Diagram : ChartElement
    {
        public ObservableCollection<Series> Series { get; } = new ObservableCollection<Series>();
        /// <summary>
        /// Setting it creates no Series here. DevExpress builds one series per item from
        /// SeriesItemTemplate.
        /// </summary>
        public static readonly DependencyProperty SeriesItemsSourceProperty = DependencyProperty.Register(nameof(SeriesItemsSource), typeof(object), typeof(Diagram), new PropertyMetadata(default(object)));
        public object SeriesItemsSource { get => GetValue(SeriesItemsSourceProperty); set => SetValue(SeriesItemsSourceProperty, value); }
        public static readonly DependencyProperty SeriesItemTemplateProperty = DependencyProperty.Register(nameof(SeriesItemTemplate), typeof(DataTemplate), typeof(Diagram), new PropertyMetadata(default(DataTemplate)));
        public DataTemplate SeriesItemTemplate { get => (DataTemplate)GetValue(SeriesItemTemplateProperty); set => SetValue(SeriesItemTemplateProperty, value); }
    }
}
