// Stand-in for DevExpress SimpleButton: holds values and raises events only.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace DevExpress.Xpf.Core
{
    /// <summary>
    /// Glyph is never drawn and clicks never toggle IsChecked, unlike DevExpress toggle buttons.
    /// </summary>
    public class SimpleButton : Button
    {
        public static readonly DependencyProperty GlyphProperty = DependencyProperty.Register(nameof(Glyph), typeof(ImageSource), typeof(SimpleButton), new PropertyMetadata(default(ImageSource)));
        public ImageSource Glyph { get => (ImageSource)GetValue(GlyphProperty); set => SetValue(GlyphProperty, value); }
        public static readonly DependencyProperty IsCheckedProperty = DependencyProperty.Register(nameof(IsChecked), typeof(bool?), typeof(SimpleButton), new PropertyMetadata(false));
        public bool? IsChecked { get => (bool?)GetValue(IsCheckedProperty); set => SetValue(IsCheckedProperty, value); }
    }
}
