/*
 * A headered content control that adds a layout group style as a dependency property, so XAML
 * styles and bindings can set it.
 */
using System.Windows;
using System.Windows.Controls;
using GroupStyle = DevExpress.Xpf.LayoutControl.GroupStyle;

namespace Jaldevo.Tramper.Controls
{
    /// <summary>
    /// A titled group of fields.
    /// </summary>
    public class EuGroupControl : HeaderedContentControl
    {
        /// <summary>
        /// It is registered under the name GroupStyle, with Fieldset as its default when nothing
        /// sets it.
        /// </summary>
        public static readonly DependencyProperty GroupStyleProperty = DependencyProperty.Register(
            nameof(GroupStyle), typeof(GroupStyle), typeof(EuGroupControl), new PropertyMetadata(GroupStyle.Fieldset));

        public GroupStyle GroupStyle
        {
            // Going through GetValue and SetValue keeps styles and bindings working on this
            // property.
            get => (GroupStyle)GetValue(GroupStyleProperty);
            set => SetValue(GroupStyleProperty, value);
        }
    }
}
