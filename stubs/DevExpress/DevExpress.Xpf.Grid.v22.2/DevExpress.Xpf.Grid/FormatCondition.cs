// Stand-in for DevExpress FormatCondition: holds values and raises events only.
using System.Windows;
using System.Windows.Markup;

namespace DevExpress.Xpf.Grid
{
    [ContentProperty("Format")]
    public class FormatCondition : DependencyObject
    {
        public static readonly DependencyProperty FieldNameProperty = DependencyProperty.Register(nameof(FieldName), typeof(string), typeof(FormatCondition), new PropertyMetadata(default(string)));
        public string FieldName { get => (string)GetValue(FieldNameProperty); set => SetValue(FieldNameProperty, value); }
        public static readonly DependencyProperty Value1Property = DependencyProperty.Register(nameof(Value1), typeof(object), typeof(FormatCondition), new PropertyMetadata(default(object)));
        public object Value1 { get => GetValue(Value1Property); set => SetValue(Value1Property, value); }
        public static readonly DependencyProperty Value2Property = DependencyProperty.Register(nameof(Value2), typeof(object), typeof(FormatCondition), new PropertyMetadata(default(object)));
        public object Value2 { get => GetValue(Value2Property); set => SetValue(Value2Property, value); }
        public static readonly DependencyProperty FormatProperty = DependencyProperty.Register(nameof(Format), typeof(DependencyObject), typeof(FormatCondition), new PropertyMetadata(default(DependencyObject)));
        public DependencyObject Format { get => (DependencyObject)GetValue(FormatProperty); set => SetValue(FormatProperty, value); }
    }
}
