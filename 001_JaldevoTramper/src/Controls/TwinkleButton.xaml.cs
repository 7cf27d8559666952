/*
 * Extends a DevExpress simple button with bindable IsTwinkleCondition and Text dependency
 * properties; the constructor only loads the control's markup through InitializeComponent.
 */
using Jaldevo.Tramper.Types;
using System.Windows;
using System.Windows.Controls;

namespace Jaldevo.Tramper.Controls
{
    /// <summary>
    /// TwinkleButton.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class TwinkleButton : DevExpress.Xpf.Core.SimpleButton
    {
        /// <summary>
        /// No metadata is given, so IsTwinkleCondition defaults to false until set.
        /// </summary>
        public static readonly DependencyProperty IsTwinkleConditionProperty = DependencyProperty.Register("IsTwinkleCondition", typeof(bool), typeof(TwinkleButton));
        public bool IsTwinkleCondition
        {
            get { return (bool)GetValue(IsTwinkleConditionProperty); }
            set { SetValue(IsTwinkleConditionProperty, value); }
        }

        /// <summary>
        /// This Text is registered apart from the button's Content and defaults to null.
        /// </summary>
        public static readonly DependencyProperty TextProperty = DependencyProperty.Register("Text", typeof(string), typeof(TwinkleButton));
        public string Text
        {
            get { return (string)GetValue(TextProperty); }
            set { SetValue(TextProperty, value); }
        }

        public TwinkleButton()
        {
            InitializeComponent();
        }
    }
}
