// Stand-in for DevExpress BackstageItem: holds values and raises events only.
using System;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;

namespace DevExpress.Xpf.Ribbon
{
    public class BackstageItem : BackstageItemBase
    {
        public static readonly DependencyProperty CommandProperty = DependencyProperty.Register(nameof(Command), typeof(ICommand), typeof(BackstageItem), new PropertyMetadata(default(ICommand)));
        public ICommand Command { get => (ICommand)GetValue(CommandProperty); set => SetValue(CommandProperty, value); }
        public static readonly DependencyProperty GlyphProperty = DependencyProperty.Register(nameof(Glyph), typeof(ImageSource), typeof(BackstageItem), new PropertyMetadata(default(ImageSource)));
        public ImageSource Glyph { get => (ImageSource)GetValue(GlyphProperty); set => SetValue(GlyphProperty, value); }
        /// <summary>
        /// Never raised, and Command never runs; DevExpress does both when the item is clicked.
        /// </summary>
        public event EventHandler Click;
    }
}
