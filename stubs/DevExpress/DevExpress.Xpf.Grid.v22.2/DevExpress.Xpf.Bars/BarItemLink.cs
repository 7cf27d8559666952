// Stand-in for DevExpress BarItemLink: holds values and raises events only.
using System.Windows;

namespace DevExpress.Xpf.Bars
{
    public class BarItemLink : BarItemLinkBase
    {
        public static readonly DependencyProperty BarItemNameProperty = DependencyProperty.Register(nameof(BarItemName), typeof(string), typeof(BarItemLink), new PropertyMetadata(default(string)));
        public string BarItemName { get => (string)GetValue(BarItemNameProperty); set => SetValue(BarItemNameProperty, value); }
        public BarItem Item { get; set; }
        public BarItemLinkControl LinkControl { get; set; }
    }
}
