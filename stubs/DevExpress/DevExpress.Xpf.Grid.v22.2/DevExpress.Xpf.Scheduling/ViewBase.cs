// Stand-in for DevExpress ViewBase: holds values and raises events only.
using System.Windows;

namespace DevExpress.Xpf.Scheduling
{
    public class ViewBase : FrameworkContentElement
    {
        public static readonly DependencyProperty CaptionProperty = DependencyProperty.Register(nameof(Caption), typeof(string), typeof(ViewBase), new PropertyMetadata(default(string)));
        public string Caption { get => (string)GetValue(CaptionProperty); set => SetValue(CaptionProperty, value); }
    }
}
