// Stand-in for DevExpress SummaryItemBase: holds values and raises events only.
using System.Windows;
using DevExpress.Data;

namespace DevExpress.Xpf.Grid
{
    public class SummaryItemBase : DependencyObject
    {
        public static readonly DependencyProperty FieldNameProperty = DependencyProperty.Register(nameof(FieldName), typeof(string), typeof(SummaryItemBase), new PropertyMetadata(default(string)));
        public string FieldName { get => (string)GetValue(FieldNameProperty); set => SetValue(FieldNameProperty, value); }
        public static readonly DependencyProperty SummaryTypeProperty = DependencyProperty.Register(nameof(SummaryType), typeof(SummaryItemType), typeof(SummaryItemBase), new PropertyMetadata(default(SummaryItemType)));
        public SummaryItemType SummaryType { get => (SummaryItemType)GetValue(SummaryTypeProperty); set => SetValue(SummaryTypeProperty, value); }
        public static readonly DependencyProperty DisplayFormatProperty = DependencyProperty.Register(nameof(DisplayFormat), typeof(string), typeof(SummaryItemBase), new PropertyMetadata(default(string)));
        public string DisplayFormat { get => (string)GetValue(DisplayFormatProperty); set => SetValue(DisplayFormatProperty, value); }
        public static readonly DependencyProperty TagProperty = DependencyProperty.Register(nameof(Tag), typeof(object), typeof(SummaryItemBase), new PropertyMetadata(default(object)));
        public object Tag { get => GetValue(TagProperty); set => SetValue(TagProperty, value); }
    }
}
