/*
 * Wraps a bindable ImageSource in a user control; the constructor only loads the control's markup
 * through InitializeComponent.
 */
using Jaldevo.Tramper.Types;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace Jaldevo.Tramper.Controls
{
    /// <summary>
    /// ThemeImage.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class ThemeImage : UserControl
    {
        /// <summary>
        /// Registered without metadata, so Source is null until set and no change callback runs.
        /// </summary>
        public static readonly DependencyProperty SourceProperty = DependencyProperty.Register("Source", typeof(ImageSource), typeof(ThemeImage));
        public ImageSource Source
        {
            get { return (ImageSource)GetValue(SourceProperty); }
            set { SetValue(SourceProperty, value); }
        }

        public ThemeImage()
        {
            InitializeComponent();
        }
    }
}
