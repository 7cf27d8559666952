// Stand-in for DevExpress SimpleButton: holds values and raises events only.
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

namespace DevExpress.Xpf.Core
{
    public class SimpleButton : Button
    {
        public static readonly DependencyProperty GlyphProperty = DependencyProperty.Register(nameof(Glyph), typeof(ImageSource), typeof(SimpleButton), new PropertyMetadata(default(ImageSource)));
        public ImageSource Glyph { get => (ImageSource)GetValue(GlyphProperty); set => SetValue(GlyphProperty, value); }
        public static readonly DependencyProperty GlyphHeightProperty = DependencyProperty.Register(nameof(GlyphHeight), typeof(double), typeof(SimpleButton), new PropertyMetadata(double.NaN));
        public double GlyphHeight { get => (double)GetValue(GlyphHeightProperty); set => SetValue(GlyphHeightProperty, value); }
        public static readonly DependencyProperty GlyphWidthProperty = DependencyProperty.Register(nameof(GlyphWidth), typeof(double), typeof(SimpleButton), new PropertyMetadata(double.NaN));
        public double GlyphWidth { get => (double)GetValue(GlyphWidthProperty); set => SetValue(GlyphWidthProperty, value); }
    }
}
