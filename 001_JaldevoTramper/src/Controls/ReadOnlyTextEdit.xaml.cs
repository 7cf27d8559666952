/*
 * Exposes Text and ContentAlignment as dependency properties on a user control, so either can be
 * set by binding or style. The constructor only loads the control's markup through
 * InitializeComponent.
 */
using Jaldevo.Tramper.Types;
using System.Windows;
using System.Windows.Controls;

namespace Jaldevo.Tramper.Controls
{
    /// <summary>
    /// ReadOnlyTextEdit.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class ReadOnlyTextEdit : UserControl
    {
        public ReadOnlyTextEdit()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Registered with no metadata, so an unset Text reads as null and no change callback runs.
        /// </summary>
        public static readonly DependencyProperty TextProperty = DependencyProperty.Register("Text", typeof(string), typeof(ReadOnlyTextEdit));
        public string Text
        {
            get { return (string)GetValue(TextProperty); }
            set { SetValue(TextProperty, value); }
        }

        public static readonly DependencyProperty ContentAlignmentProperty = DependencyProperty.Register("ContentAlignment", typeof(HorizontalAlignment), typeof(ReadOnlyTextEdit));
        public HorizontalAlignment ContentAlignment
        {
            get { return (HorizontalAlignment)GetValue(ContentAlignmentProperty); }
            set { SetValue(ContentAlignmentProperty, value); }
        }
    }
}
