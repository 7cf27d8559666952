// Stand-in for DevExpress Tile: holds values and raises events only.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Markup;
using System.Windows.Media;

namespace DevExpress.Xpf.LayoutControl
{
    public class Tile : ContentControl
    {
        public static readonly DependencyProperty HeaderProperty = DependencyProperty.Register(nameof(Header), typeof(object), typeof(Tile), new PropertyMetadata(default(object)));
        public object Header { get => (object)GetValue(HeaderProperty); set => SetValue(HeaderProperty, value); }
        public static readonly DependencyProperty SizeProperty = DependencyProperty.Register(nameof(Size), typeof(TileSize), typeof(Tile), new PropertyMetadata(default(TileSize)));
        public TileSize Size { get => (TileSize)GetValue(SizeProperty); set => SetValue(SizeProperty, value); }
    }
}
