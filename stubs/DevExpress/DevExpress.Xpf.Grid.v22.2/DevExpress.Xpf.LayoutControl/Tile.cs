// Stand-in for DevExpress Tile: holds values and raises events only.
using System.Windows;
using System.Windows.Controls;

namespace DevExpress.Xpf.LayoutControl
{
    public class Tile : ContentControl
    {
        public static readonly DependencyProperty HeaderProperty = DependencyProperty.Register(nameof(Header), typeof(object), typeof(Tile), new PropertyMetadata(default(object)));
        public object Header { get => GetValue(HeaderProperty); set => SetValue(HeaderProperty, value); }
        public static readonly DependencyProperty SizeProperty = DependencyProperty.Register(nameof(Size), typeof(TileSize), typeof(Tile), new PropertyMetadata(default(TileSize)));
        public TileSize Size { get => (TileSize)GetValue(SizeProperty); set => SetValue(SizeProperty, value); }
    }
}
